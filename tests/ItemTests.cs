/*
 * Tests for single items and whole-database files. Each test builds items on the shared static
 * Database and feeds them text as the GUI, a file or the scanner would. It then asserts what is
 * accepted, refused or written back. Tests that save and load go through a fresh temporary file.
 * The last test drives a real DataGridView to check how paste fills cells and adds rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calvelin.Scaner.SS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the items and nodes rest on: GUI text accepted or refused, file and scanner
    /// conversions, and the edges of lists and lines.
    /// </summary>
    public class ItemTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one. Settings and
        /// Database are static, so every test starts from the BC160J model and an emptied database,
        /// whatever an earlier test left behind.
        /// </summary>
        public ItemTests()
        {
            Settings.TargetModel = TargetFamily.BC160J;
            Database.Clear();
        }

        [Fact]
        public void FrequencyTextIsCheckedAgainstTheScannerRange()
        {
            var f = new FrequencyItem(Database.SearchLockouts, false);
            // "145.5" is read as MHz and stored as 145500000 Hz. The remote form counts units of
            // 100 Hz in eight digits: 145500000 / 100 = 1455000, padded to "01455000".
            Assert.True(f.FromGui("145.5"));
            Assert.Equal(145500000u, f.Value);
            Assert.Equal("01455000", f.ToRmtString());
            // FromGui refuses empty text, non-numbers, values just past either end of the scanner
            // range, and zero when zero is not allowed.
            foreach (string bad in new[] { "", "abc", "24.9999", "1300.0001", "0" })
            {
                Assert.False(f.FromGui(bad));
            }
            Assert.True(new FrequencyItem(Database.SearchLockouts, true).FromGui("0"));
            Assert.True(Database.CustomBroadcastScreen.Bands[0].Lower.FromGui("0"));
            // FromRmt takes "-1" without refusing it; the test only asserts that the stored value
            // then lies outside the range.
            f.FromRmt("-1");
            Assert.False(FrequencyLib.InRange(f.Value, false));
            // "01625500" is 1625500 × 100 Hz. ToString shows it in MHz with four decimals,
            // "162.5500".
            f.FromRmt("01625500");
            Assert.Equal("162.5500", f.ToString());
        }

        [Fact]
        public void NamesAndMessagesRefuseWhatTheScannerCannotShow()
        {
            // The name of a new channel refuses "~" and 17 characters ("Seventeen chars!!"), and
            // takes a plain short name.
            var ch = new hpdbCFrequency(Database.ChannelDatabase.SystemList[0]);
            Assert.False(ch.NameTag.FromGui("Ch~3"));
            Assert.False(ch.NameTag.FromGui("Seventeen chars!!"));
            Assert.True(ch.NameTag.FromGui("Fire 1"));
            // The opening message also refuses a comma and 17 characters. Accepted text goes to
            // the scanner unchanged.
            var message = Database.GlobalOption.OpeningMessage[0];
            Assert.False(message.FromGui("Hello, world"));
            Assert.False(message.FromGui("Sixteen chars...."));
            Assert.True(message.FromGui("Hello world"));
            Assert.Equal("Hello world", message.ToRmtString());
        }

        [Fact]
        public void ListItemsMatchTheirTables()
        {
            // A new modulation item starts as AUTO, and FromGui refuses text not in its table.
            // FromFile with unknown text leaves the earlier FM in place, as the assert on ToString
            // shows.
            var m = new ModulationItem(Database.GeneralSearch);
            Assert.Equal("AUTO", m.ToRmtString());
            Assert.False(m.FromGui("XFM"));
            Assert.True(m.FromGui("FM"));
            m.FromFile("nonsense");
            Assert.Equal("FM", m.ToString());
            m.FromRmt("AM");
            Assert.Equal("AM", m.ToFileString());
            // Volume takes "7.0" from the GUI and sends it to the scanner as "7".
            var volume = Database.GlobalOption.Volume;
            Assert.True(volume.FromGui("7.0"));
            Assert.Equal("7", volume.ToRmtString());
        }

        [Fact]
        public void ToneDialogTextSetsAndClearsTheToneLockout()
        {
            // A trailing " L/O" marks the tone lockout. Setting "CTCSS 67.0Hz " after a locked-out
            // DCS code clears the lockout and drops the trailing space. "Search" is accepted and
            // "All" is refused.
            var a = new AudioOptionItem(Database.GeneralSearch);
            Assert.True(a.FromGui("DCS 023 L/O"));
            Assert.Equal("DCS 023 L/O", a.ToString());
            Assert.True(a.FromGui("CTCSS 67.0Hz "));
            Assert.Equal("CTCSS 67.0Hz", a.ToString());
            Assert.True(a.FromGui("Search"));
            Assert.Equal("Search", a.ToString());
            Assert.False(a.FromGui("All"));
        }

        [Fact]
        public void AlertToneTextIsCheckedWithoutChangingTheValues()
        {
            // IsValidated only checks text. After two refusals (Tone=12, Volume=16), the tone
            // still shows what FromGui set. "Volume=Auto" and "Off" pass the check.
            var tone = new hpdbCFrequency(Database.ChannelDatabase.SystemList[0]).AlertTone;
            Assert.True(tone.FromGui("Tone=3 / Volume=5"));
            Assert.False(tone.IsValidated("Tone=12 / Volume=7"));
            Assert.False(tone.IsValidated("Tone=4 / Volume=16"));
            Assert.Equal("Tone=3 / Volume=5", tone.ToString());
            Assert.True(tone.IsValidated("Tone=4 / Volume=Auto"));
            Assert.True(tone.IsValidated("Off"));
        }

        [Fact]
        public void LinesShorterOrLongerThanTheirItemsKeepTheRest()
        {
            // Each line is a record name followed by tab-separated fields. "Misc" gives only its
            // first field, so SQ sets the backlight mode and the dimmer keeps High. The CloseCall
            // line carries one field more than its items, and the extra is ignored. Of its fields,
            // 2 gives DND, 4 and 6 give the alert tone, 1 turns the light on, and Off leaves band
            // 1 unchecked.
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[]
            {
                "Misc\tSQ",
                "CloseCall\t2\t4\t6\t1\tOff\tOn\tOn\tOn\tOn\textra",
                "Unknown\t1",
                "",
                "C-Freq\t11\tNowhere\t145500000",
                "AvoidFreqs\t\t145500000\t\t99",
            });
            // The unknown record and the empty line do not stop loading. C-Freq for system 11 adds
            // no channel to any system. AvoidFreqs skips its empty fields and keeps only 145.5
            // MHz.
            Database.Load(path);
            Assert.Equal("Squelch", Database.GlobalOption.BacklightMode_for_Handy.ToString());
            Assert.Equal("High", Database.GlobalOption.BacklightDimmer_for_Handy.ToString());
            Assert.Equal("DND", Database.CloseCall.ccMode.ToString());
            Assert.Equal("Tone=4 / Volume=6", Database.CloseCall.ccAlertTone.ToString());
            Assert.Equal("On", Database.CloseCall.ccAlertLight.ToString());
            Assert.False(Database.CloseCall.ccBands.bands[0].Checked);
            Assert.All(Database.ChannelDatabase.SystemList, s => Assert.Empty(((hpdbConventional)s).ChannelList));
            Assert.Equal("145.5000", Database.SearchLockouts.FrequenciesList.Single().ToString());
        }

        [Fact]
        public void LongLockoutListsSpanLinesOfSixteen()
        {
            // Seventeen lockouts from 150 to 166 MHz are one more than a line holds. Save
            // therefore writes two AvoidFreqs lines, and Load gathers both back into one list of
            // 17.
            for (int i = 0; i < 17; i++)
            {
                var f = new FrequencyItem(Database.SearchLockouts, false);
                f.FromGui((150 + i).ToString());
                Database.SearchLockouts.FrequenciesList.Add(f);
            }
            string path = Path.GetTempFileName();
            Database.Save(path);
            Assert.Equal(2, File.ReadAllLines(path).Count(l => l.StartsWith("AvoidFreqs")));
            Database.Load(path);
            Assert.Equal(17, Database.SearchLockouts.FrequenciesList.Count);
        }

        [Fact]
        public void AnEditAnywhereMarksTheDatabaseModified()
        {
            // Clear leaves the database unmodified. Adding a channel to the fifth system and
            // changing its modulation makes IsModified true.
            Assert.False(Database.IsModified());
            var bank = (hpdbConventional)Database.ChannelDatabase.SystemList[4];
            var ch = new hpdbCFrequency(bank);
            bank.ChannelList.Add(ch);
            ch.Modulation.FromGui("AM");
            Assert.True(Database.IsModified());
            // The first channel is named against a list holding only itself. The next one, named
            // against the bank, then gets the number after the names already there.
            ch.CreateDefaultName(new List<hpdbCFrequency> { ch });
            var next = new hpdbCFrequency(bank);
            next.CreateDefaultName(bank.ChannelList);
            Assert.Equal("Channel 2", next.NameTag.ToString());
        }

        [Fact]
        public void PasteFillsCellsAddsRowsOrRefusesAShapeThatDoesNotFit()
        {
            Settings.Font = Control.DefaultFont;
            var bank = (hpdbConventional)Database.ChannelDatabase.SystemList[0];
            bank.ChannelList.Add(new hpdbCFrequency(bank));
            var grid = new DataGridView();
            // SetToControl fills the grid from the channel list, and Paste writes into the cells
            // from the current cell. GetFormControl copies the cells back into the items, so the
            // asserts hold only after it.
            var view = new GuiGridView<hpdbSystem, hpdbCFrequency>(grid, null, bank, bank.ChannelList, true);
            view.SetToControl();
            grid.CurrentCell = grid[0, 0];
            // Tab-separated text fills the row across its columns from column 0: name, then
            // frequency, then modulation.
            view.Paste("Tower\t118.1\tAM");
            view.GetFormControl();
            Assert.Equal("Tower", bank.ChannelList[0].NameTag.ToString());
            Assert.Equal("118.1000", bank.ChannelList[0].Frequency.ToString());
            Assert.Equal("AM", bank.ChannelList[0].Modulation.ToString());
            grid.CurrentCell = grid[0, 0];
            // A cell that refuses its text throws ApplicationException, and the message names the
            // text and the column.
            string refused = Assert.Throws<ApplicationException>(() => view.Paste("Tower\tnot a frequency")).Message;
            Assert.Contains("You can not paste \"not a frequency\" to Frequency", refused);
            // A newline starts the next row. "a" goes into row 0, and "b" goes into a new row 1,
            // because the bank held only one channel.
            view.Paste("a\nb");
            view.GetFormControl();
            Assert.Equal("b", bank.ChannelList[1].NameTag.ToString());
        }
    }
}
