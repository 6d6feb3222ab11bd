/*
 * Connects over TCP to a local port, reads bytes until the peer closes the stream, and splits the
 * incoming ASCII text into newline-terminated lines. Connect blocks in ReadData, each received
 * chunk is appended to a shared buffer, and analyze takes off every complete line and raises
 * CommandRecieved for lines starting with "c". The client is closed in the finally once reading
 * ends or connecting fails.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace SelriVio
{
    public class OpticScoreSocket
    {
        /// <summary>
        /// Holds received text that has no newline yet, so a line split across reads is completed
        /// by a later chunk.
        /// </summary>
        private string buffer = "";

        public event CommandRecieved_Eventhandler CommandRecieved;
        public event newShotRecieved_EventHandler ShotRecieved;
        public event RangeCompStatusRecieved_Eventhandler RangeCompStatusRecieved;
        public event RangeRenewdataRecieved_Eventhandler RangeRenewdataRecieved;
        public event RangeSettingsRecieved_Eventhandler RangeSettingsRecieved;
        public event RangeTotalsRecieved_Eventhandler RangeTotalsRecieved;

        private TcpClient socket;

        public void Connect()
        {          
            try
            {
                socket = new TcpClient();                
                socket.Connect("127.0.0.1", 1234);
                // Runs on the calling thread until the stream ends, so Connect returns only after
                // reading stops.
                ReadData();
            }
            catch (SocketException e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                socket.Close();
            }
        }

        public void ReadData()
        {
            string data = String.Empty;
            Byte[] bytes = new byte[256];

            while (socket.Connected)
            {
                // Get a stream object for reading 				
                NetworkStream stream = socket.GetStream();
                // Blocks until data arrives, and a result of 0 means the peer closed the stream,
                // which ends the loop.
                int i = stream.Read(bytes, 0, bytes.Length);
                if (i == 0)
                    break;

                // Translate data bytes to a ASCII string
                data = System.Text.Encoding.ASCII.GetString(bytes, 0, i);

                // Chunk boundaries need not match line boundaries, which is why the text goes
                // through the buffer.
                this.bufferandanalyzedata(data);
            }

        }
        private void bufferandanalyzedata(string data)
        {
            Console.WriteLine("....................");           
            buffer += data;

            analyze();
        }
        private void analyze()
        {
            // For example, the buffer "c1\nc2\nx" yields "c1", then "c2" through the recursive
            // call, and leaves "x" waiting.
            int pos = buffer.IndexOf('\n');
            if (pos >= 0)
            {
                string line = buffer.Substring(0, pos);
                buffer = buffer.Substring(pos + 1);

                // The first character selects the kind: "c" is a command and "s" is a shot. Other
                // lines, empty ones too, are dropped.
                string identifier = line.Length > 0 ? line.Substring(0, 1) : "";
                switch (identifier)
                {
                    case "c":
                        Console.WriteLine("Kommando: " + line);
                        // Passes the whole line, including the leading "c" but without the
                        // newline.
                        this.CommandRecieved(this, line);
                        break;
                    case "s":
                        Console.WriteLine("Schuss: " + line);
                        break;
                    default:                        
                        break;
                }                

                // Each call handles one line, so the recursion goes as deep as the number of
                // complete lines in the buffer.
                this.analyze();
            }
        }
    }
}
