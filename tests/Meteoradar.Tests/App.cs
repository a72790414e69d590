using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using BackAPp;
using Microsoft.Win32;
using Xunit;

[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace Meteoradar.Tests
{
    /// <summary>
    /// Opens the form as Program.Main does, with the image server's stand-in on a free port as the
    /// proxy and a registry of the tests' own.
    /// </summary>
    static class App
    {
        static App()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "meteoradar-tests-" + Guid.NewGuid()));
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            ImageServer.ImageServer.Start(port);
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        /// <summary>Opens the form; with forgetTown, as if no town had been saved.</summary>
        public static frmBackApp Open(bool forgetTown = false)
        {
            if (forgetTown) Registry.LocalMachine.DeleteSubKeyTree(@"Software\Meteoradar", false);
            // Keeps a test from running across a change of the newest frame.
            while (DateTime.UtcNow.Minute % 15 == 14 && DateTime.UtcNow.Second >= 50) Thread.Sleep(1000);
            frmBackApp form = new frmBackApp();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static void Pump(Func<bool> until, int milliseconds)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!until() && DateTime.UtcNow < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>The UTC time of the frame hist quarter-hours from the newest one.</summary>
        public static DateTime Frame(int hist)
        {
            DateTime now = DateTime.UtcNow;
            return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute - now.Minute % 15, 0, DateTimeKind.Utc).AddMinutes(hist * 15);
        }

        public static string RadarName(int hist)
        {
            return "pacz23.z_max3d." + Frame(hist).ToString("yyyyMMdd.HHmm") + ".0.png";
        }
    }
}
