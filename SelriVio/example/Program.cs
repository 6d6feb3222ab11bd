using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using SelriVio;

namespace SelriVio.Example
{
    /// <summary>
    /// Opens the target on a serial port and prints the connection, the firmware version and each
    /// shot. Usage: Example [PORT] [SECONDS] (defaults: /dev/ttyS0, 10).
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The identifier the program RedDotView passes to RedDotTarget (Start.intern_comport).
        /// </summary>
        private const string ProgramIdentifier = "udsun423fbzdhenw12as";

        private static int Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "/dev/ttyS0";
            int seconds = args.Length > 1 ? int.Parse(args[1]) : 10;

            // The library traces its protocol to the console; the example keeps only its own lines.
            TextWriter output = Console.Out;
            Console.SetOut(TextWriter.Null);

            RedDotTarget target = new RedDotTarget(ProgramIdentifier);
            target.Portname = port;
            target.connectionchanged += (source, connected) => output.WriteLine((connected ? "connected: " : "not connected: ") + port);
            target.NewShotRecieved += (source, shot) => output.WriteLine("shot: " + shot.Value_Display + " rings, distance " + shot.Distance_Display + ", x " + shot.Shot_X + ", y " + shot.Shot_Y);
            target.FlashDownload_Start += (source, version, revision, fileVersion, fileRevision) => output.WriteLine("firmware " + version + "." + revision + " is older than " + fileVersion + "." + fileRevision);
            target.FlashDownload_ProgressChanged += (source, percent) => { };
            target.FlashDownload_Done += source => output.WriteLine("firmware updated");
            target.Open();

            bool versionShown = false;
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                if (!versionShown && target.Application_Revision != 0)
                {
                    output.WriteLine("version: " + target.Application_Version + "." + target.Application_Revision);
                    versionShown = true;
                }
                Thread.Sleep(100);
            }
            target.Close();
            return 0;
        }
    }
}
