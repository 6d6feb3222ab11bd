/*
 * Checks that OpticScoreSocket, connected to a local server on port 1234, reassembles lines from
 * the TCP stream and raises CommandRecieved once for each whole command line. From these chunks
 * only the two "c" lines may arrive.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SelriVio;
using Xunit;

namespace SelriVio.Tests
{
    public class OpticScoreSocketTests
    {
        [Fact]
        public void Command_lines_from_the_local_port_raise_CommandRecieved_whole()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 1234);
            listener.Start();
            Thread server = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    // The chunks split "c stop" across two writes, and also carry an empty line,
                    // an "s" line and "xyz", which must not be raised.
                    foreach (string chunk in new[] { "c start 1\n\ns 10 20 104\nx", "yz\nc st", "op\n" })
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(chunk);
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Flush();
                        // The pause lets each chunk arrive on its own, so the joining of split
                        // lines is really exercised.
                        Thread.Sleep(100);
                    }
                }
            });
            server.Start();

            List<string> commands = new List<string>();
            OpticScoreSocket socket = new OpticScoreSocket();
            socket.CommandRecieved += (source, command) => commands.Add(command);
            socket.Connect();
            server.Join();
            listener.Stop();

            Assert.Equal(new[] { "c start 1", "c stop" }, commands);
        }
    }
}
