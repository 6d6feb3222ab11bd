// Stand-in for the RedDot laser target, a device these machines lack. It plays the device at the
// far end of a pseudo-terminal pair (socat) in the protocol RedDotTarget speaks:
//  - ENQ is answered with NAK, or with the 59-byte STX hit telegram of a shot given to it;
//  - DC1 commands are ACKed: the variable read answers the version (1) or revision (2) it was
//    started with, the disc type byte(s) and the reset code are ACKed, and after the flash init
//    it takes a firmware download: the address pair and each 32-byte block are ACKed, and the XOR
//    and sum checksums are ACKed only when they match what it received (NAK otherwise).
// Shots are given on standard input as lines "shot X Y" (coordinates in 1/100 mm); distance and
// ring value are computed from them. A line "byte N" makes it answer the next ENQ with that single
// byte instead. What it does is printed on standard output.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace RedDotDevice
{
    internal static class Program
    {
        private const byte STX = 0x02, ENQ = 0x05, ACK = 0x06, DC1 = 0x11, NAK = 0x15, ETB = 0x17;
        private const ushort GetVars = 4020, Reset = 4022, FlashInit = 4023, DisctypeOld = 1, DisctypeNew = 4;

        private static readonly ConcurrentQueue<byte[]> shots = new ConcurrentQueue<byte[]>();
        private static int shotNumber;

        private static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: RedDotDevice PTY VERSION REVISION");
                return 2;
            }
            int version = int.Parse(args[1], CultureInfo.InvariantCulture);
            int revision = int.Parse(args[2], CultureInfo.InvariantCulture);

            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Thread input = new Thread(ReadShots) { IsBackground = true };
                input.Start();
                Console.WriteLine("device ready, firmware " + version + "." + revision);
                Serve(port, version, revision);
            }
            return 0;
        }

        private static void ReadShots()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 3 && parts[0] == "shot")
                    shots.Enqueue(Telegram(int.Parse(parts[1], CultureInfo.InvariantCulture), int.Parse(parts[2], CultureInfo.InvariantCulture)));
                else if (parts.Length == 2 && parts[0] == "byte")
                    shots.Enqueue(new[] { byte.Parse(parts[1], CultureInfo.InvariantCulture) });
            }
        }

        /// <summary>
        /// The hit telegram: STX, a header with the shot number, then at the offsets the host reads
        /// the ring value ("10.4"), the distance ("  25.0", 1/100 mm with the point) and x and y.
        /// </summary>
        internal static byte[] Telegram(int x, int y)
        {
            int distance = (int)Math.Round(Math.Sqrt((double)x * x + (double)y * y));
            int value = Math.Max(0, 110 - (int)Math.Round(0.04 * distance));
            StringBuilder text = new StringBuilder(new string(' ', 59));
            Put(text, 1, (++shotNumber).ToString("0000", CultureInfo.InvariantCulture));
            Put(text, 32, (value / 10.0).ToString("0.0", CultureInfo.InvariantCulture).PadLeft(4));
            Put(text, 37, (distance / 10.0).ToString("0.0", CultureInfo.InvariantCulture).PadLeft(6));
            Put(text, 44, x.ToString(CultureInfo.InvariantCulture).PadLeft(5));
            Put(text, 50, y.ToString(CultureInfo.InvariantCulture).PadLeft(5));
            byte[] telegram = Encoding.ASCII.GetBytes(text.ToString());
            telegram[0] = STX;
            telegram[58] = ETB;
            Console.WriteLine("shot queued: x " + x + " y " + y + " distance " + distance + " value " + value);
            return telegram;
        }

        private static void Put(StringBuilder text, int offset, string field)
        {
            for (int i = 0; i < field.Length; i++)
                text[offset + i] = field[i];
        }

        private static void Serve(FileStream port, int version, int revision)
        {
            while (true)
            {
                int b = port.ReadByte();
                if (b < 0)
                    return;
                switch (b)
                {
                    case ENQ:
                        byte[] telegram;
                        Write(port, shots.TryDequeue(out telegram) ? telegram : new[] { NAK });
                        break;
                    case DC1:
                        Command(port, Word(Read(port, 2), 0), version, revision);
                        break;
                    default:
                        // ACKs for hit telegrams and anything else need no answer.
                        break;
                }
            }
        }

        private static void Command(FileStream port, ushort command, int version, int revision)
        {
            Write(port, new[] { ACK });
            switch (command)
            {
                case GetVars:
                    ushort variable = Word(Read(port, 2), 0);
                    int value = variable == 1 ? version : variable == 2 ? revision : 0;
                    Write(port, new[] { (byte)(variable >> 8), (byte)variable, (byte)(value >> 8), (byte)value });
                    Console.WriteLine("variable " + variable + " read: " + value);
                    break;
                case DisctypeOld:
                    Console.WriteLine("disc type " + Read(port, 1)[0]);
                    Write(port, new[] { ACK });
                    break;
                case DisctypeNew:
                    byte[] disc = Read(port, 2);
                    Console.WriteLine("disc type " + disc[0] + " wait " + disc[1]);
                    Write(port, new[] { ACK });
                    break;
                case Reset:
                    Read(port, 6);
                    Console.WriteLine("reset");
                    Write(port, new[] { ACK });
                    break;
                case FlashInit:
                    Download(port);
                    break;
                default:
                    Console.WriteLine("unknown command " + command);
                    break;
            }
        }

        private static void Download(FileStream port)
        {
            byte[] addresses = Read(port, 8);
            uint start = Long(addresses, 0), end = Long(addresses, 4);
            Console.WriteLine("download " + start + " to " + end);
            Write(port, new[] { ACK });

            int xor = 0;
            uint sum = 0;
            long remaining = (long)end - start + 1;
            while (remaining > 0)
            {
                byte[] block = Read(port, (int)Math.Min(32, remaining));
                foreach (byte data in block)
                {
                    xor ^= data;
                    sum += data;
                }
                remaining -= block.Length;
                Write(port, new[] { ACK });
            }

            byte[] checksums = Read(port, 5);
            bool ok = checksums[0] == (byte)xor && Long(checksums, 1) == sum;
            Console.WriteLine(ok ? "download done, checksums match" : "download failed, checksums differ");
            Write(port, new[] { ok ? ACK : NAK });
        }

        private static byte[] Read(FileStream port, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = port.Read(buffer, read, count - read);
                if (n <= 0)
                    throw new EndOfStreamException();
                read += n;
            }
            return buffer;
        }

        private static void Write(FileStream port, byte[] bytes)
        {
            port.Write(bytes, 0, bytes.Length);
            port.Flush();
        }

        private static ushort Word(byte[] bytes, int offset)
        {
            return (ushort)((bytes[offset] << 8) | bytes[offset + 1]);
        }

        private static uint Long(byte[] bytes, int offset)
        {
            return (uint)((bytes[offset] << 24) | (bytes[offset + 1] << 16) | (bytes[offset + 2] << 8) | bytes[offset + 3]);
        }
    }
}
