/*
 * Runs xUnit tests that check the Database round-trips through files for each target model.
 * Database is shared static state, so parallel test runs are turned off for the assembly. Every
 * test first sets Settings.TargetModel, then calls Database.Clear, so the defaults match that
 * model before any edit. Edit changes at least one value in most sections, and the tests compare
 * whole saved files as text, so any value that is lost or added shows up as a difference.
 */
using System.IO;
using System.Linq;
using Calvelin.Scaner.SS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Saves to a fresh temporary file and returns its text, so two states can be compared as
        /// strings.
        /// </summary>
        static string Saved()
        {
            string path = Path.GetTempFileName();
            Database.Save(path);
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Assumes that Clear has just run under a model whose system at index 2 is an
        /// hpdbConventional, or the cast throws InvalidCastException.
        /// </summary>
        internal static void Edit()
        {
            var bank = (hpdbConventional)Database.ChannelDatabase.SystemList[2];
            Assert.True(bank.NameTag.FromGui("Police"));
            var ch = new hpdbCFrequency(bank);
            Assert.True(ch.NameTag.FromGui("Ch A"));
            Assert.True(ch.Frequency.FromGui("145.5"));
            Assert.True(ch.Modulation.FromGui("NFM"));
            Assert.True(ch.AudioOption.FromGui("CTCSS 67.0Hz L/O"));
            Assert.True(ch.AlertTone.FromGui("Tone=3 / Volume=5"));
            Assert.True(ch.Lockout.FromGui("L/O"));
            bank.ChannelList.Add(ch);
            // The check box writes have no asserts.
            Database.ChannelDatabase.BankLockoutArray.bands[4].FromGui("On");
            Assert.True(Database.CustomBroadcastScreen.Bands[1].Upper.FromGui("160"));
            Database.CustomBroadcastScreen.Bands[1].BandEnable.FromGui("On");
            Database.PresetBroadcastScreen.BroadcastBands[1].FromGui("On");
            Assert.True(Database.GlobalOption.Volume.FromGui("5"));
            Assert.True(Database.GlobalOption.KeyBeep.FromGui("Off"));
            Assert.True(Database.GlobalOption.OpeningMessage[2].FromGui("Hello"));
            Assert.True(Database.GlobalOption.SrchKey2.FromGui("Custom Search"));
            Assert.True(Database.GeneralSearch.Dlay.FromGui("5sec"));
            Assert.True(Database.CloseCall.ccAlertTone.FromGui("Tone=2 / Volume=7"));
            Database.CloseCall.ccBands.bands[0].FromGui("Off");
            Assert.True(Database.CustomSearch.BankList[4].Lower.FromGui("300"));
            Database.CustomSearch.SrchBanksAvoid.bands[3].FromGui("On");
            var lockout = new FrequencyItem(Database.SearchLockouts, false);
            // Entered as "162.55" and read back as "162.5500", so frequencies are written with
            // four decimals.
            lockout.FromGui("162.55");
            Database.SearchLockouts.FrequenciesList.Add(lockout);
            var ifx = new FrequencyItem(Database.IfExchanges, false);
            ifx.FromGui("433.1");
            Database.IfExchanges.FrequenciesList.Add(ifx);
            Assert.True(Database.ServiceList.BankList[0].NameTag.FromGui("Fire"));
            Database.ServiceSearch.BankList[0].Lockout.FromGui("L/O");
            Assert.True(Database.BandDefaults.List[2].Modulation.FromGui("AM"));
            // Dropping the first default band and appending one keeps the count. The later check
            // on List[8] depends on the defaults holding nine bands.
            Database.BandDefaults.List.RemoveAt(0);
            var band = new ss_BandDefaultElement(Database.BandDefaults);
            Assert.True(band.Lower.FromGui("430"));
            Assert.True(band.Upper.FromGui("440"));
            Assert.True(band.Step.FromGui("12.5Hzk"));
            Database.BandDefaults.List.Add(band);
        }

        [Theory]
        [InlineData(TargetFamily.BC160J)]
        [InlineData(TargetFamily.BC260J)]
        [InlineData(TargetFamily.UBCD160DN)]
        [InlineData(TargetFamily.UBCD260DN)]
        public void SaveClearLoadGivesBackEveryValue(TargetFamily model)
        {
            // The model is set before Clear, so the defaults snapshot belongs to this model.
            Settings.TargetModel = model;
            Database.Clear();
            string defaults = Saved();
            Edit();
            // Edits through FromGui mark the database modified, and Save clears the mark.
            Assert.True(Database.IsModified());
            string path = Path.GetTempFileName();
            Database.Save(path);
            Assert.False(Database.IsModified());
            string edited = File.ReadAllText(path);

            Database.Clear();
            // Equal text here shows that Clear removes every edit, including the added rows.
            Assert.Equal(defaults, Saved());
            Database.Load(path);
            // Saving right after Load reproduces the edited file exactly.
            Assert.Equal(edited, Saved());
            // Single also proves that exactly one channel was loaded into the bank.
            var ch = ((hpdbConventional)Database.ChannelDatabase.SystemList[2]).ChannelList.Single();
            Assert.Equal("145.5000", ch.Frequency.ToString());
            Assert.Equal("CTCSS 67.0Hz L/O", ch.AudioOption.ToString());
            Assert.Equal("Tone=3 / Volume=5", ch.AlertTone.ToString());
            Assert.Equal("Tone=2 / Volume=7", Database.CloseCall.ccAlertTone.ToString());
            Assert.Equal("Police", Database.ChannelDatabase.SystemList[2].NameTag.ToString());
            Assert.Equal("162.5500", Database.SearchLockouts.FrequenciesList.Single().ToString());
            Assert.Equal("28.0000", Database.BandDefaults.List[0].Lower.ToString());
            Assert.Equal("440.0000 12.5Hzk", Database.BandDefaults.List[8].Upper + " " + Database.BandDefaults.List[8].Step);
            // Loading counts as unmodified data.
            Assert.False(Database.IsModified());
        }

        [Fact]
        public void AFileThatCannotBeReadLeavesTheData()
        {
            Settings.TargetModel = TargetFamily.BC160J;
            Database.Clear();
            Edit();
            // The failed Load must leave the edits and the modified mark in place.
            Assert.Throws<FileNotFoundException>(() => Database.Load(Path.Combine(Path.GetTempPath(), "missing.ss_bc160j_wed")));
            Assert.Equal("Police", Database.ChannelDatabase.SystemList[2].NameTag.ToString());
            Assert.True(Database.IsModified());
        }

        [Fact]
        public void ServiceSearchLockoutsComeBackOnTheirOwnRanges()
        {
            Settings.TargetModel = TargetFamily.BC260J;
            Database.Clear();
            // The names must each match exactly one bank of the BC260J service search list, or
            // Single throws.
            string[] names = { "LPD", "PMR", "Ham Radio 23cm" };
            foreach (string n in names)
            {
                Database.ServiceSearch.BankList.Single(b => b.NameTag.ToString() == n).Lockout.FromGui("L/O");
            }
            string path = Path.GetTempFileName();
            Database.Save(path);
            Database.Load(path);
            // Both sides are sorted, so bank order does not matter. The check also shows that no
            // other bank came back locked out.
            Assert.Equal(names.OrderBy(n => n), Database.ServiceSearch.BankList.Where(b => b.IsLockout()).Select(b => b.NameTag.ToString()).OrderBy(n => n));
        }
    }
}
