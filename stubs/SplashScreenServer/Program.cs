// Stand-in for the maker's splash screen server: shows a small splash window at the point a client names
// ("START x y") and hides it again ("STOP"), one line per connection on the loopback address.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace SplashScreenServer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            int port = int.TryParse(Environment.GetEnvironmentVariable("OBMENO_SPLASH_PORT"), out int p) ? p : 47113;
            var splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.Manual,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(122, 110),
                BackColor = Color.White,
                Opacity = 0
            };
            splash.Controls.Add(new Label { Text = "...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 20) });
            splash.Shown += (s, e) => splash.Hide();
            splash.CreateControl();
            IntPtr handle = splash.Handle;
            var listener = new TcpListener(IPAddress.Loopback, port);
            try
            {
                listener.Start();
            }
            catch (SocketException)
            {
                return; // another server serves this port already
            }
            ElternBeobachten();
            var thread = new Thread(() =>
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (var reader = new StreamReader(client.GetStream()))
                    {
                        string[] teile = (reader.ReadLine() ?? "").Split(' ');
                        splash.BeginInvoke((Action)(() =>
                        {
                            if (teile[0] == "START" && teile.Length == 3)
                            {
                                splash.Location = new Point(int.Parse(teile[1]) - splash.Width / 2, int.Parse(teile[2]) - splash.Height / 2);
                                splash.Opacity = 1;
                                splash.Show();
                                splash.Refresh();
                            }
                            else if (teile[0] == "STOP")
                                splash.Hide();
                        }));
                    }
                }
            }) { IsBackground = true };
            thread.Start();
            Application.Run(splash);
        }

        /// <summary>
        /// Ends the server with the program that started it. The program stops it by its process name,
        /// which Mono does not give it (Mono names it after the runtime), so on Linux the server also
        /// watches its parent process.
        /// </summary>
        static void ElternBeobachten()
        {
            if (!File.Exists("/proc/self/stat"))
                return;
            string stat = File.ReadAllText("/proc/self/stat");
            string eltern = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1];
            new Thread(() =>
            {
                while (Directory.Exists("/proc/" + eltern))
                    Thread.Sleep(500);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }
    }
}
