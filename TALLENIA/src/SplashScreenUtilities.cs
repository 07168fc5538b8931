/*
 * Manages a separate splash-screen process found by its process name and gives the center of the
 * primary screen. Start launches the executable next to the running assembly only when no process
 * of that name exists. Stop kills every process of that name.
 */
using System;
using splash = SplashScreenClientLib;
using SplashScreenClientLib;
using System.Drawing;
using System.Runtime.Remoting;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Security.Policy;
using System.Windows;

namespace TALLENIA
{
    public class SplashScreenUtilities
    {
        internal static void StartSplashScreenServer()
        {
            // GetProcessesByName takes the name without the .exe extension and searches the local
            // machine.
            Process[] processes = Process.GetProcessesByName("SplashScreenServer");
            if (processes.Length == 0)
            {
                Process.Start(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "SplashScreenServer.exe"));
            }
        }
        internal static void StopSplashScreenServer()
        {
            Process[] processes = Process.GetProcessesByName("SplashScreenServer");
            foreach (Process proc in processes)
            {
                // Kill ends the process at once, without a close request; processes that have
                // already exited can make it throw.
                proc.Kill();
            }
        }

        internal static System.Drawing.Point GetCenterPointOfScreen()
        {
            // WPF SystemParameters reports the primary screen only, in device-independent units
            // rather than raw pixels on scaled displays.
            double width = SystemParameters.PrimaryScreenWidth;
            double height = SystemParameters.PrimaryScreenHeight;

            // Convert.ToInt32 rounds halves to even, so a width of 1365 gives 682.5 and then 682,
            // and 1367 gives 683.5 and then 684.
            return new System.Drawing.Point(Convert.ToInt32(width / 2), Convert.ToInt32(height / 2));
        }

    }
}
