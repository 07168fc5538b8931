// Stand-in for the maker's splash screen client (SplashScreenClientLib): asks the SplashScreenServer
// program over the loopback address to show or hide its splash window.
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Text;

namespace SplashScreenClientLib
{
    public static class SplashScreenClient
    {
        /// <summary>The server's port: the setting OBMENO_SPLASH_PORT, else 47113.</summary>
        internal static int Port
        {
            get { return int.TryParse(Environment.GetEnvironmentVariable("OBMENO_SPLASH_PORT"), out int port) ? port : 47113; }
        }

        public static void Start(Point ort)
        {
            Senden("START " + ort.X + " " + ort.Y);
        }

        public static void Stop()
        {
            Senden("STOP");
        }

        /// <summary>One line to the server; without a server the splash is only left out, and logged.</summary>
        private static void Senden(string befehl)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    if (!client.ConnectAsync("127.0.0.1", Port).Wait(300))
                        throw new TimeoutException("no splash server");
                    byte[] daten = Encoding.ASCII.GetBytes(befehl + "\n");
                    client.GetStream().Write(daten, 0, daten.Length);
                }
            }
            catch (Exception e)
            {
                obmeno.Util.Logger.writeToLogFile("Splash " + befehl + ": " + e.Message);
            }
        }
    }
}
