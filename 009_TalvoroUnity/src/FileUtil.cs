using UnityEngine;

namespace Talvoro.Unity
{
    public static class FileUtil
    {
        public static string PersistentDataPath => Application.persistentDataPath;

        /// <summary>
        /// The folder for files the user may take off the device (debug dumps): the persistent data
        /// folder, as on a handheld.
        /// </summary>
        public static string GetDocumentsPath()
        {
            return Application.persistentDataPath;
        }
    }
}
