/*
 * Reports facts about the running device: the process's memory use and which platform family the
 * app runs on.
 */
using System;
using Talvoro.Shared.Constants.Common;
using UnityEngine;

namespace Talvoro.Unity.Native
{
    public static class Device
    {
        /// <summary>
        /// The process's memory in use, in KB.
        /// </summary>
        public static int UsedMemorySize => (int)(Environment.WorkingSet / 1024);

        public static PlatformType GetPlatform()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.IPhonePlayer: return PlatformType.Ios;
                case RuntimePlatform.Android: return PlatformType.Android;
                case RuntimePlatform.WindowsPlayer: return PlatformType.Windows;
                // Every editor, whatever its host OS, maps to UnityEditor; any platform not
                // listed, such as a macOS player, gives None.
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.LinuxEditor: return PlatformType.UnityEditor;
                default: return PlatformType.None;
            }
        }
    }
}
