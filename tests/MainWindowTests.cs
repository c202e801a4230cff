/*
 * UI tests that run the real main form without showing it. Private handlers and fields are reached
 * by reflection, so menu clicks, timer ticks and control edits run the same code as in use. Each
 * test gets its own form, reset through File > New in the constructor and freed in Dispose. The
 * tests cover the tabs and defaults after New, edits surviving save and load, and the search-key
 * list.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calvelin.Scaner.SS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window as File > New leaves it, driven through its own handlers and controls; no
    /// path here opens a dialog.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        readonly BCD160DN_SS.Main main = new BCD160DN_SS.Main();

        public MainWindowTests()
        {
            // The static settings and database are reset before the New handler runs, so the form
            // is rebuilt from an empty database each time.
            Settings.TargetModel = TargetFamily.BC160J;
            Settings.Font = main.Font;
            Database.Clear();
            Call("newToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        public void Dispose()
        {
            main.Dispose();
        }

        T Field<T>(string name)
        {
            // If no field has this name, GetField returns null and the call throws
            // NullReferenceException, so a renamed control fails the test here.
            return (T)typeof(BCD160DN_SS.Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        void Call(string name, params object[] args)
        {
            // Invoke wraps an exception from the handler in TargetInvocationException.
            typeof(BCD160DN_SS.Main).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args);
        }

        TabControl Tabs
        {
            get { return Field<TabControl>("tabControl1"); }
        }

        DataGridView Grid(string page)
        {
            // Each page holds its grid one container deep, as the first control of the page's
            // first control.
            return (DataGridView)Tabs.TabPages.Cast<TabPage>().Single(p => p.Text == page).Controls[0].Controls[0];
        }

        [Fact]
        public void NewShowsEveryTabWithItsDefaults()
        {
            string[] pages = Tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
            // Page 0 comes first, then Bank 1 to Bank 10, then the three service pages; there are
            // 20 pages in all.
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "Bank " + i), pages.Skip(1).Take(10));
            Assert.Equal(new[] { "Service List", "Service Search", "Custom Search" }, pages.Skip(11).Take(3));
            Assert.Contains("Band Defaults", pages);
            Assert.Equal(20, pages.Length);
            Assert.Equal("Bank 1", Field<TextBox>("textBox_ScanBankName1").Text);
            Assert.Equal("BC160J-WED", Field<TextBox>("textBox_OpeningMessage2").Text);
            Assert.Equal(22, Grid("Service Search").RowCount);
            Assert.Equal("BCD160DN_SS : [untitled]", main.Text);
        }

        [Fact]
        public void EditsInEveryKindOfControlAreSavedAndOpenedAgain()
        {
            TextBox name = Field<TextBox>("textBox_ScanBankName3");
            name.Text = "Police";
            // OnValidating is protected. Calling it raises Validating, so the text box's handler
            // commits "Police" as leaving the box would.
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(name, new object[] { new System.ComponentModel.CancelEventArgs() });
            Field<ComboBox>("comboBox_Volume").SelectedItem = "5";
            Field<CheckBox>("checkBox_BcsBand2").Checked = true;
            Call("selectAllScanBankToolStripMenuItem_Click", null, EventArgs.Empty);

            DataGridView bank = Grid("Bank 2");
            Assert.Equal(0, bank.RowCount);
            ((ToolStripMenuItem)bank.ContextMenuStrip.Items[0]).PerformClick();
            Assert.Equal(1, bank.RowCount);
            Assert.Equal("Channel 1", bank[0, 0].Value);
            bank[1, 0].Value = "145.5";
            // EndEdit commits the pending grid edit to the database, so IsModified turns true.
            Call("EndEdit");
            Assert.True(Database.IsModified());

            string path = Path.GetTempFileName();
            // Setting FileName lets save write without a dialog. Each timer tick refreshes the
            // title, which shows "(updated)" while modified and the path once saved.
            typeof(BCD160DN_SS.Main).GetField("FileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, path);
            Call("timer1_Tick", null, EventArgs.Empty);
            Assert.EndsWith("(updated)", main.Text);
            Call("saveToolStripMenuItem_Click", null, EventArgs.Empty);
            Call("timer1_Tick", null, EventArgs.Empty);
            Assert.Equal("BCD160DN_SS : [" + path + "]", main.Text);

            Call("newToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("Bank 3", Field<TextBox>("textBox_ScanBankName3").Text);
            // Load replaces the database, and SetToControl pushes it back into every control.
            // Select all has checked all 10 banks.
            Database.Load(path);
            main.SetToControl();
            Assert.Equal("Police", Field<TextBox>("textBox_ScanBankName3").Text);
            Assert.Equal("5", Field<ComboBox>("comboBox_Volume").SelectedItem);
            Assert.True(Field<CheckBox>("checkBox_BcsBand2").Checked);
            Assert.Equal(10, Field<CheckedListBox>("chkListBox_ScanBank").CheckedItems.Count);
            Assert.Equal("145.5000", Grid("Bank 2")[1, 0].Value);
        }

        [Fact]
        public void SearchKeysOfferTheServiceListNames()
        {
            Database.ServiceList.BankList[0].NameTag.FromGui("Fire");
            Tabs.SelectedTab = Tabs.TabPages["tabPage_SearchOption"];
            // The handler is called directly after the page is selected. It refills the search-key
            // lists, where a service list bank appears as "(SVC1)" followed by its name.
            Call("tabControl1_SelectedIndexChanged", null, EventArgs.Empty);
            Assert.Contains("(SVC1)Fire", Field<ComboBox>("comboBox_srchkey1").Items.Cast<string>());
        }
    }
}
