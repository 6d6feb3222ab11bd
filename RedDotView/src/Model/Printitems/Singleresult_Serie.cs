using System;
using System.Collections.Generic;

namespace RedDotView.Model.Printitems
{
    /// <summary>
    /// Druckzeile einer Serie: Summen, Schuesse und das Bild der Serie.
    /// </summary>
    [Serializable]
    public class Singleresult_Serie
    {
        /// <summary>
        /// Seriensumme in Zehnteln
        /// </summary>
        public float Total_Dec { get; set; }

        /// <summary>
        /// Seriensumme in ganzen Ringen
        /// </summary>
        public float Total_Full { get; set; }

        /// <summary>
        /// Schuesse der Serie
        /// </summary>
        public List<Shot> Shots { get; set; }

        /// <summary>
        /// Bild der Serie als Base64-JPEG
        /// </summary>
        public string Image_String { get; set; }
    }
}
