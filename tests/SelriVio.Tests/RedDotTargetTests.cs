/*
 * Exercises RedDotTarget over a serial port served by the Device class, covering the opening
 * handshake, hit telegrams, a stray byte, a firmware download, writing the disc type, behaviour
 * after Close, an unlisted port, and OpticScoreTarget with the same identifier. Event handlers
 * push into two concurrent queues, which the test thread polls through Wait.Until while callbacks
 * may still be adding. Most tests open the target, wait for the revision to be read, act, and then
 * close. Assertions on the Device read back what the device logged.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SelriVio;
using Xunit;

namespace SelriVio.Tests
{
    /// <summary>
    /// RedDotTarget against the device stand-in over a pseudo-terminal.
    /// </summary>
    public class RedDotTargetTests
    {
        /// <summary>
        /// Holds each connectionchanged value in arrival order. xUnit builds a new instance for
        /// each test, so this queue and shots start empty every time.
        /// </summary>
        private readonly ConcurrentQueue<bool> connections = new ConcurrentQueue<bool>();
        private readonly ConcurrentQueue<Shot> shots = new ConcurrentQueue<Shot>();

        /// <summary>
        /// Builds a target on the given port with connection and shot events routed into the
        /// queues. The flash events get handlers that do nothing.
        /// </summary>
        private RedDotTarget Target(string port)
        {
            RedDotTarget target = new RedDotTarget(Device.ProgramIdentifier);
            target.Portname = port;
            target.connectionchanged += (source, connected) => connections.Enqueue(connected);
            target.NewShotRecieved += (source, shot) => shots.Enqueue(shot);
            target.FlashDownload_Start += (source, a, b, c, d) => { };
            target.FlashDownload_ProgressChanged += (source, percent) => { };
            target.FlashDownload_Done += source => { };
            return target;
        }

        /// <summary>
        /// The revision read is taken as the sign that the handshake has finished. If it does not
        /// match in time, the test fails with the given message.
        /// </summary>
        private static void Connected(RedDotTarget target, int revision)
        {
            Assert.True(Wait.Until(() => target.Application_Revision == revision, 20), "version and revision not read");
        }

        [Fact]
        public void Opening_connects_on_the_first_NAK_and_reads_version_and_revision()
        {
            using (Device device = new Device(101, 7))
            {
                RedDotTarget target = Target(Device.Port);
                target.Open();
                Connected(target, 7);
                target.Close();

                // The first connection event must be true, not a false from a failed attempt.
                Assert.True(connections.First());
                Assert.Equal(101, target.Application_Version);
                device.Assert_Said("variable 2 read: 7");
            }
        }

        [Fact]
        public void A_hit_telegram_raises_NewShotRecieved_with_the_values_sent()
        {
            using (Device device = new Device(100, 25))
            {
                RedDotTarget target = Target(Device.Port);
                target.Open();
                Connected(target, 25);
                // Both offsets are 3-4-5 triangles, so the expected distances are their Euclidean
                // lengths: 120,-160 gives 200 and -30,40 gives 50.
                device.Shot(120, -160);
                device.Shot(-30, 40);
                Assert.True(Wait.Until(() => shots.Count == 2, 20), "no shots");
                target.Close();

                Shot[] got = shots.ToArray();
                Assert.Equal(new[] { 120, -160, 200, 102 }, new[] { got[0].Shot_X, got[0].Shot_Y, got[0].Shot_Distance, got[0].Shot_Value });
                Assert.Equal(new[] { -30, 40, 50, 108 }, new[] { got[1].Shot_X, got[1].Shot_Y, got[1].Shot_Distance, got[1].Shot_Value });
            }
        }

        [Fact]
        public void A_byte_that_is_no_control_byte_is_dropped_and_polling_goes_on()
        {
            using (Device device = new Device(100, 25))
            {
                RedDotTarget target = Target(Device.Port);
                target.Open();
                Connected(target, 25);
                // 0x17 is sent on its own before a valid hit. The shot still arriving shows the
                // byte was skipped without stopping the poll loop.
                device.Byte(0x17);
                device.Shot(120, -160);
                Assert.True(Wait.Until(() => shots.Count == 1, 20), "no shot after the stray byte");
                target.Close();
            }
        }

        [Fact]
        public void An_older_firmware_is_replaced_through_reset_init_and_download_when_allowed()
        {
            using (Device device = new Device(100, 20))
            {
                List<int[]> started = new List<int[]>();
                List<float> progress = new List<float>();
                bool done = false;
                RedDotTarget target = new RedDotTarget(Device.ProgramIdentifier);
                target.Portname = Device.Port;
                // Points to a flash file in the test output directory, whose version the target
                // compares with the device's.
                target.ExternMotFile = Path.Combine(AppContext.BaseDirectory, "flash_91.mot");
                target.connectionchanged += (source, connected) => { };
                // Fires because the device reports revision 20 while the file carries 100/25.
                // Setting ResetOK inside the handler is what permits the reset and download.
                target.FlashDownload_Start += (source, version, revision, fileVersion, fileRevision) =>
                {
                    started.Add(new[] { version, revision, fileVersion, fileRevision });
                    target.ResetOK = true;
                };
                // The lock guards the plain List because progress callbacks may run on another
                // thread than the test.
                target.FlashDownload_ProgressChanged += (source, percent) => { lock (progress) progress.Add(percent); };
                target.FlashDownload_Done += source => done = true;
                target.NewShotRecieved += (source, shot) => shots.Enqueue(shot);

                target.Open();
                Assert.True(Wait.Until(() => done, 40), "download not done");
                // A hit after the download proves the target went back to polling.
                device.Shot(120, -160);
                Assert.True(Wait.Until(() => shots.Count == 1, 20), "no polling after the download");
                target.Close();

                Assert.Equal(new[] { 100, 20, 100, 25 }, started.Single());
                device.Assert_Said("reset");
                // The range 16773120 to 16773199 spans 80 addresses, matching the 80 progress
                // reports that end at 100.
                device.Assert_Said("download 16773120 to 16773199");
                device.Assert_Said("download done, checksums match");
                Assert.Equal(80, progress.Count);
                Assert.Equal(100f, progress.Last());
            }
        }

        [Fact]
        public void WriteScheibenkennung_sends_the_disc_type()
        {
            using (Device device = new Device(100, 25))
            {
                RedDotTarget target = Target(Device.Port);
                target.Open();
                Connected(target, 25);
                target.Disctype_Type = 3;
                target.WriteScheibenkennung();
                device.Assert_Said("disc type 3");
                target.Close();
            }
        }

        [Fact]
        public void A_closed_target_is_not_opened_again_when_a_write_fails()
        {
            using (Device device = new Device(100, 25))
            {
                RedDotTarget target = Target(Device.Port);
                target.Open();
                Connected(target, 25);
                target.Close();
                // Only events raised after Close are checked, so the true from opening is ignored.
                int closedAt = connections.Count;

                target.WriteScheibenkennung();
                // Gives any reconnect triggered by the failed write time to show up as a true
                // event.
                System.Threading.Thread.Sleep(2500);

                Assert.DoesNotContain(true, connections.Skip(closedAt));
            }
        }

        [Fact]
        public void A_port_that_is_not_listed_reports_no_connection()
        {
            // No Device is opened here, so this port is absent and Open must report exactly one
            // false.
            RedDotTarget target = Target("/dev/ttyS7");
            target.Open();

            Assert.Equal(new[] { false }, connections.ToArray());
        }

        [Fact]
        public void OpticScoreTarget_does_nothing_for_another_identifier()
        {
            using (Device device = new Device(100, 25))
            {
                // The identifier belongs to RedDotTarget, so within one second OpticScoreTarget
                // must raise no connection event at all.
                OpticScoreTarget target = new OpticScoreTarget(Device.ProgramIdentifier);
                target.Portname = Device.Port;
                target.connectionchanged += (source, connected) => connections.Enqueue(connected);
                target.Open();
                System.Threading.Thread.Sleep(1000);

                Assert.Empty(connections);
            }
        }
    }
}
