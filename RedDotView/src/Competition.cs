using System;
using System.Collections.Generic;

namespace RedDotView
{
    /// <summary>
    /// Wettkampf - Klasse, die die Teilnehmer (Participants) eines Wettkampfs verwaltet
    /// </summary>
    [Serializable]
    public class Competition
    {
        private int idCompetitions;
        /// <summary>
        /// Competition ID
        /// </summary>
        public virtual int IdCompetitions
        {
            get { return idCompetitions; }
            set { idCompetitions = value; }
        }

        private string competitionname;
        /// <summary>
        /// Name des Wettkampfs
        /// </summary>
        public virtual string Competitionname
        {
            get { return competitionname; }
            set { competitionname = value; }
        }

        private DateTime startdate;
        /// <summary>
        /// Startdatum
        /// </summary>
        public virtual DateTime Startdate
        {
            get { return startdate; }
            set { startdate = value; }
        }

        private int shotcount;
        /// <summary>
        /// Anzahl der Wettkampfschuesse
        /// </summary>
        public virtual int Shotcount
        {
            get { return shotcount; }
            set { shotcount = value; }
        }

        private string competitionclass;
        /// <summary>
        /// Wettkampfklasse, z.B. "defaultcompetition_lg", "biathlon"
        /// </summary>
        public virtual string Competitionclass
        {
            get { return competitionclass; }
            set { competitionclass = value; }
        }

        private string valuation;
        /// <summary>
        /// Wertung: "rings" oder "distances"
        /// </summary>
        public virtual string Valuation
        {
            get { return valuation; }
            set { valuation = value; }
        }

        private string valuationsettings;
        /// <summary>
        /// Ringwertung: "full" oder "tenth"
        /// </summary>
        public virtual string Valuationsettings
        {
            get { return valuationsettings; }
            set { valuationsettings = value; }
        }

        private IList<Participant> participants = new List<Participant>();
        /// <summary>
        /// Teilnehmer des Wettkampfs
        /// </summary>
        public virtual IList<Participant> Participants
        {
            get { return participants; }
            set { participants = value; }
        }

        /// <summary>
        /// Nimmt der Schuetze an diesem Wettkampf teil?
        /// </summary>
        public virtual bool ContainsShooter(Shooter shooter)
        {
            foreach (Participant participant in participants)
            {
                if (participant.Shooter != null && participant.Shooter.IdShooters == shooter.IdShooters)
                    return true;
            }
            return false;
        }
    }
}
