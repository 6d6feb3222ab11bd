using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.IO;

namespace SelriVio
{
    /// <summary>
    /// MOT File Data Structure
    /// </summary>
    class MotFile
    {
        /// <summary>
        /// Empty until Path is assigned; the file is parsed only through the Path setter.
        /// </summary>
        private string path = "";

        /// <summary>
        /// Gets the mot file path
        /// </summary>
        public string Path
        {
            get { return this.path; }
            set
            {
                this.path = value;

                // Each assignment reads the whole file at once. It adds the bytes to Data and
                // widens StartAddress and EndAddress.
                this.set_infos();
            }
        }
        /// <summary>
        /// Actual Start Address of data
        /// 0xFFFFFFFF = undefined
        /// </summary>
        public uint StartAddress = 0xFFFFFFFF;
        /// <summary>
        /// Actual End Address of data
        /// </summary>
        public uint EndAddress = 0;
        /// <summary>
        /// List of datas (value max 255) 
        /// </summary>
        public List<int> Data = new List<int>();

        /// <summary>
        /// Set all data in Data
        /// </summary>
        /// <param name="line">sting value with a hex datatpe (2 chars = one byte)</param>
        private void set_data(string line)
        {
            // Schleifenschritt mit 2, da nun 2 Werte eingelesen werden müssen
            for (int i = 0; i < line.Length; i += 2)
            {
                // Die aktuelle letzte und die im String nachfolgende Sedezimalzahl zu einem Hex-Zeichen zusammenfügen
                // Das Ganze dann als String in einen int konvertieren und in Data ablegen
                Data.Add(int.Parse(line[i] + "" + line[i + 1], System.Globalization.NumberStyles.HexNumber));
            }
        }
        /// <summary>
        /// set value for StartAddress and EndAddress
        /// and copy the data
        /// </summary>
        private void set_infos()
        {
            // Datei laden


            string[] allines = System.IO.File.ReadAllLines(path);

            // These keep the last S3 record's values; other record types leave them unchanged.
            uint addr1 = 0;
            uint len = 0;
            bool readit;

            foreach (string line in allines)
            {
                readit = false;
                // Sortieren
                if (line.StartsWith("S3"))
                {
                    // The S3 count byte covers 4 address bytes, the data and 1 checksum byte, so
                    // subtracting 5 leaves the data length. For example, count 0x15 (21) gives 16
                    // data bytes.
                    len = uint.Parse(line.Substring(2, 2), System.Globalization.NumberStyles.HexNumber) - 05;
                    // The address is the 8 hex characters after the count. Data starts at
                    // character 12, so the trailing checksum is never read.
                    addr1 = uint.Parse(line.Substring(4, 8), System.Globalization.NumberStyles.HexNumber);
                    readit = true; // Einlesen starten

                    // Die Daten-Zeile auswerten
                    this.set_data(line.Substring(12, (int)(len * 2)));
                }

                // Only S3 records move the range. S0, S7 and other lines are skipped.
                if (readit)
                {
                    // StartAddress starts at 0xFFFFFFFF, so the first S3 record always sets it.
                    if (addr1 < this.StartAddress)
                        this.StartAddress = addr1;
                    // EndAddress is inclusive. For example, address 0x1000 with 16 bytes gives
                    // 0x100F.
                    if (addr1 + len - 1 > this.EndAddress)
                        this.EndAddress = addr1 + len - 1;
                }
            }
        }
    }
}
