using System;
using System.Collections.Generic;
using System.Data;

namespace RedDotView
{
    /// <summary>
    /// Schuetze - KLasse, die einzelne Ergebnisse (Results) verwaltet
    /// </summary>
    [Serializable]
    public class Shooter
    {
        private int idShooters;
        /// <summary>
        /// Shooter ID
        /// </summary>
        public virtual int IdShooters
        {
            get { return idShooters; }
            set { idShooters = value; }
        }

        private string firstname;
        /// <summary>
        /// Vorname
        /// </summary>
        public virtual string Firstname
        {
            get { return firstname; }
            set { firstname = value; }
        }

        private string lastname;
        /// <summary>
        /// Nachname
        /// </summary>
        public virtual string Lastname
        {
            get { return lastname; }
            set { lastname = value; }
        }

        /// <summary>
        /// Vor- und Nachname
        /// </summary>
        public virtual string Fullname
        {
            get { return firstname + " " + lastname; }
        }

        private IList<Participant> participants = new List<Participant>();

        /// <summary>
        /// Liste der Starts des Schuetzen
        /// </summary>
        public virtual IList<Participant> Participants
        {
            get { return participants; }
            set { participants = value; }
        }

        private List<Participant> participantsList = new List<Participant>();

        /// <summary>
        /// Liste der Starts des Schuetzen
        /// nicht dynamisch zu verwendeten
        /// gesetzt, wenn ein Report ausgefuehrt werden soll.
        /// </summary>
        public virtual List<Participant> ParticipantsList
        {
            get { return participantsList; }
            set { participantsList = value; }
        }

        /// <summary>
        /// Gibt eine Datatable aller Ergebnisse zurueck.
        /// mit Ergebnissen als Ringschuetzen
        /// Bitte Einstelligen Zahlen.../ist 0-Basiert.
        /// </summary>
        /// <returns>Datatable aller Ergebnisse (getrennt nach Ringen von 0-10)</returns>
        public virtual DataTable GetAllResults4Chart()
        {
            // One row per result, one column per ring 0 to 10; column names are the ring numbers
            // as strings so the chart can map them.
            DataTable dt = new DataTable();
            dt.Columns.Add("Day",typeof(string));
            dt.Columns.Add("0", typeof(int));
            dt.Columns.Add("1", typeof(int));
            dt.Columns.Add("2", typeof(int));
            dt.Columns.Add("3", typeof(int));
            dt.Columns.Add("4", typeof(int));
            dt.Columns.Add("5", typeof(int));
            dt.Columns.Add("6", typeof(int));
            dt.Columns.Add("7", typeof(int));
            dt.Columns.Add("8", typeof(int));
            dt.Columns.Add("9", typeof(int));
            dt.Columns.Add("10", typeof(int));

            foreach (Participant participant in Participants)
            {
                foreach (Result result in participant.Results)
                {
                    // Each cell holds GetShotsSumOfValue for that ring, not a plain shot count;
                    // the row label adds the result id so two results on the same day stay
                    // distinct.
                    dt.Rows.Add(new object[] { result.Datetime_Start.ToShortDateString()+"("+result.IdResults+")", result.GetShotsSumOfValue(0), result.GetShotsSumOfValue(1), result.GetShotsSumOfValue(2), result.GetShotsSumOfValue(3), result.GetShotsSumOfValue(4), result.GetShotsSumOfValue(5), result.GetShotsSumOfValue(6), result.GetShotsSumOfValue(7), result.GetShotsSumOfValue(8), result.GetShotsSumOfValue(9), result.GetShotsSumOfValue(10) });
                }
            }
            return dt;
        }

        /// <summary>
        /// Gibt alle Ergebnisse des Schuetzen zurueck.
        /// </summary>
        /// <returns>Ergebnis-Liste</returns>
        public virtual List<Result> GetAllResults()
        {
            // Flattens results across all starts in participant order.
            List<Result> result = new List<Result>();
            foreach (Participant participant in this.participants)
            {
                foreach(Result singleResult in participant.Results)
                {
                    result.Add(singleResult);
                }
            }
            return result;
        }
    }
}
