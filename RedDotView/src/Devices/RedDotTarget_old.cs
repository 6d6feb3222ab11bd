/*
 * Talks to a target device over a serial port, reads the shots it reports, and updates its
 * firmware from an S-record file. After Open succeeds, a 200 ms timer sends ENQ while no command
 * is pending. Received bytes collect in a shared buffer, and ProcessBuffer reads them as NAK (no
 * shot), a 59-byte record starting with STX (a shot), or ACK (the go-ahead for the next step of
 * the command named by the activity string). The first NAK after connecting reads version and
 * revision; if they are older than the bundled file's, an ACK-driven chain of reset, init and
 * download follows, with the download running on its own thread. Read and write failures report a
 * lost connection and enable a one-second timer that reopens the port until Close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;


namespace RedDotView.Devices
{
    /// <summary>
    /// eine MOT-File-Handler-Klasse
    /// </summary>
    class MotFile
    {
        private string path = "";
        /// <summary>
        /// Starts at uint.MaxValue while EndAddress starts at 0, so the first S3 record sets both;
        /// a file without S3 records leaves them at these values.
        /// </summary>
        public uint StartAddress = uint.MaxValue;
        public uint EndAddress = 0;

        /// <summary>
        /// Holds every data byte of the S3 records in file order, so any gaps between record
        /// addresses are closed up in this list.
        /// </summary>
        public List<int> Data = new List<int>();

        /// <summary>
        /// der Pfad der Datei
        /// </summary>
        public string Path
        {
            get { return path; }
            set
            {
                path = value;
                // Assigning Path reads and parses the file at once; assigning it again appends to
                // Data and can only widen the address range, because nothing resets them.
                set_infos();
            }
        }

        /// <summary>
        /// die Daten der Datei als List ermitteln
        /// </summary>
        /// <param name="line"></param>
        private void set_data(string line)
        {
            // Reads two hex characters per byte, e.g. "0AFF" adds 10 and 255; a string of odd
            // length makes line[i + 1] throw.
            for (int i = 0; i < line.Length; i += 2)
            {
                Data.Add(int.Parse(line[i].ToString() + line[i + 1].ToString(), System.Globalization.NumberStyles.HexNumber));
            }
        }

        /// <summary>
        /// die Anfangsadresse, Endadresse und die Datens der DateI ermitteln
        /// </summary>
        private void set_infos()
        {
            string[] mot_content = File.ReadAllLines(path);
            uint address = 0;
            uint length = 0;
            bool is_bootloader = false;
            foreach (string line in mot_content)
            {
                is_bootloader = false;
                // Only S3 records are used; all other record types leave is_bootloader false and
                // are skipped.
                if (line.StartsWith("S3"))
                {
                    // The count byte covers 4 address bytes, the data and 1 checksum byte, hence
                    // minus 5; e.g. a count of 0x15 (21) gives 16 data bytes, read from offset 12,
                    // so the checksum characters are left out.
                    length = uint.Parse(line.Substring(2, 2), System.Globalization.NumberStyles.HexNumber) - 5;
                    address = uint.Parse(line.Substring(4, 8), System.Globalization.NumberStyles.HexNumber);
                    is_bootloader = true;
                    set_data(line.Substring(12, (int)(length * 2)));
                }
                if (is_bootloader)
                {
                    if (address < StartAddress) { StartAddress = address; }
                    // The end address is the last byte covered, e.g. a record at 0x1000 with 16
                    // bytes gives 0x100F.
                    if (address + (length - 1) > EndAddress) { EndAddress = address + (length - 1); }
                }
            }
        }

    }

    public class RedDotTarget_old
    {

        SerialPort port;
        private string portname;


        /// <summary>
        /// Bytes stay here across DataReceived calls; ProcessBuffer removes what it consumes and
        /// leaves an incomplete record for the next call.
        /// </summary>
        List<byte> bBuffer = new List<byte>();

        /// <summary>
        /// ASCII control codes used by the link protocol.
        /// </summary>
        byte b_stx = 0x02;
        byte b_enq = 0x05;
        byte b_ack = 0x06;
        byte b_dc1 = 0x11;
        byte b_nak = 0x15;
        byte b_etb = 0x17;


        /// <summary>
        /// Command words sent after DC1, high byte first, e.g. dc1_getvars goes out as 0F B4.
        /// </summary>
        ushort dc1_getvars = 0xFB4;
        ushort dc1_reset = 0xFB6;
        ushort dc1_init = 0xFB7;

        ushort dc1_disctype_new = 0x04;
        ushort dc1_disctype_old = 0x01;


        /// <summary>
        /// 1_00 is 100; the device is updated when its version is below this, or equal to it with a
        /// revision below 15.
        /// </summary>
        private int motfile_version = 1_00;
        private int motfile_revision = 15;


        /// <summary>
        /// True from a successful Open until Close; the reopen timer stops itself while it is
        /// false.
        /// </summary>
        private bool _continue = false;
        /// <summary>
        /// Open replaces both timers, so handlers are only attached to the instances it creates.
        /// </summary>
        System.Timers.Timer timer_enq = new System.Timers.Timer(200);
        System.Timers.Timer timer_trytoopen = new System.Timers.Timer(1000);

        public event newShotRecieved_EventHandler NewShotRecieved;
        public event connected_EventHandler connectionchanged;


        public event flashdownload_start_Eventhandler FlashDownload_Start;
        public event flashdownload_progresschanged_Eventhandler FlashDownload_ProgressChanged;
        public event flashdownload_done_Eventhandler FlashDownload_Done;

        /// <summary>
        /// Names the command whose ACK or reply is expected; the empty string means idle, and only
        /// then does the ENQ poll run.
        /// </summary>
        private string activity = "";


        private int application_version = 0;
        private int application_revision = 0;

        /// <summary>
        /// Set by the first NAK and cleared on a serial error, so the next NAK reports the
        /// connection again and rereads the versions.
        /// </summary>
        private bool connected = false;

        /// <summary>
        /// der Schalter mit dem verschiedene Varianten erkannt werden
        /// -> 0 aktuell wird nichts gemacht
        /// -> 1 Applikationsversionen ausgelesen
        /// -> 2 Applikationsrevision ausgelesen
        /// </summary>
        private int activity_param = 0;


        public int Application_Version
        {
            get { return application_version; }
        }

        public int Application_Revision
        {
            get { return application_revision; }
        }



        /// <summary>
        /// Sent as single bytes after the disc-type ACK, so only the low 8 bits of these values
        /// reach the device.
        /// </summary>
        public int Disctype_Type { get; set; }
        public int Disctype_Wait { get; set; }



        /// <summary>
        /// ein AutoResetEvent für die Threds, one per target, so an ACK releases only this
        /// target's upload
        /// </summary>
        AutoResetEvent event_waitforACK = new AutoResetEvent(false);

        public string Portname
        {
            get { return portname; }
            set { portname = value; }
        }

        /// <summary>
        /// Returns without any event on an empty port name. Otherwise connectionchanged is raised
        /// directly, so it needs a subscriber before Open is called.
        /// </summary>
        public void Open()
        {
            if (string.IsNullOrEmpty(portname)) { return; }
            port = new SerialPort(portname, 9600, Parity.None, 8, StopBits.One);
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
            port.DataReceived += port_DataReceived;
            port.ErrorReceived += port_ErrorReceived;

            string[] ports = SerialPort.GetPortNames();
            bool port_exists = false;
            foreach (string port in ports)
            {
                if (portname == port) { port_exists = true; }
            }
            // A port missing from GetPortNames is reported as disconnected, and no timer starts.
            if (!port_exists)
            {
                connectionchanged(this, false);
                return;
            }
            try
            { port.Open(); }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Console.WriteLine("keine Verbindung möglich");
                connectionchanged(this, false);
                return;
            }
            // On success polling starts; the reopen timer is created but stays off until a failure
            // enables it.
            _continue = true;
            timer_enq = new System.Timers.Timer(200);
            timer_enq.Elapsed += timer_enq_Elapsed;
            timer_enq.Start();


            timer_trytoopen = new System.Timers.Timer(1000);
            timer_trytoopen.Elapsed += timer_trytoopen_Elapsed;

        }


        private void timer_trytoopen_Elapsed(object sender, ElapsedEventArgs e)
        {
            // After Close the port stays closed: the attempts stop.
            if (!_continue) { timer_trytoopen.Enabled = false; return; }
            // Closes and reopens the same port; on success it reports the connection and switches
            // back to polling. A failure is only logged and retried on the next tick.
            try
            {
                port.Close();
                port.Open();
                connectionchanged(this, true);
                timer_trytoopen.Enabled = false;
                timer_enq.Enabled = true;
            }
            catch (Exception ex) { Console.WriteLine("try to open...." + ex.Message); }
        }


        /// <summary>
        /// Reports the loss and clears connected, but does not start the reopen timer.
        /// </summary>
        private void port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            connectionchanged(this, false);
            connected = false;
        }

        private void timer_enq_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Polling is held back while a command exchange is running, so no ENQ is sent between
            // its steps.
            if (activity == "")
            {
                writeENQ();
            }
        }


        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Polling pauses while bytes are read; it resumes only if every read succeeded.
            timer_enq.Enabled = false;
            bool close = true;
            while (port.BytesToRead > 0)
            {
                try
                {
                    bBuffer.Add((byte)port.ReadByte());

                }
                catch (IOException ioex)
                {
                    connectionchanged(this, false);
                    timer_enq.Enabled = false; timer_trytoopen.Enabled = true;
                    // After a read failure the buffer is not processed, and the reopen timer takes
                    // over.
                    close = false;
                }
                catch (TimeoutException toex)
                {
                    connectionchanged(this, false);
                    timer_enq.Enabled = false; timer_trytoopen.Enabled = true;
                    close = false;
                }

            }
            if (close)
            {
                ProcessBuffer();
                timer_enq.Enabled = true;
            }
        }


        private void ProcessBuffer()
        {
            // ix is never increased: each branch removes the byte at the front or returns. The
            // loop therefore consumes from the front until the buffer is empty or a record is
            // incomplete.
            int ix = 0;
            while (ix < bBuffer.Count)
            {
                byte b = bBuffer[ix];
                // While a variable reply is expected, the first four bytes are taken as two
                // big-endian words whatever their values are, e.g. 00 01 00 64 gives 1 / 100.
                if (activity == "get_vars_data")
                {
                    if (bBuffer.Count < 4) { Console.WriteLine("Daten nicht vollständig"); return; }

                    ushort lowByte = (ushort)(bBuffer[0] << 8 | bBuffer[1]);
                    ushort highByte = (ushort)(bBuffer[2] << 8 | bBuffer[3]);

                    // The second word becomes the version for activity_param 1 or the revision for
                    // 2.
                    if (activity_param == 1) { application_version = highByte; }
                    if (activity_param == 2) { application_revision = highByte; }

                    Console.WriteLine(lowByte + " / " + highByte);
                    bBuffer.RemoveRange(0, 4);
                    activity = "";

                    // After the version, GetVars(2) asks for the revision; after the revision, the
                    // param becomes 3 and the comparison below runs.
                    switch (activity_param)
                    {
                        case 1:
                            GetVars(2);
                            break;
                        case 2:
                            activity_param = 3;
                            break;
                    }

                    if (activity_param == 3)
                    {
                        // E.g. version 100 with revision 12 gives 100 == 100 and 12 < 15, so the
                        // reset and the flash chain start; version 101 starts nothing.
                        if (  (application_version < motfile_version) 
                           || ( (application_version == motfile_version) && (application_revision < motfile_revision) ))
                        {
                            DoReset();
                            FlashDownload_Start(this, application_version, application_revision, motfile_version, motfile_revision);

                        }
                    }


                }
                else if (b == b_nak)
                {
                    bBuffer.RemoveAt(ix);
                    Console.WriteLine("kein Schuss (nak)");

                    // Only the first NAK after connecting, or after an error, reports the
                    // connection and starts reading the versions.
                    if (connected == false)
                    {
                        connectionchanged(this, true);
                        connected = true;
                        GetVars(1);
                    }
                }
                else if (b == b_stx)
                {
                    Console.WriteLine("STX");

                    // A shot record is 59 bytes starting with STX; if fewer have arrived, the
                    // method returns and the rest waits for the next DataReceived.
                    if (bBuffer.Count < 59)
                    {
                        Console.WriteLine("Daten nicht vollständig");
                        return;
                    }
                    Console.WriteLine("Schuss erkannt ...");
                    List<byte> shot = bBuffer.GetRange(0, 59);

                    bBuffer.RemoveRange(0, 59);
                    // The ACK goes out before parsing, so the device is confirmed even when the
                    // record later fails to parse.
                    writeACK();
                    processShotdata(shot);
                }
                else if (b == b_ack)
                {
                    Console.WriteLine("ACK");

                    // Reset chain: the reset ACK sends the type word and the security code; the
                    // next ACK waits and sends init; the init ACK starts the download thread; each
                    // later ACK releases one wait, and the last one raises FlashDownload_Done.
                    switch (activity)
                    {
                        case "set_disctype":
                            byte[] DisctypeMessage = { (byte)Disctype_Type };
                            write(DisctypeMessage, "disktype");
                            activity = "";
                            break;
                        case "set_disctype_new":
                            byte[] data = { (byte)Disctype_Type, (byte)Disctype_Wait };
                            write(data, "disktype new (lg, kurze wartezeit), noch fest eingestellt");
                            activity = "";
                            break;

                        case "get_vars":
                            // The stored activity_param (1 or 2) is sent as two bytes, high byte
                            // first, e.g. 2 goes out as 00 02; the reply is then handled as
                            // get_vars_data.
                            ushort code = (ushort)activity_param;
                            int lowbyte = (code >> 8);
                            int highbyte = (code & 0xff);
                            byte[] data2 = { (byte)lowbyte, (byte)highbyte };
                            write(data2, "dc1 und vars lesen - 2");
                            activity = "get_vars_data";
                            break;

                        case "reset":
                            ushort resetchar = 0x0001;
                            Byte[] resetbytes = BitConverter.GetBytes(resetchar);
                            // On a little-endian machine this sends 00 01, high byte first.
                            Byte[] ARR = { resetbytes[1], resetbytes[0] }; // high_byte, low_byte
                            write(ARR, "type");

                            // A fixed security code, converted through double to uint and sent
                            // most significant byte first.
                            Double Key = 0xD6C8BDA9;

                            uint passwd = (uint)Key;
                            byte[] passwdbytes = BitConverter.GetBytes(passwd);
                            byte[] seccode = { passwdbytes[3], passwdbytes[2], passwdbytes[1], passwdbytes[0] };
                            write(seccode, "seccode");
                            activity = "reset_done";
                            break;

                        case "reset_done":
                            Console.WriteLine("reset done... init flash");
                            // Sleeps on the serial event thread, so no received data is handled
                            // during these 5 seconds.
                            Thread.Sleep(5000);
                            DoFlashDownload_Init();

                            break;

                        case "flash_download_init":
                            Console.WriteLine("init done");
                            // The download blocks on event_waitforACK, which only this handler
                            // sets; running it on this thread would stop ACKs from ever being
                            // handled.
                            Thread myNewThread0 = new Thread(DoFlashDownload_Download);
                            myNewThread0.Name = "Thread_DownloadFlash";
                            myNewThread0.Start();
                            break;

                        case "flash_download_download":
                            Console.WriteLine("flash download download - ack");
                            event_waitforACK.Set();
                            break;

                        case "flash_download_download_done":
                            FlashDownload_Done(this);
                            activity = "";
                            break;

                    }
                    // The ACK byte is removed after its step is handled; any byte not recognised
                    // above is discarded.
                    bBuffer.RemoveAt(ix);
                }
                else
                {
                    bBuffer.RemoveAt(ix);
                }
            }
        }

        private void processShotdata(List<byte> shot)
        {
            // Fields are ASCII at fixed offsets in the 59-byte record; the dots are removed before
            // parsing, e.g. score "10.5" becomes 105.
            string score = Encoding.ASCII.GetString(shot.GetRange(32, 4).ToArray());
            string distance = Encoding.ASCII.GetString(shot.GetRange(37, 6).ToArray());
            string x = Encoding.ASCII.GetString(shot.GetRange(44, 5).ToArray());
            string y = Encoding.ASCII.GetString(shot.GetRange(50, 5).ToArray());
            Shot shotData = new Shot();
            try
            {
                shotData.Shot_X = int.Parse(x);
                shotData.Shot_Y = int.Parse(y);
                shotData.Shot_Value = int.Parse(score.Replace(".", ""));
                shotData.Shot_Distance = int.Parse(distance.Replace(".", ""));
                DateTime local = DateTime.Now;
                shotData.Shot_Datetime = local;
                shotData.Shot_Datetime_MS = local.Millisecond;
                Console.WriteLine("Schuss erkannt: " + shotData.ToString());

                // Raised inside the try, so a failed parse or an exception in a subscriber drops
                // the shot silently.
                NewShotRecieved(this, shotData);
            }

            catch
            { }

        }

        /// <summary>
        /// Needs a prior Open that created the port, since port is used without a check.
        /// </summary>
        public void Close()
        {
            // Polling and the reopen attempts stop first, so the closed port is not opened again.
            _continue = false;
            timer_enq.Enabled = false; timer_trytoopen.Enabled = false;
            port.Close();
        }

        private void writeENQ()
        {
            byte[] ARR = { b_enq };
            write(ARR, "enq");
        }

        public void WriteACK()
        {
            writeACK();
        }

        private void writeACK()
        {
            byte[] ARR = { b_ack };
            write(ARR, "ack");
        }

        private void writeDC1()
        {
            byte[] ARR = { b_dc1 };
            write(ARR, "dc1");
        }

        public void WriteScheibenkennung()
        {
            // Sends DC1 and then dc1_disctype_old as 00 01; the disc type bytes follow on the ACK.
            ushort getvars = dc1_disctype_old;
            int lowbyte = (getvars >> 8);
            int highbyte = (getvars & 0xff);
            byte[] data = { b_dc1, (byte)lowbyte, (byte)highbyte };
            // Set before the write, so the ACK for this command sends the disc type byte.
            activity = "set_disctype";
            write(data, "dc1 und disctype new");
        }

        /// <summary>
        /// Sends DC1 0F B4; source is kept in activity_param and sent as the variable number once
        /// the ACK arrives.
        /// </summary>
        public void GetVars(int source)
        {
            ushort getvars = dc1_getvars;
            int lowbyte = (getvars >> 8);
            int highbyte = (getvars & 0xff);
            byte[] data = { b_dc1, (byte)lowbyte, (byte)highbyte };
            activity = "get_vars";
            activity_param = source;
            write(data, "dc1 und vars lesen");
        }

        /// <summary>
        /// Sends DC1 0F B6 on a little-endian machine; its ACK triggers the type word and security
        /// code.
        /// </summary>
        public void DoReset()
        {
            ushort resetchar = dc1_reset;
            Byte[] btArr = BitConverter.GetBytes(resetchar);
            Byte[] ARR = { b_dc1, btArr[1], btArr[0] }; // high_byte, low_byte
            activity = "reset";
            write(ARR, "reset");
        }

        /// <summary>
        /// Sends DC1 0F B7; its ACK starts the download thread.
        /// </summary>
        public void DoFlashDownload_Init()
        {
            ushort resetchar = dc1_init;
            Byte[] btArr = BitConverter.GetBytes(resetchar);
            Byte[] ARR = { b_dc1, btArr[1], btArr[0] }; // high_byte, low_byte
            activity = "flash_download_init";
            write(ARR, "flash_download_init");
        }



        private void DoFlashDownload_Download()
        {
            // Set first, so each ACK during the transfer sets event_waitforACK.
            activity = "flash_download_download";

            /* load mot-file */
            MotFile flashfile = new MotFile();
            // The file is read from the Devices folder under the application start path and parsed
            // on this assignment.
            flashfile.Path = Application.StartupPath + @"\Devices\flash_91.mot";

            /* send start-address */
            uint start_address = flashfile.StartAddress;
            byte[] start_address_bytes = BitConverter.GetBytes(start_address);
            // Addresses are sent most significant byte first; both go out before one wait, so a
            // single ACK covers the pair.
            Byte[] setstartaddress = { start_address_bytes[3], start_address_bytes[2], start_address_bytes[1], start_address_bytes[0] };
            write(setstartaddress, "startaddress: " + flashfile.StartAddress);

            /* send end-address */
            uint end_address = flashfile.EndAddress;
            byte[] end_address_bytes = BitConverter.GetBytes(end_address);
            Byte[] setendaddress = { end_address_bytes[3], end_address_bytes[2], end_address_bytes[1], end_address_bytes[0] };
            write(setendaddress, "endaddress: " + flashfile.EndAddress);

            Console.WriteLine("wait for address-ack....");
            event_waitforACK.WaitOne();

            Console.WriteLine("continue....");

            /* send blocks */
            int x = 0;  //checksum-xor
            int y = 0;  //checksum-add
            // Blocks are 32 bytes, and the last one is shorter, e.g. 70 bytes go as 32, 32 and 6.
            int block_num = 32;
            for (int i = 0; i < flashfile.Data.Count; i += block_num)
            {

                int blocklen = Math.Min(block_num, flashfile.Data.Count - i);
                byte[] block = new byte[blocklen];
                string temps = "";
                int blockindex = 0;
                for (int j = i; j < (blocklen + i); j++)
                {
                    block[blockindex] = (byte)flashfile.Data[j];
                    temps += flashfile.Data[j];
                    // The checksums cover all data bytes: an XOR and a running sum.
                    x ^= flashfile.Data[j];
                    y += flashfile.Data[j];
                    blockindex++;
                    // Reports 100 * (j + 1) / Count after every byte, e.g. with 70 bytes, j = 34
                    // gives 50.
                    FlashDownload_ProgressChanged(this, ((100f / (flashfile.Data.Count / ((float)j + 1)))));
                }
                write(block, "flash_download: " + i + " " + block.Length + " " + temps);
                Console.WriteLine("wait for send-ack....");
                event_waitforACK.WaitOne();
                Console.WriteLine("continue....");
            }
            // Set before the checksums go out, so their ACK raises FlashDownload_Done.
            activity = "flash_download_download_done";

            Console.WriteLine("checksumme xor: " + x);

            // The XOR fits one byte because every value is 0 to 255; the sum goes as four bytes,
            // most significant first. No wait follows, because the checksum ACK is handled in
            // ProcessBuffer.
            byte[] checksumxorbytes = { (byte)x };
            write(checksumxorbytes, "checksumXOR");
            Console.WriteLine("checksumme sum: " + y);
            byte[] checksumsumbytes = BitConverter.GetBytes(uint.Parse(y.ToString()));
            byte[] sendchecksum = { checksumsumbytes[3], checksumsumbytes[2], checksumsumbytes[1], checksumsumbytes[0] };
            write(sendchecksum, "checksumSUM");

        }

        public static byte[] BitArrayToByteArray(BitArray bits)
        {
            // Rounds up to whole bytes, e.g. 10 bits give 2 bytes.
            byte[] ret = new byte[(bits.Length + 7) / 8];
            bits.CopyTo(ret, 0);
            return ret;
        }




        private void write(byte[] bytes, string info)
        {
            Console.WriteLine("---: " + info);

            if (info == "")
            {
                Console.Write("keine info");
            }
            if (info == "disktype")
            {
                Console.Write("disktype");
            }

            // Failures are reported and hand over to the reopen timer; nothing is rethrown, so
            // callers go on as if the bytes were sent.
            try
            {
                port.Write(bytes, 0, bytes.Length);

            }
            catch (IOException ioex)
            {
                connectionchanged(this, false);
                timer_enq.Enabled = false; timer_trytoopen.Enabled = true;
                Console.WriteLine("ioex write " + ioex.Message);
            }
            catch (TimeoutException toex)
            {

                connectionchanged(this, false);
                timer_enq.Enabled = false; timer_trytoopen.Enabled = true;
                Console.WriteLine("toex write " + toex.Message);
            }
            catch (InvalidOperationException ioo)
            {
                connectionchanged(this, false);
                timer_enq.Enabled = false; timer_trytoopen.Enabled = true;
                Console.WriteLine("toex write " + ioo.Message);
            }
        }

        /// <summary>
        /// Builds a bit array and logs info, but writes nothing to the port.
        /// </summary>
        private void write_dummy(byte[] bytes, string info)
        {
            BitArray bits = new BitArray(bytes);
            Console.WriteLine("---: " + info);

            if (info == "")
            {
                Console.Write("keine info");
            }

            foreach (var bit in bits)
            {
                bool value_bit = (bool)bit;
            }
            Console.WriteLine("----");
        }
    }
}
