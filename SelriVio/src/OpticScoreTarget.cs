using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Collections;
using System.IO;
using System.Timers;
using System.Threading;


namespace SelriVio
{
    /// <summary>
    /// OpticScoreTarget Class
    /// contains all functions and event to control an OpticScoreTarget
    /// </summary>
    public class OpticScoreTarget
    {
        private SerialPort port; // Object to control the serial port
        private string portname; // local value to store the portname        

        private bool _continue; // local value for the connection-processing-data loop

        // events 
        /// <summary>
        /// event NewShotRecieved
        /// </summary>
        public event newShotRecieved_EventHandler NewShotRecieved;
        /// <summary>
        /// event connectionchanged
        /// </summary>
        public event connected_EventHandler connectionchanged;
        /// <summary>
        /// event FlashDownload_Start
        /// </summary>
        public event flashdownload_start_Eventhandler FlashDownload_Start;
        /// <summary>
        /// event FlashDownload_ProgressChanged
        /// </summary>
        public event flashdownload_progresschanged_Eventhandler FlashDownload_ProgressChanged;
        /// <summary>
        /// event FlashDownload_Done
        /// </summary>
        public event flashdownload_done_Eventhandler FlashDownload_Done;

        /// <summary>
        /// application version (set by GetVars)
        /// </summary>
        public int Application_Version
        {
            get
            {
                return this.application_version;
            }
        }
        /// <summary>
        /// application revision (set by GetVars)
        /// </summary>
        public int Application_Revision
        {
            get
            {
                return this.application_revision;
            }
        }
        /// <summary>
        /// disc type to send
        /// </summary>
        public int Disctype_Type
        { get; set; }
        /// <summary>
        /// wait value to settle in ms for disc type to use
        /// </summary>
        public int Disctype_Wait
        { get; set; }
        /// <summary>
        /// path for the mot file to use for update
        /// </summary>
        public string Application_Path
        { get; set; }
        /// <summary>
        /// local value to store the portname
        /// </summary>
        public string Portname
        {
            get { return this.portname; }
            set
            {
                this.portname = value;
            }
        }

        private string intern_comport = "COM1"; // local value for the comport used when the device have to connect

        private List<byte> bBuffer = new List<byte>(); // Read-Buffer, in which incomming data is stored
        private System.Timers.Timer timer_enq = new System.Timers.Timer(200);
        private System.Timers.Timer timer_trytoopen = new System.Timers.Timer(200);

        // Steuerzeichen
        byte b_stx = 0x02, b_enq = 0x05, b_ack = 0x06, b_dc1 = 0x11, b_nak = 0x15, b_etb = 0x17;
        // Commands
        private UInt16 dc1_getvars = 0x03FC, dc1_reset = 0x03FE, dc1_init = 0x03FF, dc1_disctype_new = 0x04, dc1_disctype_old = 0x01;

        // version ident
        private int application_version;
        private int application_revision;
        // connectionstatus
        private bool connected;
        // activity-parameter
        private int activity_param;
        // version to use
        private int motfile_version = 1;
        private int motfile_revision = 1;

        private string activity = ""; // activity identifier...

        private string intern_comport2 = "COMPORT_KEY_PART2";
        private string intern_comport1 = "COMPORT_KEY_PART1";
        
        /// <summary>
        /// Creates a new instance of OpticScoreTarget
        /// </summary>
        /// <param name="comport">comport identifier</param>
        public OpticScoreTarget(string comport)
        {
            this.intern_comport = comport;
        }
        /// <summary>
        /// Connect
        /// </summary>
        public void Open()
        {
            // security... only devices with the internal comport will be managed....
            string org = this.intern_comport1 + this.intern_comport2;
            // Open does nothing unless the identifier given to the constructor equals the two key
            // parts joined.
            if (this.intern_comport != org)
                return;

            // check portname isset..
            if (string.IsNullOrEmpty(portname))
                return;
            // Initialisieren        
            this.port = new SerialPort(this.portname, 9600, Parity.None, 8, StopBits.One);           

            // Lesetimeout
            this.port.ReadTimeout = 500;
            this.port.WriteTimeout = 500;

            // Datareceived abfangen
            this.port.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);

            // Error abfangen
            this.port.ErrorReceived += new SerialErrorReceivedEventHandler(port_ErrorReceived);
                       
