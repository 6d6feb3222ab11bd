using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

// The device tests share one pseudo-terminal pair: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SelriVio.Tests
{
    /// <summary>
    /// The device stand-in (stubs/RedDotDevice) at the far end of the pseudo-terminal pair that
    /// stubs/RedDotDevice/with-device.sh sets up; the near end lists as Port.
    /// </summary>
    internal sealed class Device : IDisposable
    {
        /// <summary>
        /// The identifier the program RedDotView passes to RedDotTarget (Start.intern_comport).
        /// </summary>
        public const string ProgramIdentifier = "udsun423fbzdhenw12as";
        public const string Port = "/dev/ttyS0";

        private readonly Process process;
        private readonly List<string> output = new List<string>();

        public Device(int version, int revision)
        {
            string pty = Environment.GetEnvironmentVariable("REDDOT_DEVICE_PTY");
            if (string.IsNullOrEmpty(pty))
                throw new InvalidOperationException("Run the tests through stubs/RedDotDevice/with-device.sh (see README).");
            ProcessStartInfo start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "RedDotDevice.dll"));
            start.ArgumentList.Add(pty);
            start.ArgumentList.Add(version.ToString());
            start.ArgumentList.Add(revision.ToString());
            process = Process.Start(start);
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginOutputReadLine();
            Assert_Said("device ready");
        }

        public void Shot(int x, int y)
        {
            Say("shot " + x + " " + y);
        }

        /// <summary>
        /// The next ENQ is answered with this single byte.
        /// </summary>
        public void Byte(byte b)
        {
            Say("byte " + b);
        }

        private void Say(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        /// <summary>
        /// Waits until the device has printed a line that starts with the text.
        /// </summary>
        public void Assert_Said(string text)
        {
            if (!Wait.Until(() => { lock (output) return output.Any(line => line.StartsWith(text)); }, 20))
                throw new Xunit.Sdk.XunitException("The device did not say '" + text + "'. It said: " + string.Join(" | ", output));
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }

    internal static class Wait
    {
        public static bool Until(Func<bool> condition, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
