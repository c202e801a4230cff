/*
 * Main window of a settings editor. It keeps one set of data in the static Database and ties form
 * controls to Database fields through wrapper arrays, which SetToControl rebuilds whenever the
 * data is cleared, loaded or read in. SetToControl also replaces the placeholder tab pages with
 * generated grid panels. Anything that would discard edits first calls ConfirmAndSave, which calls
 * EndEdit so pending control values reach Database before IsModified is checked or a save runs. A
 * timer keeps the title bar showing the file name and whether the data has changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Resources;


using Calvelin.Scaner.SS;

namespace BCD160DN_SS
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilt on every SetToControl call, so the wrappers point at whatever objects Database
        /// holds at that moment; EndEdit walks this array to read back the focused text box.
        /// </summary>
        GuiTextBox[] GuiTextBoxs;   // コントロール配列へのリンク
        /// <summary>
        /// Order matters: entries 0 to 2 must stay the three search-key combos, because
        /// tabControl1_SelectedIndexChanged refreshes them by index.
        /// </summary>
        GuiCombobox[] GuiCombBoxs;  // コントロール配列へのリンク
        GuiCheckBox[] GuiCheckBoxs;  // コントロール配列へのリンク
        /// <summary>
        /// Three wrappers, for the scan bank, custom bank and close call band lists;
        /// ChangeCkekedboxOnBanksTab reads all three back after any bulk change.
        /// </summary>
        GuiCheckedListBox[] guiCheckedListBox;
        /// <summary>
        /// Null or empty means untitled. ModifyTitle and both save paths test it with
        /// IsNullOrEmpty, and the save paths ask for a name when it is unset.
        /// </summary>
        private string FileName;

        public Main()
        {
            InitializeComponent();
        }

        #region フォームイベント

        /// <summary>
        /// Startup runs in a fixed order: choose the target model and font, restore the window
        /// size, build an empty state, then load a settings file named on the command line if there
        /// is one.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // 起動設定ファイルが、UBCD160DN_SS(*.ss_bc160j_wed) か BCD260J_SS(*.ss_bc260j_wed) の場合は、
            // そのファイルで設定します。
            if (GetSettingsName() == null)
            {
                // With no usable file argument, the opening dialog runs modally and the form then
                // takes its font from Settings.Font.
                OpeningForm opn = new OpeningForm();
                opn.ShowDialog();
                this.Font = Settings.Font;

            }
            else
            {
                // With a file argument, GetSettingsName has just written the model index into
                // Properties.Settings, so this reads back the model that the extension implies.
                Settings.SetTargetModel(Properties.Settings.Default.TargetModel);
                Settings.Font = Properties.Settings.Default.MainWindow_Font;
                this.Font = Properties.Settings.Default.MainWindow_Font;

            }

            
            // The saved client size is reused only for a font of the same size. For example, a
            // size saved with a 9 pt font is not applied when 12 pt has been chosen, and the
            // designer size stays. In the else branch the two fonts are equal, so the size is
            // always restored there.
            if (this.Font.Size == Properties.Settings.Default.MainWindow_Font.Size)
            {
                ClientSize = Properties.Settings.Default.MainWindow_ClientSize;
            }
            // Stores the current font so the next start compares against it.
            Properties.Settings.Default.MainWindow_Font = this.Font;

            // Runs even when a file will be loaded, so a failed or skipped load still leaves an
            // empty but fully bound state.
            Initialize();

            // コマンドラインに、SSファイルがあるかチェツクし、あったらその設定で起動する。
            try
            {
                string SSFileName;
                if ((SSFileName = GetSettingsName()) != null)
                {
                    // A name that does not exist on disk is skipped without a message, and the
                    // empty state stays.
                    if ((!String.IsNullOrEmpty(SSFileName)) && (File.Exists(SSFileName)))
                    {
                                               
                        // FileName is set before the load here. If Load throws, the catch below
                        // calls Initialize, which sets FileName back to null and clears the
                        // database again.
                        this.FileName = SSFileName;
                        Database.Load(SSFileName);
                        this.SetToControl();

                        this.ModifyTitle();
                    }
                }
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureLoadFile, ex.Message);
                try
                {
                    // A second failure is swallowed. Initialize has already shown its own message
                    // and closed the form in that case.
                    Initialize();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// コマンドライン引数の SS 設定ファイル名を返し、その拡張子から対象機種を設定する。
        /// </summary>
        /// <returns>起動パスファイル名</returns>
        private string GetSettingsName()
        {
            
            // Element 0 is the program path, so args[1] is the first real argument. Only the two
            // lower-cased extensions below are accepted; any other file gives null even if it
            // exists.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length >= 2)
            {
                string ext = Path.GetExtension(args[1]).ToLower();
                if (ext == ".ss_bc160j_wed")
                {
                    Properties.Settings.Default.TargetModel = Settings.ConvTargetModelToIndex(TargetFamily.BC160J);
                    Settings.TargetModel = TargetFamily.BC160J;
                    // GetFullPath resolves a relative argument against the current directory, so
                    // the title and later saves use an absolute path.
                    return Path.GetFullPath(args[1]);
                }
                else if (ext == ".ss_bc260j_wed")
                {
                    Properties.Settings.Default.TargetModel = Settings.ConvTargetModelToIndex(TargetFamily.BC260J);
                    Settings.TargetModel = TargetFamily.BC260J;
                    return Path.GetFullPath(args[1]);
                }
            }

            
            return null;
        }

        #endregion

        #region ローカルメソッド

        /// <summary>
        /// Resets to an untitled, empty document. On any failure it shows the message and closes
        /// the main form, which ends the session.
        /// </summary>
        private void Initialize()
        {
            try
            {
                FileName = null;
                Database.Clear();

                ModifyTitle();

                // Hidden while SetToControl disposes and reinserts tab pages, so the rebuild is
                // not drawn step by step.
                tabControl1.Visible = false;

                SetToControl();

                // Calling Start on a timer that is already running has no extra effect, so
                // repeated resets are harmless. With no Interval set in the designer, the default
                // of 100 ms applies.
                timer1.Start();
                tabControl1.Visible = true;
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureExecSS, ex.Message);
                Close();
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The size is saved before the confirmation dialog, so it is kept even when the user
            // then cancels the close.
            Properties.Settings.Default.MainWindow_ClientSize = this.ClientSize;
            Properties.Settings.Default.Save();

            if (!ConfirmAndSave())
            {
                // Keeps the form open when the user chose Cancel, dismissed the file dialog, or
                // the save failed.
                e.Cancel = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polling catches edits made in any bound control or grid without wiring change events
            // to the title.
            ModifyTitle();
        }

        /// <summary>
        /// Example: with ApplicationName "App", FileName "C:\d\a.ss_bc160j_wed" and unsaved
        /// changes, the title is "App : [C:\d\a.ss_bc160j_wed] (updated)". With no file it reads
        /// "App : [untitled]".
        /// </summary>
        private void ModifyTitle()
        {
            string title = Settings.ApplicationName + " : ";
            if (String.IsNullOrEmpty(FileName))
            {
                title += "[untitled]";
            }
            else
            {
                title = title + "[" + FileName + "]";
            }

            if (Database.IsModified())
            {
                title += " (updated)";
            }

            this.Text = title;
        }

        #endregion


        #region SS Procedures

        /// <summary>
        /// GiuTexbox, GuiCombobox, GuiCheckedListBox, GuiCheckBox のリンクポイントを
        /// へんこうがおこったらこまかいてね
        /// </summary>
        public void SetToControl()
        {
            tabControl1.Visible = false;
            try
            {

                // Each wrapper pairs a control with the Database field it edits. Indices 0 to 9 of
                // SystemList and Bands must exist, or this throws and the whole rebuild fails.
                GuiTextBoxs = new GuiTextBox[] {
                    new GuiTextBox(textBox_ScanBankName1   , Database.ChannelDatabase.SystemList[0].NameTag),
                    new GuiTextBox(textBox_ScanBankName2   , Database.ChannelDatabase.SystemList[1].NameTag),
                    new GuiTextBox(textBox_ScanBankName3   , Database.ChannelDatabase.SystemList[2].NameTag),
                    new GuiTextBox(textBox_ScanBankName4   , Database.ChannelDatabase.SystemList[3].NameTag),
                    new GuiTextBox(textBox_ScanBankName5   , Database.ChannelDatabase.SystemList[4].NameTag),
                    new GuiTextBox(textBox_ScanBankName6   , Database.ChannelDatabase.SystemList[5].NameTag),
                    new GuiTextBox(textBox_ScanBankName7   , Database.ChannelDatabase.SystemList[6].NameTag),
                    new GuiTextBox(textBox_ScanBankName8   , Database.ChannelDatabase.SystemList[7].NameTag),
                    new GuiTextBox(textBox_ScanBankName9   , Database.ChannelDatabase.SystemList[8].NameTag),
                    new GuiTextBox(textBox_ScanBankName10  , Database.ChannelDatabase.SystemList[9].NameTag),
                    new GuiTextBox(textBox_BcsLowerBand0   , Database.CustomBroadcastScreen.Bands[0].Lower),
                    new GuiTextBox(textBox_BcsLowerBand1   , Database.CustomBroadcastScreen.Bands[1].Lower),
                    new GuiTextBox(textBox_BcsLowerBand2   , Database.CustomBroadcastScreen.Bands[2].Lower),
                    new GuiTextBox(textBox_BcsLowerBand3   , Database.CustomBroadcastScreen.Bands[3].Lower),
                    new GuiTextBox(textBox_BcsLowerBand4   , Database.CustomBroadcastScreen.Bands[4].Lower),
                    new GuiTextBox(textBox_BcsLowerBand5   , Database.CustomBroadcastScreen.Bands[5].Lower),
                    new GuiTextBox(textBox_BcsLowerBand6   , Database.CustomBroadcastScreen.Bands[6].Lower),
                    new GuiTextBox(textBox_BcsLowerBand7   , Database.CustomBroadcastScreen.Bands[7].Lower),
                    new GuiTextBox(textBox_BcsLowerBand8   , Database.CustomBroadcastScreen.Bands[8].Lower),
                    new GuiTextBox(textBox_BcsLowerBand9   , Database.CustomBroadcastScreen.Bands[9].Lower),
                    new GuiTextBox(textBox_BcsUpperBand0   , Database.CustomBroadcastScreen.Bands[0].Upper),
                    new GuiTextBox(textBox_BcsUpperBand1   , Database.CustomBroadcastScreen.Bands[1].Upper),
                    new GuiTextBox(textBox_BcsUpperBand2   , Database.CustomBroadcastScreen.Bands[2].Upper),
                    new GuiTextBox(textBox_BcsUpperBand3   , Database.CustomBroadcastScreen.Bands[3].Upper),
                    new GuiTextBox(textBox_BcsUpperBand4   , Database.CustomBroadcastScreen.Bands[4].Upper),
                    new GuiTextBox(textBox_BcsUpperBand5   , Database.CustomBroadcastScreen.Bands[5].Upper),
                    new GuiTextBox(textBox_BcsUpperBand6   , Database.CustomBroadcastScreen.Bands[6].Upper),
                    new GuiTextBox(textBox_BcsUpperBand7   , Database.CustomBroadcastScreen.Bands[7].Upper),
                    new GuiTextBox(textBox_BcsUpperBand8   , Database.CustomBroadcastScreen.Bands[8].Upper),
                    new GuiTextBox(textBox_BcsUpperBand9   , Database.CustomBroadcastScreen.Bands[9].Upper),
                    new GuiTextBox(textBox_OpeningMessage1 , Database.GlobalOption.OpeningMessage[0]),
                    new GuiTextBox(textBox_OpeningMessage2 , Database.GlobalOption.OpeningMessage[1]),
                    new GuiTextBox(textBox_OpeningMessage3 , Database.GlobalOption.OpeningMessage[2]),
                    new GuiTextBox(textBox_OpeningMessage4 , Database.GlobalOption.OpeningMessage[3])
                };

                GuiCombBoxs = new GuiCombobox[]{
                    new GuiCombobox(comboBox_srchkey1 , Database.GlobalOption.SrchKey1),
                    new GuiCombobox(comboBox_srchkey2 , Database.GlobalOption.SrchKey2),
                    new GuiCombobox(comboBox_srchkey3 , Database.GlobalOption.SrchKey3),

                    new GuiCombobox(comboBox_Contrast , Database.GlobalOption.LcdContrast),
                    new GuiCombobox(comboBox_KeyBeep  , Database.GlobalOption.KeyBeep),
   
                    new GuiCombobox(comboBox_GAttenuator    , Database.GlobalOption.G_Attenuator),

                    new GuiCombobox(comboBox_PriorityMode     , Database.GlobalOption.PriorityScanMode),
                    new GuiCombobox(comboBox_PriorityInterval , Database.GlobalOption.PriorityInterval),
                    new GuiCombobox(comboBox_PriorityMaxhan   , Database.GlobalOption.PriorityMaxChannel),

                    new GuiCombobox(comboBox_Volume     , Database.GlobalOption.Volume ) ,
                    new GuiCombobox(comboBox_Squelch    , Database.GlobalOption.Squelch ),

                    new GuiCombobox(comboBox_KeyLock         , Database.GlobalOption.KeyLock),
                    new GuiCombobox(comboBox_BatterySave     , Database.GlobalOption.BatterySave),
                    new GuiCombobox(comboBox_ChargeTime      , Database.GlobalOption.BatteryCharge),

                    new GuiCombobox(comboBox_LightModeHandy    , Database.GlobalOption.BacklightMode_for_Handy),
                    new GuiCombobox(comboBox_LightDimmerHandy  , Database.GlobalOption.BacklightDimmer_for_Handy),

                    new GuiCombobox(comboBox_gsrchDelay        , Database.GeneralSearch.Dlay),
                    new GuiCombobox(comboBox_gsrchAtt          , Database.GeneralSearch.Attenuator),

                    new GuiCombobox(combo_CloseCallMode        , Database.CloseCall.ccMode),
                    new GuiCombobox(combo_ClsoeCallAlertToneType          , Database.CloseCall.ccAlertTone.AlertTone),
                    new GuiCombobox(combo_ClsoeCallAlertToneVolume        , Database.CloseCall.ccAlertTone.AlertVolume),
                    new GuiCombobox(combo_ClsoeCallAlertLightPatten       , Database.CloseCall.ccAlertLight)
                };

                GuiCheckBoxs = new GuiCheckBox[] {
                    new GuiCheckBox(checkBox_BcsBand0 , Database.CustomBroadcastScreen.Bands[0].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand1 , Database.CustomBroadcastScreen.Bands[1].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand2 , Database.CustomBroadcastScreen.Bands[2].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand3 , Database.CustomBroadcastScreen.Bands[3].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand4 , Database.CustomBroadcastScreen.Bands[4].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand5 , Database.CustomBroadcastScreen.Bands[5].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand6 , Database.CustomBroadcastScreen.Bands[6].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand7 , Database.CustomBroadcastScreen.Bands[7].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand8 , Database.CustomBroadcastScreen.Bands[8].BandEnable),
                    new GuiCheckBox(checkBox_BcsBand9 , Database.CustomBroadcastScreen.Bands[9].BandEnable)
                };


                // The scan bank lockout, custom search avoid and close call band sets, each shown
                // as a checked list.
                guiCheckedListBox = new GuiCheckedListBox[]{ 
                    new GuiCheckedListBox(chkListBox_ScanBank , Database.ChannelDatabase.BankLockoutArray.bands ),
                    new GuiCheckedListBox(chkListBox_CustomBank , Database.CustomSearch.SrchBanksAvoid.bands ),
                    new GuiCheckedListBox(chkListBox_CloseCallBands , Database.CloseCall.ccBands.bands )
                };
                
                // The lockout list is sorted in Database before display, so the list box order
                // matches the stored order.
                checkedListBox_Gll.Items.Clear();
                Database.SearchLockouts.Sort();
                foreach (FrequencyItem l in Database.SearchLockouts.FrequenciesList)
                {
                    checkedListBox_Gll.Items.Add(l.ToGuiString());
                }

                foreach (GuiTextBox itm in GuiTextBoxs)
                {
                    itm.SetToControl();
                }

                foreach (GuiCombobox itm in GuiCombBoxs)
                {
                    itm.SetToControl();
                }

                foreach (GuiCheckBox itm in GuiCheckBoxs)
                {
                    itm.SetToControl();
                }

                foreach (GuiCheckedListBox itm in guiCheckedListBox)
                {
                    itm.SetToControl();
                }

                // Clearing first means the list ends up with one entry per lockout frequency, even
                // though it was also filled above.
                checkedListBox_Gll.Items.Clear();
                Database.SearchLockouts.Sort();
                foreach (FrequencyItem up in Database.SearchLockouts.FrequenciesList)
                {
                    checkedListBox_Gll.Items.Add(up.ToGuiString());
                }

                // Always removes index 1, because disposing a page takes it out of the control and
                // shifts the rest down. Thirteen is the count of pages that sit after the first
                // tab: on the first call these are the ten Dummy pages plus ServiceBank,
                // ServiceSearch and CustomSearch; on later calls they are the ten banks and three
                // lists inserted below. That count must match the number of pages inserted below.
                for (int i = 0; i < 13; i++)
                {
                    // とりあえず、余分に生成された TabPage を消します。
                    tabControl1.TabPages[1].Dispose();
                }

                // 10 Banks
                for (int i = 0; i < 10; i++)
                {
                    // The `as` cast yields null for any system that is not conventional. The next
                    // line then throws, and the rebuild fails with that message.
                    hpdbConventional ConvSystem = Database.ChannelDatabase.SystemList[i] as hpdbConventional;
                    GuiGridPanel<hpdbSystem, hpdbCFrequency> gridview =
                            new GuiGridPanel<hpdbSystem, hpdbCFrequency>(ConvSystem, ConvSystem.ChannelList, hpdbConventional.Channels, true);
                    gridview.SetToControl();
                    TabPage page = new TabPage("Bank " + (i + 1).ToString());
                    page.Controls.Add(gridview);
                    // Inserted at i + 1, so Bank 1 lands at index 1, right after the first tab,
                    // and Bank 10 at index 10.
                    tabControl1.TabPages.Insert((i + 1), page);
                }

                // tabPage_ServiceBank
                {
                    GuiGridPanel<DbServiceList, ss_ServiceList> gridview =
                            new GuiGridPanel<DbServiceList, ss_ServiceList>(Database.ServiceList, Database.ServiceList.BankList, 11, false);
                    gridview.SetToControl();
                    TabPage page = new TabPage("Service List");
                    page.Controls.Add(gridview);
                    // Indices 11, 12 and 13 follow Bank 10. This puts the three lists back where
                    // the removed placeholder pages were.
                    tabControl1.TabPages.Insert(11, page);
                }

                // tabPage_ServiceSearch
                {
                    GuiGridPanel<DbServiceSearch, ss_ServiceRange> gridview =
                        new GuiGridPanel<DbServiceSearch, ss_ServiceRange>(Database.ServiceSearch, Database.ServiceSearch.BankList, 25, false);
                    gridview.SetToControl();
                    TabPage page = new TabPage("Service Search");
                    page.Controls.Add(gridview);
                    tabControl1.TabPages.Insert(12, page);
                }

                // tabPage_CustomSearch
                {
                    GuiGridPanel<DbCustomSearch, ss_CustomBank> gridview =
                        new GuiGridPanel<DbCustomSearch, ss_CustomBank>(Database.CustomSearch, Database.CustomSearch.BankList, 10, false);
                    gridview.SetToControl();
                    TabPage page = new TabPage("Custom Search");
                    page.Controls.Add(gridview);
                    tabControl1.TabPages.Insert(13, page);
                }

                // tabPage_BandDefaults
                {
                    // Band Defaults is found by name because its index changes with the pages
                    // above. The replacement page gets the same Name, so the next call finds and
                    // replaces it again.
                    int insertIndex = tabControl1.TabPages.IndexOf(tabControl1.TabPages["tabPageBandDefaults"]);
                    tabControl1.TabPages["tabPageBandDefaults"].Dispose();
                    GuiGridPanel<DbBandDefaults, ss_BandDefaultElement> gridview =
                        new GuiGridPanel<DbBandDefaults, ss_BandDefaultElement>(Database.BandDefaults, Database.BandDefaults.List, DbBandDefaults.Slots, true);
                    gridview.SetToControl();
                    TabPage page = new TabPage("Band Defaults");
                    page.Controls.Add(gridview);
                    page.Name = "tabPageBandDefaults";
                    tabControl1.TabPages.Insert(insertIndex, page);
                }

                // 画面の初期化（タブの切り替え
                tabControl1.SelectedIndex = 0;

                // Cleared after binding, so a freshly loaded, read or reset state does not show
                // "(updated)".
                Database.ClearModified();
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow. Callers catch it and show it, and the
                // finally block makes the tab control visible again either way.
                throw new System.ApplicationException(ex.Message);
            }
            finally
            {
                tabControl1.Visible = true;
            }
        }

        #endregion

        #region メニューイベント


        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 変更があったら、確認ダイアログを出して保存する。
            if (ConfirmAndSave())
            {
                // ファイル名をクリアし、各データベースクラスを初期状態にしておく。
                Initialize();
            }
        }


        /// <summary>
        /// The default branch covers UBCD260DN and any other model value.
        /// </summary>
        string getFileFilter()
        {

            if (Settings.TargetModel == TargetFamily.BC160J)
                return "SS for BC160J-WED(*.ss_bc160j_wed)|*.ss_bc160j_wed";
            else if (Settings.TargetModel == TargetFamily.BC260J)
                return "SS for BC260J-WED(*.ss_bc260j_wed)|*.ss_bc260j_wed";
            else if (Settings.TargetModel == TargetFamily.UBCD160DN)
                return "UBCD160DN SS(*.ubcd160dn_ss)|*.ubcd160dn_ss";
            else
                return "UBCD260DN SS(*.ubcd260dn_ss)|*.ubcd260dn_ss";

        }

        /// <summary>
        /// Returns true only when the extension matches the one expected for the current target
        /// model. The extension is lower-cased first, as at start-up.
        /// </summary>
        bool checkExt(string PathName)
        {
            bool Result=false;

            // ファイルをオープンする。
            string pExt = Path.GetExtension(PathName).ToLower();

            switch(Settings.TargetModel)
            {
                case TargetFamily.BC160J:
                    Result = (pExt == ".ss_bc160j_wed");
                    break;

                case TargetFamily.BC260J:
                    Result = (pExt == ".ss_bc260j_wed");
                    break;

                case TargetFamily.UBCD160DN:
                    Result = (pExt == ".ubcd160dn_ss");
                    break;

                case TargetFamily.UBCD260DN:
                    Result = (pExt == ".ubcd260dn_ss");
                    break;

                // Example: "b.SS_BC160J_WED" with model BC160J lower-cases to ".ss_bc160j_wed" and
                // passes. The same file fails when the model is BC260J.
                default:
                    Result = false;
                    break;

            }

            return Result;
        }
        /// <summary>
        /// 確認ダイアログを出力し、必要ならファイルに保存する。
        /// </summary>
        bool ConfirmAndSave()
        {
            // データベースの編集モードを終了する
            EndEdit();

            // When nothing was modified, no dialog appears and true is returned.
            bool Result = true;

            // オープンしたファイルに変更があるか、
            if (Database.IsModified())
            {
                // 保管確認ダイアログを表示する
                switch (SentinelMessage.ShowSaveConfirmDialog(FileName))
                {
                    // 保存が選ばれた
                    case DialogResult.Yes:
                        Result = true;
                        // オープンしたファイルがなければ、名前を付けて保存する場合と同様に処理する
                        if (String.IsNullOrEmpty(FileName))
                        {
                            saveFileDialog.Filter = getFileFilter();
                            // The assignment sits inside the condition. If the user dismisses the
                            // save dialog, Result becomes false, and the caller aborts just as
                            // with Cancel.
                            if (Result = (saveFileDialog.ShowDialog() == DialogResult.OK))
                            {
                                // FileName takes the new path before saving. If ProcedureSave then
                                // fails, the name stays set to that path.
                                FileName = saveFileDialog.FileName;
                            }
                        }
                        if (Result)
                        {
                            // データを、ファイルに保存する
                            // A failed save gives false, so the caller stops and the data stays.
                            Result = ProcedureSave(FileName);
                        }
                        break;

                    // 保存を選ばなかった
                    case DialogResult.No:
                        // Returning true lets the caller go on and drop the unsaved changes.
                        Result = true;
                        break;

                    // キャンセルが選ばれた->呼ばれた場所に処理をしないでもらうように、Falseを返す
                    case DialogResult.Cancel:
                        Result = false;
                        break;
                }
            }
            // でーたべーすに変更がなかった＆ダイアログで保存が選ばれなかった
            return Result;
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 変更があったら、確認ダイアログを出して保存する。
            if (!ConfirmAndSave())
                return;

            // Hidden for the same reason as in Initialize: a successful open rebuilds every tab
            // page.
            tabControl1.Visible = false;

            ProcedureOpen();

            tabControl1.Visible = true;
        }

        private void ProcedureOpen()
        {
            try
            {
                // The filter follows the current target model. Preselecting the current FileName
                // opens the dialog at the file being edited.
                openFileDialog1.Filter = getFileFilter();

                // ファイル選択ダイアログを表示する
                openFileDialog1.FileName = FileName;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // ファイルをオープンする。
                    if (!checkExt(openFileDialog1.FileName))
                    {
                        // A wrong extension is reported with the path, and the return comes before
                        // Load, so the current data and FileName stay.
                        SentinelMessage.Show(SntlMsgId.FailureLoadFile, openFileDialog1.FileName);
                        return;
                    }

                    Database.Load(openFileDialog1.FileName);
                    // FileName is set only after the load, so a file that fails to load is never
                    // saved over with the data that was there before.
                    FileName = openFileDialog1.FileName;
                    // Rebinds every control and grid to the newly loaded data and clears the
                    // modified flag.
                    this.SetToControl();
                    ModifyTitle();
                }
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureLoadFile, ex.Message);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {// データベースの編集モードを終了する
            // Pulls pending grid and text edits into Database so the save writes them.
            EndEdit();

            // ファイル未定なら、ファイル名を付けて保存する場合と同様に処理する
            if (String.IsNullOrEmpty(FileName))
            {
                saveFileDialog.Filter = getFileFilter();
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                FileName = saveFileDialog.FileName;
            }
            // The return value is ignored here because ProcedureSave already reports a failure.
            ProcedureSave(FileName);
        }

        /// <summary>
        /// Saves to FileName; a failure is shown and gives false.
        /// </summary>
        private bool ProcedureSave(string FileName)
        {
            try
            {
                Database.Save(FileName);
                // Refreshes the title at once rather than waiting for the timer.
                ModifyTitle();
                return true;
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureSaveFile, ex.Message);
                return false;
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pending edits are pulled in first. FileName switches to the chosen path before the
            // save, whether or not the save succeeds.
            EndEdit();

            saveFileDialog.Filter = getFileFilter();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileName = saveFileDialog.FileName;
                ProcedureSave(FileName);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private void readFromScannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // 変更があったら、確認ダイアログを出して保存する。
                if (ConfirmAndSave())
                {
                    // スキャナの機種選択ダイアログを表示する。
                    AccessHomePatrolForm f = new AccessHomePatrolForm(false, Properties.Settings.Default.ComPort);
                    f.ShowDialog();
                    f.Dispose();

                    // Rebinding clears the modified flag, so SetModified must come after it. This
                    // leaves the data marked as changed, so closing or opening prompts to save.
                    SetToControl();

                    Database.SetModified();
                }
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureLoadFile, ex.Message);
            }

        }

        private void writeToScannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pending edits go into Database before the dialog runs. Nothing runs unless the user
            // confirms with OK.
            EndEdit();

            // BCxxxD の設定にコピーします。
            if (SentinelMessage.Show(SntlMsgId.ConfirmRestoreSetting, SntlMsgLevel.Confirm) == DialogResult.OK)
            {
                AccessHomePatrolForm f = new AccessHomePatrolForm(true, Properties.Settings.Default.ComPort);
                f.ShowDialog();
                f.Dispose();
            }

        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OptionForm of = new OptionForm();
            of.ShowDialog();
        }

        private void unlockAllFrequenciesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewFrequenciesListForm vfl = new ViewFrequenciesListForm(Database.SearchLockouts.FrequenciesList, 200, Database.SearchLockouts, "Search L/O Frequencies");
            // The list box is refreshed only on OK, sorted the same way as in SetToControl.
            if (vfl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                checkedListBox_Gll.Items.Clear();
                Database.SearchLockouts.Sort();
                foreach (FrequencyItem f in Database.SearchLockouts.FrequenciesList)
                {
                    checkedListBox_Gll.Items.Add(f.ToGuiString());
                }
            }
        }

        #region チェック状態を切り替える

        private void selectAllScanBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCkekedboxOnBanksTab(chkListBox_ScanBank, true);
        }

        private void clearAllScanBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCkekedboxOnBanksTab(chkListBox_ScanBank, false);
        }

        private void seletcAllCustomBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCkekedboxOnBanksTab(chkListBox_CustomBank, true);
        }

        private void clearAllCustomBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCkekedboxOnBanksTab(chkListBox_CustomBank, false);
        }

        private void selectAllServiceBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void clearAllServiceBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void selectAllScanBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void clearAllScanBanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        private void ChangeCkekedboxOnBanksTab(CheckedListBox ctrl, bool stat)
        {
            // Every item is set, then all three wrappers are read back, not just the one for ctrl,
            // so Database matches every list.
            for (int i = 0; i < ctrl.Items.Count; i++)
            {
                ctrl.SetItemChecked(i, stat);
            }

            foreach (GuiCheckedListBox clbox in guiCheckedListBox)
            {
                clbox.GetFormControl();
            }

        }

        #endregion

        #endregion

        // 編集を終了させる
        private void EndEdit()
        {
            // Exceptions are swallowed so that save, open and close continue even if reading back
            // a control fails.
            try
            {
                // TabPage 上のコントロールを巡回する
                foreach (TabPage page in tabControl1.TabPages)
                {
                    // Only direct children of each page are checked. This finds the grid panels
                    // that SetToControl adds straight onto its generated pages.
                    foreach (Control pCtrl in page.Controls)
                    {
                        if (pCtrl is GuiGridPanelBase)
                        {
                            GuiGridPanelBase guiGridViewBase = pCtrl as GuiGridPanelBase;
                            guiGridViewBase.EndEdit();
                            // EndEdit commits the cell being edited before GetFormControl reads
                            // the panel's values back.
                            guiGridViewBase.GetFormControl();
                        }
                    }
                }

                // Only the focused text box is read back here.
                foreach (GuiTextBox txtBox in GuiTextBoxs)
                {
                    if (txtBox.Focused)
                    {
                        txtBox.GetFormControl();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void button_IfExchange_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked, and no control on this form is refreshed
            // afterwards.
            ViewFrequenciesListForm vfl = new ViewFrequenciesListForm(Database.IfExchanges.FrequenciesList
                , 100, Database.IfExchanges, "Intermediate Frequency Exchange");
            // Sets which message the dialog uses for a duplicate frequency in this list.
            vfl.DuplicatedMessage = SntlMsgId.Duplicated_IfxFrequency;
            vfl.ShowDialog();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The page is matched by Name rather than by index, because SetToControl inserts and
            // removes pages and shifts the indices.
            if (this.tabControl1.TabPages[tabControl1.SelectedIndex].Name == "tabPage_SearchOption")
            {
                // Hands the current service list names to SearchKeyList before the three
                // search-key combos (entries 0 to 2 of GuiCombBoxs) rebuild their items, so names
                // edited on the Service List tab appear there.
                SearchKeyList.Feedback_ServiceListName(Database.ServiceList.GetServiceListNames());
                this.GuiCombBoxs[0].UpdateItems();
                this.GuiCombBoxs[1].UpdateItems();
                this.GuiCombBoxs[2].UpdateItems();
                
            }

            
        }
    }
}