            // Testen ob es den Comport gibt.
            string[] available = SerialPort.GetPortNames();
            bool exist = false;
            foreach (string full in available)
            {
                if (this.portname == full)
                    exist = true;
            }
            // A port that is not listed raises connectionchanged(false) and leaves the port
            // unopened.
            if (!exist)
            {
                // fire eventhandler: keine Verbindung
                this.connectionchanged(this, false);
                return;
            }
            // if we get here the the port exist
            try
            {
                this.port.Open();                
            }
            catch (IOException)
            {
                Console.WriteLine("keine Verbindung möglich");
                this.connectionchanged(this, false);
                return;
            } 
            catch
            {
                Console.WriteLine("Keine Verbindung möglich.");
                this.connectionchanged(this, false);
                return;
            }
            this._continue = true;

            // starte timer
            this.timer_enq = new System.Timers.Timer(200);
            this.timer_enq.Elapsed += new ElapsedEventHandler(timer_enq_Elapsed);
            this.timer_enq.Start();

            // This timer is created stopped. The read and write error handlers enable it to retry
            // once a second.
            this.timer_trytoopen = new System.Timers.Timer(1000);
            this.timer_trytoopen.Elapsed += new ElapsedEventHandler(timer_trytoopen_Elapsed);

        }

        void timer_trytoopen_Elapsed(object sender, ElapsedEventArgs e)
        {
            // After Close the port stays closed: the attempts stop.
            if (!this._continue)
            {
                this.timer_trytoopen.Enabled = false;
                return;
            }
            try
            {
                // Closing first resets a port left in a failed state. On success polling resumes
                // and retrying stops.
                this.port.Close();
                this.port.Open();

                this.connectionchanged(this, true);

                this.timer_trytoopen.Enabled = false;
                this.timer_enq.Enabled = true;

            }
            catch(Exception ex)
            {
                Console.WriteLine("try to open...." + ex.Message); 
            }
        }
            
