// Stand-in for the weather service's image server, which can't be reached from here.
// The program reaches it through http_proxy; it answers a radar frame name
// (pacz23.z_max3d.YYYYMMDD.HHMM.0.png) or a satellite one (msgcz.vis-ir.YYYYMMDD.HHMM.0.jpg)
// with an 800x600 picture of the product and the frame's UTC time, and 404 otherwise.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;

namespace ImageServer
{
    public static class ImageServer
    {
        static readonly Regex FrameName = new Regex(@"^(pacz23\.z_max3d|msgcz\.vis-ir)\.(\d{8}\.\d{4})\.0\.(png|jpg)$");

        static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("Image server stand-in on port " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on the port and answers the requests in turn on a background thread.
        /// </summary>
        public static void Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Answer(context);
                }
            }) { IsBackground = true }.Start();
        }

        static void Answer(HttpListenerContext context)
        {
            string name = Path.GetFileName(context.Request.Url.AbsolutePath);
            Match m = FrameName.Match(name);
            DateTime time;
            if (!m.Success
                || !DateTime.TryParseExact(m.Groups[2].Value, "yyyyMMdd.HHmm", CultureInfo.InvariantCulture,
                                           DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out time)
                || time > DateTime.UtcNow)
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }

            bool radar = m.Groups[3].Value == "png";
            using (Bitmap frame = new Bitmap(800, 600))
            using (Graphics g = Graphics.FromImage(frame))
            using (Font font = new Font(FontFamily.GenericSansSerif, 24))
            using (MemoryStream body = new MemoryStream())
            {
                g.Clear(radar ? Color.FromArgb(0, 40, 80) : Color.FromArgb(60, 60, 60));
                g.DrawString((radar ? "Radar " : "Satellite ") + time.ToString("yyyy-MM-dd HH:mm") + " UTC",
                             font, Brushes.White, 20, 20);
                frame.Save(body, radar ? ImageFormat.Png : ImageFormat.Jpeg);
                context.Response.ContentType = radar ? "image/png" : "image/jpeg";
                context.Response.ContentLength64 = body.Length;
                body.WriteTo(context.Response.OutputStream);
            }
            context.Response.Close();
        }
    }
}
