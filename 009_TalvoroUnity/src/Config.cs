/*
 * Holds the one shared TalvoroPrefs, backed by a Config path under FileUtil.PersistentDataPath.
 */
using System.IO;

namespace Talvoro.Unity
{
	public static class Config
	{
		public static TalvoroPrefs Prefs { get; } = new TalvoroPrefs(Path.Combine(FileUtil.PersistentDataPath, "Config"));
	}
}
