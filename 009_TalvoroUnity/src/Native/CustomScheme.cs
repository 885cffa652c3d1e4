/*
 * Keeps a list of URL scheme strings in PlayerPrefs as one string joined by ';' under a single
 * key. Every operation reads or rewrites that whole string. Analyze and IsReady pass through to
 * private methods that return false here.
 */
using System;
using UnityEngine;


namespace Talvoro.Unity.Native
{
	public static class CustomScheme
	{
		private const string PrefsKey = "TalvoroCustomScheme";
		private const string SchemeDelimiter = ";";
		

		public static bool Analyze()
		{
			return Analyze_();
		}

		public static bool IsReady()
		{
			return IsReady_();
		}

		public static string[] GetUrlSchemes()
		{
			var joinedSchemes = PlayerPrefs.GetString(PrefsKey, string.Empty);
			// An empty stored string, which is the default for a missing key, yields null rather
			// than an empty array. Empty pieces are dropped, and an entry that itself contains ';'
			// comes back split.
			return joinedSchemes.IsNullOrEmpty()? null : joinedSchemes.Split(new []{ SchemeDelimiter }, StringSplitOptions.RemoveEmptyEntries);
		}

		public static void SetUrlSchemes(string[] urlStrings)
		{
			var joinedSchemes = string.Empty;
			// A null or empty array stores an empty string, which GetUrlSchemes reads back as
			// null.
			if (urlStrings != null && urlStrings.Length > 0)
			{
				joinedSchemes = string.Join(SchemeDelimiter, urlStrings);
			}
			
			PlayerPrefs.SetString(PrefsKey, joinedSchemes);
		}

		public static void RemoveUrlScheme(string urlScheme)
		{
			var currentSchemes = GetUrlSchemes();
			if (currentSchemes == null || currentSchemes.Length == 0)
			{
				return;
			}
			
			// Removes every entry exactly equal to urlScheme, not just the first.
			var newSchemes = Array.FindAll(currentSchemes, s => s != urlScheme);
			SetUrlSchemes(newSchemes);
		}

		public static string FindUrlScheme(string customScheme)
		{
			string urlScheme = null;
			
			var currentSchemes = GetUrlSchemes();
			if (currentSchemes != null && currentSchemes.Length > 0)
			{
				foreach (var scheme in currentSchemes)
				{
					var index = scheme.IndexOf("://", StringComparison.Ordinal);
					if (index < 0)
					{
						continue;
					}
				
					var localScheme = scheme.Substring(0, index);
					if (localScheme != customScheme)
					{
						continue;
					}

					urlScheme = scheme;
					break;
				}
			}

			return urlScheme;
		}

		/// <summary>
		/// !!!DEBUGGING ONLY!!!
		/// Support multiple schemes in debugging phase.
		/// </summary>
		public static void DebugAddUrlScheme(string urlScheme)
		{
			var currentSchemes = GetUrlSchemes();
			int index;
			if (currentSchemes != null && currentSchemes.Length > 0)
			{
				// Appends without checking for duplicates.
				index = currentSchemes.Length;
				Array.Resize(ref currentSchemes, currentSchemes.Length + 1);
			}
			else
			{
				index = 0;
				currentSchemes = new string[1];
			}
				
			currentSchemes.SetValue(urlScheme, index);
			SetUrlSchemes(currentSchemes);
		}

		public static void DebugClearUrlScheme()
		{
			SetUrlSchemes(null);
		}

		// Native.
		private static bool Analyze_()
		{
			return false;
		}
		
		private static bool IsReady_()
		{
			return false;
		}
	}
}
