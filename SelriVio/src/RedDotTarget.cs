/*
 * Connects to a serial shooting target, polls it with ENQ, turns its shot telegrams into Shot
 * events, reads its firmware version and, when that is older than the bundled firmware, can run a
 * reset and a flash upload. Control comes from two timers, the port's receive handler and an
 * upload thread, all running off the caller's thread and sharing bBuffer, connected and activity.
 * The string in activity is the protocol state: each command sets it before writing, so the ACK
 * that answers the command makes ProcessBuffer write the follow-up bytes and move to the next
 * state. activity_param tracks which version variable is being read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Collections;
using Timer = System.Timers.Timer;

namespace SelriVio
{
    /// <summary>
    /// Raised from processShotdata for each shot telegram whose fields parse; a telegram that fails
    /// to parse raises nothing.
    /// </summary>
    public delegate void newShotRecieved_EventHandler(object source, Shot s);

    /// <summary>
    /// True is raised on the first NAK while not connected and after a successful reopen; false for
    /// a port that is missing or cannot be opened, a port error, or a failed read or write.
    /// </summary>
    public delegate void connected_EventHandler(object source, bool connected);

    /// <summary>
    /// Carries the device's version and revision, read as variables 1 and 2, followed by the
    /// bundled firmware's fixed version and revision.
    /// </summary>
    public delegate void flashdownload_start_Eventhandler(object source, int application_version, int application_revision, int motfile_version, int motfile_revision);
    /// <summary>
    /// percent runs from above 0 up to 100 and is raised once for every data byte of the upload.
    /// </summary>
    public delegate void flashdownload_progresschanged_Eventhandler(object source, float percent);
    /// <summary>
    /// Raised when the device ACKs the two checksums that end an upload.
    /// </summary>
    public delegate void flashdownload_done_Eventhandler(object source);

    public class RedDotTarget
    {
        /// <summary>
        /// Created in Open with both handlers attached; the reopen timer closes and reopens this
        /// same object rather than building a new one.
        /// </summary>
        private SerialPort port;

        private string portname;
        /// <summary>
        /// True from a successful Open until Close; the reopen timer switches itself off when it
        /// finds this false.
        /// </summary>
        private bool _continue;
        /// <summary>
        /// Set at each receive event and cleared by a read error; it decides whether the buffer is
        /// parsed and polling resumed after the read loop.
        /// </summary>
        private bool connection_open;
        public event newShotRecieved_EventHandler NewShotRecieved;
        public event connected_EventHandler connectionchanged;

        public event flashdownload_start_Eventhandler FlashDownload_Start;
        public event flashdownload_progresschanged_Eventhandler FlashDownload_ProgressChanged;
        public event flashdownload_done_Eventhandler FlashDownload_Done;

        private int application_version;
        private int application_revision;
        /// <summary>
        /// Stays 0 until the device answers the read of variable 1; Application_Revision likewise
        /// waits for variable 2.
        /// </summary>
        public int Application_Version
        {
            get { return application_version; }
        }
        public int Application_Revision
        {
            get { return application_revision; }
        }

        #region Konstanten
        /// <summary>
        /// Single control bytes of the link protocol. Only ENQ, ACK and DC1 are ever sent, and NAK,
        /// STX and ACK are recognised on receipt; any other byte received is dropped.
        /// </summary>
        private byte b_stx = 0x02;
        private byte b_enq = 0x05;
        private byte b_ack = 0x06;
        private byte b_dc1 = 0x11;
        private byte b_nak = 0x15;
        private byte b_etb = 0x17;

        /// <summary>
        /// Command numbers sent after DC1 as two bytes, high byte first: 4020 goes out as 0x0F
        /// 0xB4, 4022 as 0x0F 0xB6 and 4023 as 0x0F 0xB7.
        /// </summary>
        private ushort dc1_getvars = 4020;
        private ushort dc1_reset = 4022;
        private ushort dc1_init = 4023;
        #endregion

        #region dc1 konstanten
        /// <summary>
        /// Only dc1_disctype_old is sent, by WriteScheibenkennung.
        /// </summary>
        private ushort dc1_disctype_new = 4;
        private ushort dc1_disctype_old = 1;
        #endregion

        /// <summary>
        /// Bytes read but not yet consumed; ProcessBuffer takes them from the front and leaves a
        /// partial telegram here for the next receive event to complete.
        /// </summary>
        private List<byte> bBuffer = new List<byte>();

        private bool connected;

        /// <summary>
        /// Open replaces this with a 300 ms timer that has the tick handler attached; this first
        /// instance has no handler.
        /// </summary>
        private Timer timer_enq = new Timer(200);

        /// <summary>
        /// Firmware version and revision of the bundled file; a device reporting an older pair
        /// triggers FlashDownload_Start.
        /// </summary>
        private int motfile_version = 100;
        private int motfile_revision = 25;

        /// <summary>
        /// Open replaces this with a 1000 ms timer that it does not start; only read or write
        /// failures enable it.
        /// </summary>
        private Timer timer_trytoopen = new Timer(200);

        /// <summary>
        /// Sent as one byte, its low 8 bits, after the ACK for WriteScheibenkennung; Disctype_Wait
        /// goes out only in the set_disctype_new reply.
        /// </summary>
        public int Disctype_Type { get; set; }
        public int Disctype_Wait { get; set; }

        public string Application_Path { get; set; }

        /// <summary>
        /// 1 while the version variable is read, 2 while the revision is read, 3 once both are in
        /// and the firmware check has run.
        /// </summary>
        private int activity_param = 0;

        /// <summary>
        /// Empty when idle; while it holds a state name the ENQ tick sends nothing, so no ENQ lands
        /// between a command and its follow-up bytes.
        /// </summary>
        private string activity = "";


        /// <summary>
        /// Must be set before Open and must match a name from SerialPort.GetPortNames(); the
        /// constructor argument is never used as the port name.
        /// </summary>
        public string Portname
        {
            get { return portname; }
            set { portname = value; }
        }

        /// <summary>
        /// intern_comport holds the constructor argument; Open goes ahead only when it equals
        /// intern_comport1 followed by intern_comport2.
        /// </summary>
        private string intern_comport = "COM1";
        private string intern_comport2 = "zdhenw12as";
        private string intern_comport1 = "udsun423fb";
        public RedDotTarget(string comport)
        {
            intern_comport = comport;
        }
        /// <summary>
        /// Opens the port at 9600 baud, 8 data bits, no parity and one stop bit with 500 ms
        /// timeouts, then starts ENQ polling every 300 ms. A non-matching constructor argument or
        /// an empty Portname returns silently; a port the system does not list, or one that throws
        /// IOException or UnauthorizedAccessException on opening, raises connectionchanged(false).
        /// Other exceptions from port.Open propagate to the caller.
        /// </summary>
        public void Open()
        {
            if (intern_comport != intern_comport1 + intern_comport2)
                return;

            if (string.IsNullOrEmpty(portname))
                return;

            port = new SerialPort(portname, 9600, Parity.None, 8, StopBits.One);
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
            port.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
            port.ErrorReceived += new SerialErrorReceivedEventHandler(port_ErrorReceived);

            //Prüfen das der gewählte COM-Port auch im System verfügbar ist.
            string[] ports = SerialPort.GetPortNames();
            bool found = false;
            foreach (string s in ports)
            {
                if (portname == s)
                    found = true;
            }
            if (!found)
            { 
                connectionchanged(this, false);
                return;
            }

            try
            {
                port.Open();
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
            {
                Console.WriteLine("keine Verbindung möglich");
                connectionchanged(this, false);
                return;
            }
            _continue = true;

            //Ist die Gegenstellte noch nicht verbunden, oder ist die Verbindung verloren gegangen-->versuche verbindung herzustellen...

            timer_enq = new Timer(300);
            timer_enq.Elapsed += new ElapsedEventHandler(timer_enq_Elapsed);
            timer_enq.Start();

            timer_trytoopen = new Timer(1000);
            timer_trytoopen.Elapsed += new ElapsedEventHandler(timer_trytoopen_Elapsed);

        }

        /// <summary>
        /// Success reports connected and restarts ENQ polling. The connected flag is left as it
        /// was, so if a port error cleared it, the next NAK reports the connection again and
        /// rereads the versions.
        /// </summary>
        private void timer_trytoopen_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Close before Open, so a handle left open after a failure is released before the
            // reopen. Until the reopen succeeds this retries every second, unless Close was called.
            if (!_continue)
            {
                timer_trytoopen.Enabled = false;
                return;
            }
            try
            {
                port.Close();
                port.Open();
                connectionchanged(this, true);
                timer_trytoopen.Enabled = false;
                timer_enq.Enabled = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("try to open...." + ex.Message);
            }


        }

        /// <summary>
        /// Clearing connected makes every ENQ tick poll again and lets the next NAK redo the
        /// connect steps, including the version read.
        /// </summary>
        private void port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            connectionchanged(this, false);
            connected = false;
        }


        /// <summary>
        /// Before the first NAK each tick sends an ENQ; while activity is set, ticks send nothing
        /// at all.
        /// </summary>
        private void timer_enq_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (activity == "")
            {

                if (!connected)
                {
                    writeENQ();
                }
                else
                {
                    // Once connected, polling stops after one ENQ. The receive handler turns it
                    // back on after every reply, so the next ENQ waits until the previous answer
                    // has arrived. Polling stops before the ENQ goes out, so a fast reply cannot
                    // turn it on before it is stopped.
                    timer_enq.Enabled = false;
                    writeENQ();
                }
            }
        }
        /// <summary>
        /// Polling pauses while the port's bytes are drained into bBuffer. After parsing it is
        /// switched back on; if a read failed, the buffer is left unparsed, polling stays off and
        /// the reopen timer takes over.
        /// </summary>
        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            timer_enq.Enabled = false;
            connection_open = true;

            while (port.BytesToRead > 0)
            {
                try
                {
                    bBuffer.Add((byte)port.ReadByte());
                }
                catch (System.IO.IOException io)
                {
                    connectionchanged(this, false);
                    timer_enq.Enabled = false;
                    timer_trytoopen.Enabled = true;
                    connection_open = false;
                }
                catch (System.TimeoutException timeout)
                {
                    connectionchanged(this, false);
                    timer_enq.Enabled = false;
                    timer_trytoopen.Enabled = true;
                    connection_open = false;
                }
            }

            if (connection_open)
            {
                ProcessBuffer();
                timer_enq.Enabled = true;
            }

        }
        /// <summary>
        /// Consumes bBuffer from the front: j is never advanced, so each pass looks at the first
        /// byte and each branch either removes bytes or returns to wait for more. activity is
        /// checked before the byte value. Only the receive handler calls this, so every step below,
        /// including the five second wait after a reset, runs on that thread.
        /// </summary>
        private void ProcessBuffer()
        {
            int i = 0;
            int j = 0;
            while (j < bBuffer.Count)
            {
                byte b = bBuffer[j];
                // While a variable read is pending, the next four bytes are taken as its answer
                // whatever their values, even one equal to NAK or STX.
                if (activity == "get_vars_data")
                {

                    if (bBuffer.Count < 4)
                    {
                        Console.WriteLine("Daten nicht vollständig");
                        return;
                    }

                    // Both fields are high byte first: 0x00 0x01 0x00 0x64 gives var 1 and value
                    // 100.
                    ushort var = (ushort)((bBuffer[0] << 8) | (bBuffer[1]));
                    ushort value = (ushort)((bBuffer[2] << 8) | (bBuffer[3]));

                    if (activity_param == 1)
                        application_version = value;

                    if (activity_param == 2)
                        application_revision = value;

                    Console.WriteLine(var + " / " + value);

                    bBuffer.RemoveRange(0, 4);
                    // Clearing activity first lets GetVars(2) set the next state; after the
                    // revision read it stays empty unless the reset below sets it.
                    activity = "";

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
                        // Older means a lower version, or the same version with a lower revision:
                        // against 100/25, a device at 100/24 or 99/40 starts the update, while
                        // 100/25 or 101/0 does not.
                        if ((application_version < motfile_version) || (((application_version == motfile_version) && (application_revision < motfile_revision))))
                        {
                            FlashDownload_Start(this, application_version, application_revision, motfile_version, motfile_revision);
                            // ResetOK is cleared after one use, so a later check resets the device
                            // only if it is set again.
                            if (ResetOK)
                            {
                                DoReset();
                                ResetOK = false;
                            }
                        }
                    }
                }
                else if (b == b_nak)
                {
                    // NAK answers an ENQ when there is no shot. The first NAK while not connected
                    // marks the link up and starts reading version variable 1.
                    bBuffer.RemoveAt(j);
                    Console.WriteLine("kein Schuss (nak)");

                    timer_enq.Enabled = true;

                    if (!connected)
                    {
                        connectionchanged(this, true);
                        connected = true;
                        GetVars(1);
                    }
                }
                else if (b == b_stx)
                {
                    Console.WriteLine("STX");
                    // A shot telegram is 59 bytes starting with STX; with fewer buffered, the
                    // bytes stay for the next receive event.
                    if (bBuffer.Count < 59)
                    {
                        Console.WriteLine("Daten nicht vollständig");
                        return;
                    }
                    Console.WriteLine("Schuss erkannt ...");

                    List<byte> shot = bBuffer.GetRange(0, 59);

                    bBuffer.RemoveRange(0, 59);
                    // The device is acknowledged before parsing, so a telegram whose fields fail
                    // to parse still counts as received.
                    writeACK();

                    processShotdata(shot);

                    timer_enq.Enabled = true;
                }
                else if (b == b_ack)
                {
                    Console.WriteLine("ACK");
                    // Each ACK answers the last command written; the case for the current activity
                    // writes the follow-up bytes and sets the next state, and the ACK byte is
                    // removed after the switch.
                    switch (activity)
                    {
                        case "set_disctype":
                            byte[] disc_type = new byte[] { (byte)Disctype_Type };
                            write(disc_type, "disktype");
                            activity = "";
                            break;
                        case "set_disctype_new":
                            byte[] disctype = new byte[] { (byte)this.Disctype_Type, (byte)this.Disctype_Wait };
                            write(disctype, "disktype new (lg, kurze wartezeit), noch fest eingestellt");
                            activity = "";
                            break;
                        case "get_vars":

                            // The variable number is activity_param when that is 1 or 2, otherwise
                            // 0, and goes out high byte first, so variable 1 is sent as 0x00 0x01.
                            int motfile_param = 0;
                            if (activity_param == 1)
                                motfile_param = 1;

                            if (activity_param == 2)
                                motfile_param = 2;

                            //ist die Versionsvariable angefragt - dann hole Releasevariable
                            //ist die Releasevariable angefragt - dann lese Daten
                            ushort var = (ushort)(motfile_param);
                            int var_byte1 = (var >> 8);
                            int var_byte2 = (var & 0xff);
                            byte[] varb = new byte[] { (byte)var_byte1, (byte)var_byte2 };
                            write(varb, "dc1 und vars lesen - 2");

                            activity = "get_vars_data";

                            break;

                        case "reset":

                            ushort va = 1;
                            // Swapping BitConverter's bytes puts the high byte first on a
                            // little-endian machine: type 1 goes out as 0x00 0x01, and the 32-bit
                            // code below as its four bytes from most to least significant.
                            byte[] type_bytes = BitConverter.GetBytes(va);
                            byte[] reset_type = new byte[] { type_bytes[1], type_bytes[0] };
                            write(reset_type, "type");

                            uint r_code = 0xd6c8bda9;

                            byte[] reset_sec = BitConverter.GetBytes(r_code);
                            byte[] reset_code = new byte[] { reset_sec[3], reset_sec[2], reset_sec[1], reset_sec[0] };
                            write(reset_code, "seccode");

                            // The ACK for type and code leads to reset_done, which waits and then
                            // sends the flash init.
                            activity = "reset_done";

                            break;
                        case "reset_done":
                            Console.WriteLine("reset done... init flash");
                            // activity stays reset_done through the pause until
                            // DoFlashDownload_Init replaces it.
                            Thread.Sleep(5000);
                            DoFlashDownload_Init();

                            break;
                        case "flash_download_init":
                            Console.WriteLine("init done");

                            // The upload waits for an ACK after each block, and ACKs are only seen
                            // on this receive thread, so the upload runs on its own thread and is
                            // released through event_waitforACK.
                            Thread t = new Thread(new ThreadStart(DoFlashDownload_Download));
                            t.Name = "Thread_DownloadFlash";
                            t.Start();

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

                    bBuffer.RemoveAt(j);
                }
                else
                {
                    // Any other byte value is dropped.
                    bBuffer.RemoveAt(j);
                }

                i++;
            }
        }
        /// <summary>
        /// Fields are fixed-position ASCII: value 4 characters at 32, distance 6 at 37, X 5 at 44,
        /// Y 5 at 50. Dots are removed before parsing, so a value of "10.4" becomes 104, in tenths.
        /// Int32.Parse accepts a leading sign and surrounding spaces, so an X of "-0123" gives
        /// -123. A parse failure, or an exception thrown by a NewShotRecieved handler, is swallowed
        /// by the empty catch and no shot is reported.
        /// </summary>
        private void processShotdata(List<byte> shot)
        {
            //////////////////////////////////////////////////////////////////////
            //TRACE_DATA1.telegram=travel_speed zu LVDT_milli_meter konvertieren und in Ausgabe-String schreiben
            //TRACE_DATA1.telegram=LVDT_milli_meter
            //La Spezia: Telegram auf 5 Zeichen erweitert. x und y dadurch nach hinten verschoben
            string xshot_value = System.Text.ASCIIEncoding.ASCII.GetString(shot.GetRange(32, 4).ToArray());
            string xshot_distance = System.Text.ASCIIEncoding.ASCII.GetString(shot.GetRange(37, 6).ToArray());
            string x = System.Text.ASCIIEncoding.ASCII.GetString(shot.GetRange(44, 5).ToArray());
            string y = System.Text.ASCIIEncoding.ASCII.GetString(shot.GetRange(50, 5).ToArray());

            Shot s = new Shot();
            try
            {
                s.Shot_X = Int32.Parse(x);
                s.Shot_Y = Int32.Parse(y);

                //xshot_value enthält einen Punkt an der dritten Stelle und soll den Strig in eine Int wandeln -> Datenverlust
                s.Shot_Value = Int32.Parse(xshot_value.Replace(".", ""));
                s.Shot_Distance = Int32.Parse(xshot_distance.Replace(".", ""));

                // The shot time is taken on receipt, not from the telegram; its millisecond part
                // is stored again in Shot_Datetime_MS.
                DateTime now = DateTime.Now;
                s.Shot_Datetime = now;
                s.Shot_Datetime_MS = now.Millisecond;
                Console.WriteLine("Schuss erkannt: " + s.ToString());

                NewShotRecieved(this, s);
            }
            catch
            {
                 
            }
        }

        /// <summary>
        /// connected, activity and bBuffer keep their values; Open does not reset them either.
        /// </summary>
        public void Close()
        {
            // Polling and the reopen attempts stop first, so the closed port is not opened again.
            _continue = false;
            timer_enq.Enabled = false;
            timer_trytoopen.Enabled = false;
            port.Close();
        }
        private void writeENQ()
        {
            byte[] enqBuffer = new byte[] { b_enq };
            write(enqBuffer, "enq");
        }
        public void WriteACK()
        {
            writeACK();
        }
        private void writeACK()
        {
            byte[] ackBuffer = new byte[] { b_ack };
            write(ackBuffer, "ack");
        }

        private void writeDC1()
        {
            byte[] buf = new byte[] { b_dc1 };
            write(buf, "dc1");
        }
        /// <summary>
        /// Sends 0x11 0x00 0x01, DC1 and command 1 high byte first; the device's ACK then makes
        /// ProcessBuffer send the single Disctype_Type byte.
        /// </summary>
        public void WriteScheibenkennung()
        {
            ushort value = this.dc1_disctype_old;
            int byte1=(value >> 8);
            int byte2 = (value & 0xff);

            byte[] buf = new byte[] { b_dc1, (byte)byte1, (byte)byte2 };
            // Set before writing, so the ACK for this DC1 command sends the single disctype byte.
            activity = "set_disctype";
            write(buf, "dc1 und disctype new");
        }
        /// <summary>
        /// Starts a read: DC1 and 4020 now, the variable number on the ACK, then four answer bytes.
        /// Only sources 1 and 2 fill a version field; 1 chains to 2, and 2 ends in the firmware
        /// check.
        /// </summary>
        public void GetVars(int source)
        {
            ushort value = this.dc1_getvars;
            int byte1 = (value >> 8);
            int byte2 = (value & 0xff);

            byte[] buf = new byte[] { b_dc1, (byte)byte1, (byte)byte2 };

            //setze activity und activity_param
            activity = "get_vars";
            activity_param = source;
            write(buf, "dc1 und vars lesen");
        }
        /// <summary>
        /// First step of the chain reset, reset_done, init, upload: sends DC1 with 4022, and its
        /// ACK sends the reset type and code.
        /// </summary>
        public void DoReset()
        {

            ushort rst = this.dc1_reset;

            byte[] _rst = BitConverter.GetBytes(rst);
            byte[] buf = new byte[] 
                { 
                    b_dc1, 
                    _rst[1], 
                    _rst[0]
                };

            activity = "reset";

            write(buf, "reset");
        }
        /// <summary>
        /// Sends DC1 with 4023; its ACK starts the upload thread. Reached directly from FlashUpdate
        /// without reset, or five seconds after the ACK for the reset type and code.
        /// </summary>
        public void DoFlashDownload_Init()
        {
            ushort rst = this.dc1_init;
            byte[] _rst = BitConverter.GetBytes(rst);
            byte[] buf = new byte[] 
                { 
                    b_dc1, 
                    _rst[1], 
                    _rst[0] 
                };


            activity = "flash_download_init";
            write(buf, "flash_download_init");
        }

        
        /// <summary>
        /// When true, an outdated version found during the connect check resets the device at once,
        /// which leads on to the flash upload.
        /// </summary>
        public bool ResetOK { get; set; }
        /// <summary>
        /// Firmware file for the upload; when null, Devices\flash_91.mot under Application_Path is
        /// used.
        /// </summary>
        public string ExternMotFile { get; set; }
        /// <summary>
        /// With withreset the device is reset first and the init follows the reset's ACK and a five
        /// second pause; without it the init goes out at once. Either way the upload starts when
        /// the init is ACKed.
        /// </summary>
        public void FlashUpdate(string motfile, bool withreset)
        {
            this.ExternMotFile = motfile;
            if (withreset)
            {
                DoReset();
                return;
            }
            else
            {
                DoFlashDownload_Init();
            }


        }
        /// <summary>
        /// One per target, so an ACK releases only this target's upload.
        /// </summary>
        private AutoResetEvent event_waitforACK = new AutoResetEvent(false);
        /// <summary>
        /// Runs on its own thread: sends start and end address as four bytes each, most significant
        /// first, waits for one ACK, then sends the data in blocks of up to 32 bytes with an ACK
        /// wait after each, and ends with an XOR byte and a 32-bit sum. Each wait returns only when
        /// the receive handler sees an ACK while activity is flash_download_download.
        /// </summary>
        private void DoFlashDownload_Download()
        {
            activity = "flash_download_download";

            //lese Firmware ein
            MotFile motfile = new MotFile();

            //haben wir eine aktuelle Firmware übergeben?
            if (ExternMotFile != null)
            {
                motfile.Path = this.ExternMotFile;
            }
            else
            {
                motfile.Path = Application_Path + "\\" + "Devices\\flash_91.mot";
            }

            uint sa = motfile.StartAddress;
            byte[] start_address = BitConverter.GetBytes(sa);
            byte[] buf = new byte[] 
                { 
                    start_address[3],
                    start_address[2],
                    start_address[1],
                    start_address[0]
                };


            write(buf, "startaddress: " + (motfile.StartAddress).ToString());


            uint ea = motfile.EndAddress;
            byte[] end_address = BitConverter.GetBytes(ea);
            byte[] endbuf = new byte[] 
                { 
                    end_address[3],
                    end_address[2],
                    end_address[1],
                    end_address[0]
                };
            write(endbuf, "endaddress: " + (motfile.EndAddress).ToString());


            //warte auf ACK
            Console.WriteLine("wait for address-ack....");
            // One ACK covers both address writes.
            event_waitforACK.WaitOne(); //blockt andere anweisungen bis das ack vom talrefen kommt...

            Console.WriteLine("continue....");

            //schreibe Daten
            int chcksmxor = 0;
            int chcksmsum = 0;
            // Blocks start every 32 bytes and the last is shorter: 70 bytes go out as 32, 32 and
            // 6.
            for (int i = 0; i < motfile.Data.Count; i = i + 32)
            {
                //in der For-schleife wird immmer ein Datenblock komplett verarbeitet
                int count = Math.Min(32, motfile.Data.Count - i);

                byte[] data = new byte[count];

                var xstring = "";
                int k = 0;
                for (int j = i; j < count + i; j++)
                {
                    data[k] = (byte)motfile.Data[j];

                    xstring = xstring + motfile.Data[j];

                    // XOR and sum run over every byte of the whole file, not per block.
                    chcksmxor = chcksmxor ^ motfile.Data[j];
                    chcksmsum = chcksmsum + motfile.Data[j];

                    k = k + 1;

                    // Percent of bytes handled so far: with 200 bytes, after index 49 it is 100 /
                    // (200 / 50) = 25.
                    this.FlashDownload_ProgressChanged(this, (100 / (((float)motfile.Data.Count) / (j + 1))));
                }

                write(data, "flash_download: " + i + " " + data.Length + " " + xstring);
                //warte auf ACK

                Console.WriteLine("wait for send-ack....");
                event_waitforACK.WaitOne(); //blockt andere anweisungen bis das ack vom talrefen kommt...
                Console.WriteLine("continue....");



            }

            // Set before the checksums go out, so their ACK raises FlashDownload_Done.
            activity = "flash_download_download_done";

            Console.WriteLine("checksumme xor: " + chcksmxor);
            // The cast keeps only the low 8 bits of the XOR.
            byte[] chksmxor = new byte[] { (byte)chcksmxor };
            write(chksmxor, "checksumXOR");

            Console.WriteLine("checksumme sum: " + chcksmsum);
            // The sum passes through its decimal text to a uint and goes out most significant byte
            // first on a little-endian machine: a sum of 300 is sent as 0x00 0x00 0x01 0x2C.
            byte[] chksmsum = BitConverter.GetBytes(UInt32.Parse(chcksmsum.ToString()));
            byte[] chksmsumbuf = new byte[] 
                { 
                    chksmsum[3],
                    chksmsum[2],
                    chksmsum[1],
                    chksmsum[0]
                };

            write(chksmsumbuf, "checksumSUM");

        }
        /// <summary>
        /// BitArray.CopyTo puts bit 0 in the low bit of the first byte, so 10 bits give two bytes
        /// with bits 8 and 9 in the low bits of the second.
        /// </summary>
        public static byte[] BitArrayToByteArray(System.Collections.BitArray bits)
        {
            // Bits beyond a whole number of bytes fill one more byte of the result.
            byte[] ret = new byte[(bits.Length + 7) / 8];
            bits.CopyTo(ret, 0);
            return ret;
        }
        /// <summary>
        /// Every outgoing byte passes through here. On an IOException, a timeout or an
        /// InvalidOperationException, such as from a closed port, it reports disconnected, stops
        /// polling and starts the reopen timer; the caller is not told and goes on with its next
        /// step. Other exceptions propagate.
        /// </summary>
        private void write(byte[] bytes, string info)
        {

            Console.WriteLine("---: " + info);
            if (info == "")
                Console.Write("keine info");
            
            if (info == "disktype")
                Console.Write("disktype");

            try
            {
                port.Write(bytes, 0, bytes.Length);
            }
            catch (System.IO.IOException ex)
            {
                connectionchanged(this, false);
                timer_enq.Enabled = false;
                timer_trytoopen.Enabled = true;

                Console.WriteLine("ioex write " + ex.Message);
            }
            catch (System.TimeoutException ex)
            {
                connectionchanged(this, false);
                timer_enq.Enabled = false;
                timer_trytoopen.Enabled = true;
                Console.WriteLine("toex write " + ex.Message);
            }
            catch (System.InvalidOperationException ex)
            {
                connectionchanged(this, false);
                timer_enq.Enabled = false;
                timer_trytoopen.Enabled = true;
                Console.WriteLine("toex write " + ex.Message);
            }


        }

        /// <summary>
        /// Logs the info text as write does but sends nothing to the port.
        /// </summary>
        private void write_dummy(byte[] bytes, string info)
        {

            var bos = new System.Collections.BitArray(bytes);
            Console.WriteLine("---: " + info);
            if (info == "")
                Console.Write("keine info");

            foreach (bool bit in bos)
            {
            }
            Console.WriteLine("----");


        }


    }
}
