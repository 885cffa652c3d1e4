/*
 * Keeps three global debug switches (DebugInfo display, exception info and logging) in step with
 * Config.Prefs. Initialize loads each saved flag, falling back to the current value, and DrawGUI
 * shows a toggle for each.
 */
using UnityEngine;


namespace Talvoro.Unity
{
    public class DebugMenuOption
    {
        public void Initialize()
        {
            DebugInfo.Disp = Config.Prefs.GetBool("Talvoro.DebugDisp", DebugInfo.Disp);
            DebugExceptionInfo.Enable = Config.Prefs.GetBool("Talvoro.ExceptionEnable", DebugExceptionInfo.Enable);
            
            Log.Enable = Config.Prefs.GetBool("Talvoro.Logging", Log.Enable);
        }

        public void DrawGUI()
        {
            DebugInfo.Disp = GUILayout.Toggle(DebugInfo.Disp, "DebugInfo表示");
            DebugExceptionInfo.Enable = GUILayout.Toggle(DebugExceptionInfo.Enable, "Exception有効");
            Log.Enable = GUILayout.Toggle(Log.Enable, "Log有効");

            // Written back on every pass, changed or not; DebugMenuRoot saves Prefs when its
            // window closes.
            Config.Prefs.SetBool("Talvoro.DebugDisp", DebugInfo.Disp);
            Config.Prefs.SetBool("Talvoro.ExceptionEnable", DebugExceptionInfo.Enable);
            Config.Prefs.SetBool("Talvoro.Logging", Log.Enable);
        }
    }
}
