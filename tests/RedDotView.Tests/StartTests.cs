/*
 * Checks start-up against the RedDotView folder under the local application data: the working
 * database dbrd.mdb and the kept dbrd_default.mdb must both be there. Data saved in one
 * ProgramRunner.Run must be read by the next run. If the working file is deleted between runs, a
 * new one must appear.
 */
using System;
using System.IO;
using System.Linq;
using Infragistics.Win.UltraWinExplorerBar;
using NHibernate.Criterion;
using Xunit;

namespace RedDotView.Tests
{
    public class StartTests
    {
        private static readonly string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RedDotView");

        [Fact]
        public void First_start_copies_the_database_and_a_second_start_reads_what_the_first_saved()
        {
            string name = Steps.Unique("Start ");
            ProgramRunner.Run(start =>
            {
                Assert.True(File.Exists(Path.Combine(DataFolder, "dbrd.mdb")));
                Assert.True(File.Exists(Path.Combine(DataFolder, "dbrd_default.mdb")));

                UltraExplorerBar bar = ProgramRunner.Find<UltraExplorerBar>(start, "ultraExplorerBar_start");
                Assert.Equal("Wettkampf öffnen", bar.SelectedGroup.Text);
                Assert.NotNull(ProgramRunner.Find<System.Windows.Forms.Control>(start, "competition_new"));

                // Flush writes the shooter to the file before the run ends, so the second run can
                // read it.
                Start.session.Save(new Shooter { Firstname = name, Lastname = "Erster" });
                Start.session.Flush();
            });

            ProgramRunner.Run(start =>
            {
                // Single fails if the unique first name matches no row or several.
                Shooter saved = Start.session.CreateCriteria(typeof(Shooter)).Add(Restrictions.Eq("Firstname", name)).List<Shooter>().Single();
                Assert.Equal(name + " Erster", saved.Fullname);

                UltraExplorerBar bar = ProgramRunner.Find<UltraExplorerBar>(start, "ultraExplorerBar_start");
                Assert.Contains(bar.Groups["basicdata"].Items, item => item.Text == saved.Fullname);
            });
        }

        [Fact]
        public void A_deleted_database_is_copied_again_beside_the_kept_default_one()
        {
            // An empty run makes sure both database files exist before one is deleted.
            ProgramRunner.Run(start => { });
            File.Delete(Path.Combine(DataFolder, "dbrd.mdb"));

            // The run must start without the deleted file and find no shooters, because every
            // shooter saved so far lived only in that file.
            ProgramRunner.Run(start => Assert.Empty(Start.session.CreateCriteria(typeof(Shooter)).List<Shooter>()));

            Assert.True(File.Exists(Path.Combine(DataFolder, "dbrd.mdb")));
        }
    }
}
