using System;

namespace RedDotView.Model.Printitems
{
    /// <summary>
    /// Druckzeile eines Ergebnisses: Name des Schuetzen und Gesamtsummen.
    /// </summary>
    [Serializable]
    public class Singleresult
    {
        public Singleresult(string shootername, float total_Dec, float total_Full)
        {
            Shootername = shootername;
            Total_Dec = total_Dec;
            Total_Full = total_Full;
        }

        /// <summary>
        /// Vor- und Nachname
        /// </summary>
        public string Shootername { get; set; }

        /// <summary>
        /// Gesamtsumme in Zehnteln
        /// </summary>
        public float Total_Dec { get; set; }

        /// <summary>
        /// Gesamtsumme in ganzen Ringen
        /// </summary>
        public float Total_Full { get; set; }
    }
}