        void port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            this.connectionchanged(this, false);
            this.connected = false;
        }

        void timer_enq_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The poll is sent only when activity is empty, so it never interleaves with a command
            // exchange.
            if (this.activity == "")
                this.writeENQ(); // hallo? .... ausweis?
        }
        
        // eCock reagiert
        void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Polling pauses while the buffer is filled and processed.
            this.timer_enq.Enabled = false;

            bool allok = true;
            while (this.port.BytesToRead > 0)
            {
                try
                {
                    // Bytes collect in bBuffer across events. A frame may arrive split over
                    // several DataReceived calls.
                    bBuffer.Add((byte)this.port.ReadByte());
                }
                catch (IOException)
                {
                    this.connectionchanged(this, false);
                    this.timer_enq.Enabled = false;
                    this.timer_trytoopen.Enabled = true;
                    allok = false;
                }
                catch (TimeoutException)
                {
                    this.connectionchanged(this, false);
                    this.timer_enq.Enabled = false;
                    this.timer_trytoopen.Enabled = true;
                    allok = false;
                }
                // weiter machen....
            }

            // After a read error the buffered bytes stay unprocessed until the next event.
            if (allok)
            {
                this.ProcessBuffer();
                this.timer_enq.Enabled = true;
            }
        }

        // evaluate data...
        private void ProcessBuffer()
        {
            int readBytes = 0; // Receive Buffer Position

            // Puffer abarbeiten (von Beginn an)
            // um die Kommunikation  als Master anzuwenden, wurden Abfragen herausgenommen, 
            // da selber aktiv abgefragt wird.
            while (readBytes < bBuffer.Count)
            {
                byte cByte = bBuffer[readBytes];

                // Ensure they are used in binary mode and not charater, though in binary mode

                # region activity_version_binary

                // wenn eine binäre versionsnummer zu erwarten ist...
                if (this.activity == "get_vars_data")
                {
                    // After a get-vars request the reply is 4 bytes at the start of the buffer:
                    // two big-endian 16-bit words. Only the second word is kept.
                    if (bBuffer.Count < 4)
                    {
                        Console.WriteLine("Daten nicht vollständig");
                        return;
                    }

                    UInt16 var1 = (UInt16)((bBuffer[0] << 8) | bBuffer[1]);
                    UInt16 var2 = (UInt16)((bBuffer[2] << 8) | bBuffer[3]);
                    
                    if (this.activity_param == 01)
                        this.application_version = var2;
                    if (this.activity_param == 02)
                        this.application_revision = var2;

                    Console.WriteLine(var1 + " / " + var2);                    
                    bBuffer.RemoveRange(0, 4);

                    // test for the next step...
                    this.activity = "";

                    // This is a two-step chain. Parameter 1 stores the version and requests
                    // parameter 2. Parameter 2 stores the revision and sets 3, which triggers the
                    // comparison.
                    if(this.activity_param == 01)
                        this.GetVars(02);
                    else if(this.activity_param == 02)                    
                        this.activity_param = 03;

                    // if we have to vars... lets test....
                    if (this.activity_param == 03)
                    {
                        // Flashing starts when the device is older than
                        // motfile_version.motfile_revision. For example, device 1.0 against file
                        // 1.1 triggers a reset, while 1.1 or 2.0 does not.
                        if (this.application_version < this.motfile_version || (this.application_version == this.motfile_version && this.application_revision < this.motfile_revision))
                        {
                            this.DoReset();
                            this.FlashDownload_Start(this, this.application_version, this.application_revision,
                                this.motfile_version, this.motfile_revision);
                        }
                    }
                }

                #endregion

                // wenn kein doppelter startbyte...
                else if (cByte == this.b_nak)
                {
                    // Antwort-Indikator löschen
                    bBuffer.RemoveAt(readBytes);

                    // wenn diese Activity nicht da ist, ist evtl. ein Timeout aufgetreten.
                    // und das Display braucht neue Infos...
                    if (!this.connected)
                    {
                        this.connectionchanged(this, true);
                        this.connected = true;

                        this.GetVars(01);
                    }
                }
                // start byte... kann schuss sein....
                else if (cByte == this.b_stx)
                {
                    Console.WriteLine("STX");
                    // A shot frame is 59 bytes starting with STX. Processing stops and waits for
                    // more data until all of them are buffered.
                    if (bBuffer.Count < 59)
                    {
                        Console.WriteLine("Daten nicht vollständig");
                        return;
                    }
                    Console.WriteLine("Schuss erkannt ...");
                    List<byte> shot = bBuffer.GetRange(0, 59);
                    this.processShotdata(shot);

                    // The frame is removed before the ACK is sent. The ACK tells the device the
                    // shot was taken.
                    bBuffer.RemoveRange(0, 59);
                    
                    // ACK Zeichen mit Kennung des Displayspezifischen Codes senden
                    this.writeACK();
                }
                else if (cByte == this.b_ack)
                {
                    Console.WriteLine("ACK");
                    switch (activity)
                    {
                        // DC1 + 0x05 = aktuelle Scheibe anzeigen
                        case "set_disctype":
                            // schreibe neue Scheibenkennung
                            // wird angewendet, wenn das Gerät die Scheibenkennung pro schuss neu anbietet
                            // (derzeit ja eigentlich nicht mehr, da es sich nicht mehr an die vorgabe hält)
                            // mittlerweile nicht mehr benötigt.
                            byte mode1 = 0x01; // Scheibe 
                            byte[] values = new byte[] { mode1 };
                            this.write(values, "disktype");
                            activity = "";
                            break;
                        // DC1 + 0x04=    
                        case "set_disctype_new":
                            // Both values are cast to a single byte, so only the low 8 bits are
                            // sent.
                            byte mode2 = (byte)this.Disctype_Type;
                            byte wait = (byte)this.Disctype_Wait;
                            byte[] values2 = new byte[] { mode2, wait };
                            this.write(values2, "disktype new (lg, kurze wartezeit), noch fest eingestellt");
                            activity = "";
                            break;

                        // DC1 + 0x03FC oder 0x03FD = Thread für Versions-Infos starten
                        case "get_vars":
                            // Kommando-ByteArray vorbereiten:
                            UInt16 ivalue = (UInt16)this.activity_param;
                            // The parameter is sent high byte first. For example, 2 goes out as
                            // 0x00 0x02.
                            int imsb = ivalue >> 8;
                            int ilsb = ivalue & 255; // evtl anpassen...

                            byte[] mvalues = new byte[2];
                            mvalues[0] = (byte)imsb;
                            mvalues[1] = (byte)ilsb;

                            // schicke Kommando
                            this.write(mvalues, "dc1 und vars lesen - 2");
                            activity = "get_vars_data";

                            break;
                        // Devices-Modus einstellen. Display wechselt in einen Zustand in dem man Parameter einstellen kann, 
                        // also wird im Moment das Programmieren vorbereitet 
                        case "reset":

                            // nun "von Hand" realisieren...

                            // Reset mit 5-Byte-Methode starten...
                            UInt16 type = 0x0001;
                            // BitConverter gives little-endian bytes on this platform, so index 1
                            // is the high byte. 0x0001 is sent as 0x00 0x01.
                            byte[] bytes = BitConverter.GetBytes(type);
                            byte[] vtype = new byte[2];
                            vtype[0] = bytes[1]; // msb
                            vtype[1] = bytes[0];
                            this.write(vtype, "type");

                            // The 4-byte code is sent high byte first, following the reset type.
                            UInt32 seccode = 0xD6B1ECE9;
                            byte[] bytes1 = BitConverter.GetBytes(seccode);
                            byte[] vseccode = new byte[4];
                            vseccode[0] = bytes1[3];
                            vseccode[1] = bytes1[2];
                            vseccode[2] = bytes1[1];
                            vseccode[3] = bytes1[0];
                            this.write(vseccode, "seccode");

                            this.activity = "reset_done";
                            break;
                        case "reset_done":
                            // <DC1> 1022 is send
                            Console.WriteLine("reset done... init flash");
                            // This sleep runs on the serial event thread, so no data is processed
                            // for 5 seconds before the init command.
                            Thread.Sleep(5000);                              
                            this.DoFlashDownload_Init();
                            break;                                                        
                        // Wird dann benötigt, sobald das Display meldet, dass er im Programmiermodus ist...
                        case "flash_download_init":
                            // <DC1>1023 ist send
                            Console.WriteLine("init done");
                            // Download in 2nd thread...
                            Thread td = new Thread(this.DoFlashDownload_Download);
                            td.Name = "Thread_DownloadFlash";
                            td.Start();

                            // no <ACK> is send to continue, because its not needed later
                            break;
                        case "flash_download_download":

                            // <ACK> is send within the thread
                            Console.WriteLine("flash download download - ack");
                            // Releases DoFlashDownload_Download so it sends the next block.
                            event_waitforACK.Set();

                            break;
                        case "flash_download_download_done":
                            this.FlashDownload_Done(this);
                            this.activity = "";
                            break;
                    }
                    // Only the ACK byte itself is removed; any following bytes are processed in
                    // the next loop pass.
                    bBuffer.RemoveAt(readBytes);
                }
                // any other byte is dropped
                else
                {
                    bBuffer.RemoveAt(readBytes);
                }
            }
        }

        /// <summary>
        /// interne Methode die ein Objekt shot anhand der kompletten Schuss-Daten erstellt
        /// und per Event bekannt macht.
        /// </summary>
        /// <param name="shot">Full-Shot-List (59 Byte)</param>
        private void processShotdata(List<byte> shot)
        {
            // Fields are fixed ASCII slices of the 59-byte frame. Dots are removed before parsing.
            // For example, "10.5" becomes 105.
            string value1 = System.Text.Encoding.ASCII.GetString(shot.GetRange(32, 4).ToArray());
            string value2 = System.Text.Encoding.ASCII.GetString(shot.GetRange(37, 6).ToArray());
            string value3 = System.Text.Encoding.ASCII.GetString(shot.GetRange(44, 5).ToArray());
            string value4 = System.Text.Encoding.ASCII.GetString(shot.GetRange(50, 5).ToArray());

            Shot myshot = new Shot();
            // If any field fails to parse, the exception is swallowed and no event is raised for
            // that shot.
            try
            {
                myshot.Shot_X = Int32.Parse(value3);
                myshot.Shot_Y = Int32.Parse(value4);
                myshot.Shot_Value = Int32.Parse(value1.Replace(".", ""));
                myshot.Shot_Distance = Int32.Parse(value2.Replace(".", ""));
                DateTime now = DateTime.Now;
                myshot.Shot_Datetime = now;
                // The time is taken on reception, not from the frame.
                myshot.Shot_Datetime_MS = now.Millisecond;

                Console.WriteLine("Schuss erkannt: " + myshot.ToString());

                this.NewShotRecieved(this, myshot);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Close the comm port...
        /// </summary>
        public void Close()
        {
            try
            {
                // Stop timerenq and the reconnect attempts:
                this._continue = false;
                this.timer_enq.Enabled = false;
                this.timer_trytoopen.Enabled = false;

                this.port.Close();
                this.port.Dispose();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        // Device Commands (daher nicht im DC1-Block, den man aber theoretisch auch noch unterbringen könnte)
        /// <summary>
        /// Sendet <ENQ>
        /// </summary>
        private void writeENQ()
        {
            byte[] mvalues = { this.b_enq };
            this.write(mvalues, "enq");
        }
        /// <summary>
        /// Sendet <ACK>
        /// </summary>
        public void WriteACK()
        {
            this.writeACK();
        }
        private void writeACK()
        {
            byte[] mvalues = { this.b_ack };
            this.write(mvalues, "ack");
        }
        private void writeDC1()
        {
            byte[] mvalues = { this.b_dc1 };
            this.write(mvalues, "dc1");
        }

        // Stellt DC1 mit dem Kommando-Modus 0x04 ein 

        /// <summary>
        /// Sendet DC1 mit dem Kommando für die neue Scheibenkennung
        /// </summary>
        public void WriteScheibenkennung()
        {
            UInt16 ivalue = this.dc1_disctype_new;

            // LSB und HSB trennen...
            int imsb = ivalue >> 8;
            int ilsb = ivalue & 255; // evtl anpassen...

            // Sende (DC1)
            byte[] mvalues = new byte[3];
            mvalues[0] = this.b_dc1;
            mvalues[1] = (byte)imsb;
            mvalues[2] = (byte)ilsb;


            this.activity = "set_disctype_new";

            this.write(mvalues, "dc1 und disctype new");
        }

        /// <summary>
        /// Sende Get-Vars
        /// </summary>
        /// <param name="source">version identifier (1 = version, 2 = revision)</param>
        public void GetVars(int source)
        {
            UInt16 ivalue = this.dc1_getvars;

            // LSB und HSB trennen...
            int imsb = ivalue >> 8;
            int ilsb = ivalue & 255; // evtl anpassen...

            // Sende (DC1)
            byte[] mvalues = new byte[3];
            mvalues[0] = this.b_dc1;
            mvalues[1] = (byte)imsb;
            mvalues[2] = (byte)ilsb;

            // activity and activity_param are set before writing so the reply is matched to this
            // request.
            this.activity = "get_vars";
            this.activity_param = source;
            this.write(mvalues, "dc1 und vars lesen");
        }

        /// <summary>
        /// Sendet DC1 mit dem Rest-Kommando (0x03FE))
        /// bei einigen Geräte-Versionen haut das nicht hin, dann wird 5-Bytemäßig gesendet...
        /// </summary>
        public void DoReset()
        {
            UInt16 ivalue = this.dc1_reset;

            byte[] bytes = BitConverter.GetBytes(ivalue);

            // Sende (DC1)
            byte[] mvalues = new byte[3];
            mvalues[0] = this.b_dc1;
            mvalues[1] = bytes[1]; // msb
            mvalues[2] = bytes[0];

            // Set before the write so the ACK is handled as the reset step.
            this.activity = "reset";
            this.write(mvalues, "reset");
        }
        /// <summary>
        /// Sendet DC1 mit dem Init Kommando (0x03FF))
        /// </summary>
        public void DoFlashDownload_Init()
        {
            UInt16 ivalue = this.dc1_init;

            byte[] bytes = BitConverter.GetBytes(ivalue);

            // Sende (DC1)
            byte[] mvalues = new byte[3];
            mvalues[0] = this.b_dc1;
            mvalues[1] = bytes[1]; // msb
            mvalues[2] = bytes[0];

            this.activity = "flash_download_init";
            this.write(mvalues, "flash_download_init");
        }
        /// <summary>
        /// Sendet die Daten aus der TMO-Datei durch den ACK-Modus an das Gerät
        /// </summary>
        private void DoFlashDownload_Download()
        {
            this.activity = "flash_download_download";

            // Read MOT-File...
            MotFile mot = new MotFile();
            // The image is always Devices\flash_91.mot under Application_Path.
            mot.Path = this.Application_Path + "\\Devices\\flash_91.mot";



            // start address
            uint value = mot.StartAddress;
            byte[] bytes = BitConverter.GetBytes(value);

            byte[] vaddr = new byte[4];
            // Addresses go out big-endian. For example, 0x00001000 is sent as 00 00 10 00.
            vaddr[0] = bytes[3];
            vaddr[1] = bytes[2];
            vaddr[2] = bytes[1];
            vaddr[3] = bytes[0];
            this.write(vaddr, "startaddress: " + mot.StartAddress);

            // end address
            value = mot.EndAddress;
            bytes = BitConverter.GetBytes(value);

            vaddr[0] = bytes[3];
            vaddr[1] = bytes[2];
            vaddr[2] = bytes[1];
            vaddr[3] = bytes[0];
            this.write(vaddr, "endaddress: " + mot.EndAddress);

            Console.WriteLine ("wait for address-ack....");
            // Blocks until the device ACKs both addresses. The ACK arrives through the
            // "flash_download_download" case.
            event_waitforACK.WaitOne ();
            Console.WriteLine ("continue....");


            int checksum = 0;  // XOR
            int checksum2 = 0; // SUM

            int count1 = mot.Data.Count;
            // Data goes out in blocks of 32 with an ACK wait after each. For example, 70 bytes are
            // sent as 32, 32 and 6.
            for (int i = 0; i < count1; i+=32)
            {
                int count2 = Math.Min(32, count1 - i);
                byte[] mvalues = new byte[count2];
                string debug = "";

                // array bauen
                int k = 0;
                for(int j = i; j < count2 + i;j++)
                {
                    mvalues[k] = (byte)mot.Data[j];

                    debug += mot.Data[j];
                    // XOR and sum run over every data byte. The XOR of byte values always stays
                    // below 256.
                    checksum = checksum ^ mot.Data[j];
                    checksum2 += mot.Data[j];
                    k++;

                    // Progress is (j+1)*100/count1. For example, byte 16 of 64 gives 25.
                    this.FlashDownload_ProgressChanged(this, 100f / (count1 / (j + 1f)));
                }

                this.write (mvalues, "flash_download: " + i + " " + mvalues.Length + " " + debug);

                Console.WriteLine ("wait for send-ack....");
                event_waitforACK.WaitOne ();
                Console.WriteLine ("continue....");
            }

            // Set before the checksums go out, so their ACK raises FlashDownload_Done.
            this.activity = "flash_download_download_done";

            Console.WriteLine("checksumme xor: " + checksum);
            // 'Checksumme (xor) schicken
            byte[] checksum1box = new byte[1];
            checksum1box[0] = (byte)checksum;
            this.write(checksum1box, "checksumXOR");


	        // 'Die 2. Checksumme mit SUM abschicken, als Langint
            bytes = BitConverter.GetBytes(uint.Parse(checksum2.ToString()));
            Console.WriteLine("checksumme sum: " + checksum2);
            byte[] vaddr2 = new byte[4];
            vaddr2[0] = bytes[3];
            vaddr2[1] = bytes[2];
            vaddr2[2] = bytes[1];
            vaddr2[3] = bytes[0];
            this.write(vaddr2, "checksumSUM");
        }

        /// <summary>
        /// BitArray in Byte-Array umwandeln
        /// </summary>
        /// <param name="bits"></param>
        /// <returns></returns>
        public static byte[] BitArrayToByteArray(BitArray bits)
        {
            // Bits beyond a multiple of 8 fill one more byte of the result.
            byte[] ret = new byte[(bits.Length + 7) / 8];
            bits.CopyTo(ret, 0);
            return ret;
        }

        /// <summary>
        /// Schreibt die Byte-Daten an den Port
        /// </summary>
        /// <param name="bytes">Daten</param>
        /// <param name="info">Infoausgabe</param>
        private void write(byte[] bytes, string info)
        {
            // Debug-Infos
            if (info == "")
                Console.Write("keine info");
            if (info == "disktype")
                Console.Write("disktype");

            try
            {
                // Write failures switch from polling to the reconnect timer and report the
                // connection as lost.
                this.port.Write(bytes, 0, bytes.Length);
            }
            catch(IOException ioex)
            {
                this.connectionchanged(this, false);
                this.timer_enq.Enabled = false;
                this.timer_trytoopen.Enabled = true;
                Console.WriteLine("ioex write " + ioex.Message);
            } 
            catch (TimeoutException toex)
            {
                this.connectionchanged(this, false);
                this.timer_enq.Enabled = false;
                this.timer_trytoopen.Enabled = true;
                Console.WriteLine("toex write " + toex.Message);
            }
            catch (InvalidOperationException iopex)
            {
                this.connectionchanged(this, false);
                this.timer_enq.Enabled = false;
                this.timer_trytoopen.Enabled = true;
                Console.WriteLine("toex write " + iopex.Message);
            }
        }
        /// <summary>
        /// dummy funktion zum debuggen von binären byte-arrays
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="info"></param>
        private void write_dummy(byte[] bytes, string info)
        {
            BitArray myba = new BitArray(bytes);
            Console.WriteLine("---: " + info);
            if (info == "")
                Console.Write("keine info");
            foreach (Boolean bit in myba)
            {
            }
            Console.WriteLine("----");
        }
        /// <summary>
        /// Controll-Wert, one per target, so an ACK releases only this target's upload
        /// </summary>
        private AutoResetEvent event_waitforACK = new AutoResetEvent(false);
    }
}
