/*
 * Writes tagged messages to the Unity console; all three levels go through Debug.Log, so only the
 * prefix tells them apart.
 */
using UnityEngine;

namespace ZALBETRO.Http
{
    internal static class Log
    {
        public static void Info(string s)
        {
            Debug.Log("[Info]" + s);
        }

        public static void Warning(string s)
        {
            Debug.Log("[Warning]" + s);
        }

        public static void Error(string s)
        {
            Debug.Log("[Error]" + s);
        }
    }
}
