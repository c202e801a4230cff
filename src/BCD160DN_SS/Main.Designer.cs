using System.Windows.Forms;

namespace BCD160DN_SS
{
    partial class Main
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private TabControl tabControl1;
        private TabPage tabPage_Dummy1;
        private TabPage tabPage_CustomSearch;
        private TabPage tabPageBankSettings;
        private TabPage tabPage_SearchOption;
        private TabPage tabPageMiscellaneous;
        private Label label4;
        private Label label3;
        private ComboBox comboBox_PriorityMode;
        private ComboBox comboBox_Contrast;
        private ComboBox comboBox_KeyBeep;
        private CheckedListBox chkListBox_CustomBank;
        private CheckedListBox chkListBox_ScanBank;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripButton newToolStripButton;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem scannerToolStripMenuItem;
        private ToolStripMenuItem readFromScannerToolStripMenuItem;
        private ToolStripMenuItem writeToScannerToolStripMenuItem;
        private TabPage tabPage_Dummy2;
        private TabPage tabPage_Dummy3;
        private TabPage tabPage_Dummy4;
        private TabPage tabPage_Dummy5;
        private TabPage tabPage_Dummy6;
        private TabPage tabPage_Dummy8;
        private TabPage tabPage_Dummy7;
        private TabPage tabPage_Dummy9;
        private TabPage tabPage_Dummy10;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private SaveFileDialog saveFileDialog;
        private DataGridView dataGridView_CustomSearch;
        private Timer timer1;
        private ContextMenuStrip contextMenu_Banks;
        private ToolStripMenuItem selectAllScanBankToolStripMenuItem;
        private ToolStripMenuItem clearAllScanBankToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem seletcAllCustomBanksToolStripMenuItem;
        private ToolStripMenuItem clearAllCustomBanksToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToolStripButton toolStripButton3;
        private TabPage tabPage_BroadcastScreen;
        private TabPage tabPageBandDefaults;
        private TabPage tabPage_ServiceSearch;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand1;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.CheckBox checkBox_BcsBand9;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand2;
        private System.Windows.Forms.CheckBox checkBox_BcsBand8;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand3;
        private System.Windows.Forms.CheckBox checkBox_BcsBand7;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand4;
        private System.Windows.Forms.CheckBox checkBox_BcsBand6;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand6;
        private System.Windows.Forms.CheckBox checkBox_BcsBand5;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand7;
        private System.Windows.Forms.CheckBox checkBox_BcsBand4;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand8;
        private System.Windows.Forms.CheckBox checkBox_BcsBand3;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand9;
        private System.Windows.Forms.CheckBox checkBox_BcsBand2;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand5;
        private System.Windows.Forms.CheckBox checkBox_BcsBand1;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand0;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand0;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand9;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand1;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand8;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand2;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand7;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand3;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand6;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand4;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand5;
        private System.Windows.Forms.CheckBox checkBox_BcsBand0;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Button button_IfExchange;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox_GAttenuator;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_OpeningMessage4;
        private System.Windows.Forms.TextBox textBox_OpeningMessage3;
        private System.Windows.Forms.TextBox textBox_OpeningMessage2;
        private System.Windows.Forms.TextBox textBox_OpeningMessage1;
        private System.Windows.Forms.ComboBox comboBox_PriorityMaxhan;
        private System.Windows.Forms.ComboBox comboBox_PriorityInterval;
        private System.Windows.Forms.TabPage tabPage_ScanBak;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox_ScanBankName10;
        private System.Windows.Forms.TextBox textBox_ScanBankName9;
        private System.Windows.Forms.TextBox textBox_ScanBankName8;
        private System.Windows.Forms.TextBox textBox_ScanBankName7;
        private System.Windows.Forms.TextBox textBox_ScanBankName6;
        private System.Windows.Forms.TextBox textBox_ScanBankName5;
        private System.Windows.Forms.TextBox textBox_ScanBankName4;
        private System.Windows.Forms.TextBox textBox_ScanBankName3;
        private System.Windows.Forms.TextBox textBox_ScanBankName2;
        private System.Windows.Forms.TextBox textBox_ScanBankName1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TabPage tabPage_ServiceBank;


        #region ここに追加

        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;

        private System.Windows.Forms.GroupBox groupBox_Bcd160dn;

        private System.Windows.Forms.ComboBox comboBox_LightDimmerHandy;
        private System.Windows.Forms.ComboBox comboBox_LightModeHandy;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox comboBox_ChargeTime;
        private System.Windows.Forms.ComboBox comboBox_BatterySave;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Volume;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox comboBox_KeyLock;
        private System.Windows.Forms.Label label45;
        
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox comboBox_Squelch;

        private System.Windows.Forms.TabPage tabPage_QuickSearch;


        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ListBox checkedListBox_Gll;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox comboBox_srchkey3;
        private System.Windows.Forms.ComboBox comboBox_srchkey2;
        private System.Windows.Forms.ComboBox comboBox_srchkey1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_gsrchAtt;
        private System.Windows.Forms.ComboBox comboBox_gsrchDelay;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox combo_CloseCallMode;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.CheckedListBox chkListBox_CloseCallBands;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ComboBox combo_ClsoeCallAlertToneVolume;
        private System.Windows.Forms.ComboBox combo_ClsoeCallAlertLightPatten;
        private System.Windows.Forms.ComboBox combo_ClsoeCallAlertToneType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;

        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readFromScannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeToScannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_ScanBak = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_ScanBankName10 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName9 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName8 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName7 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName6 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName5 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName4 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName3 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName2 = new System.Windows.Forms.TextBox();
            this.textBox_ScanBankName1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.tabPage_Dummy1 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy2 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy3 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy4 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy5 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy6 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy7 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy8 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy9 = new System.Windows.Forms.TabPage();
            this.tabPage_Dummy10 = new System.Windows.Forms.TabPage();
            this.tabPage_ServiceBank = new System.Windows.Forms.TabPage();
            this.tabPage_ServiceSearch = new System.Windows.Forms.TabPage();
            this.tabPage_CustomSearch = new System.Windows.Forms.TabPage();
            this.dataGridView_CustomSearch = new System.Windows.Forms.DataGridView();
            this.tabPage_QuickSearch = new System.Windows.Forms.TabPage();
            this.combo_CloseCallMode = new System.Windows.Forms.ComboBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.chkListBox_CloseCallBands = new System.Windows.Forms.CheckedListBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.combo_ClsoeCallAlertToneVolume = new System.Windows.Forms.ComboBox();
            this.combo_ClsoeCallAlertLightPatten = new System.Windows.Forms.ComboBox();
            this.combo_ClsoeCallAlertToneType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage_SearchOption = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_gsrchAtt = new System.Windows.Forms.ComboBox();
            this.comboBox_gsrchDelay = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkedListBox_Gll = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox_srchkey3 = new System.Windows.Forms.ComboBox();
            this.comboBox_srchkey2 = new System.Windows.Forms.ComboBox();
            this.comboBox_srchkey1 = new System.Windows.Forms.ComboBox();
            this.tabPage_BroadcastScreen = new System.Windows.Forms.TabPage();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_BcsUpperBand1 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.checkBox_BcsBand9 = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox_BcsUpperBand2 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand8 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand3 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand7 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand4 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand6 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand6 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand5 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand7 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand4 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand8 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand3 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand9 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand2 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand5 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand1 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand0 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand0 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand9 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand1 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand8 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand2 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand7 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand3 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand6 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand4 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand5 = new System.Windows.Forms.TextBox();
            this.checkBox_BcsBand0 = new System.Windows.Forms.CheckBox();
            this.tabPageBankSettings = new System.Windows.Forms.TabPage();
            this.contextMenu_Banks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllScanBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllScanBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.seletcAllCustomBanksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllCustomBanksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkListBox_CustomBank = new System.Windows.Forms.CheckedListBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkListBox_ScanBank = new System.Windows.Forms.CheckedListBox();
            this.tabPageBandDefaults = new System.Windows.Forms.TabPage();
            this.tabPageMiscellaneous = new System.Windows.Forms.TabPage();
            this.groupBox_Bcd160dn = new System.Windows.Forms.GroupBox();
            this.comboBox_LightDimmerHandy = new System.Windows.Forms.ComboBox();
            this.comboBox_LightModeHandy = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBox_ChargeTime = new System.Windows.Forms.ComboBox();
            this.comboBox_BatterySave = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.comboBox_Volume = new System.Windows.Forms.ComboBox();
            this.comboBox_Squelch = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_KeyLock = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_OpeningMessage4 = new System.Windows.Forms.TextBox();
            this.textBox_OpeningMessage3 = new System.Windows.Forms.TextBox();
            this.textBox_OpeningMessage2 = new System.Windows.Forms.TextBox();
            this.textBox_OpeningMessage1 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBox_Contrast = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_GAttenuator = new System.Windows.Forms.ComboBox();
            this.comboBox_KeyBeep = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox_PriorityMaxhan = new System.Windows.Forms.ComboBox();
            this.comboBox_PriorityInterval = new System.Windows.Forms.ComboBox();
            this.comboBox_PriorityMode = new System.Windows.Forms.ComboBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button_IfExchange = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_ScanBak.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage_CustomSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CustomSearch)).BeginInit();
            this.tabPage_QuickSearch.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage_SearchOption.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage_BroadcastScreen.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPageBankSettings.SuspendLayout();
            this.contextMenu_Banks.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPageMiscellaneous.SuspendLayout();
            this.groupBox_Bcd160dn.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.scannerToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // scannerToolStripMenuItem
            // 
            this.scannerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readFromScannerToolStripMenuItem,
            this.writeToScannerToolStripMenuItem});
            this.scannerToolStripMenuItem.Name = "scannerToolStripMenuItem";
            resources.ApplyResources(this.scannerToolStripMenuItem, "scannerToolStripMenuItem");
            // 
            // readFromScannerToolStripMenuItem
            // 
            this.readFromScannerToolStripMenuItem.Name = "readFromScannerToolStripMenuItem";
            resources.ApplyResources(this.readFromScannerToolStripMenuItem, "readFromScannerToolStripMenuItem");
            this.readFromScannerToolStripMenuItem.Click += new System.EventHandler(this.readFromScannerToolStripMenuItem_Click);
            // 
            // writeToScannerToolStripMenuItem
            // 
            this.writeToScannerToolStripMenuItem.Name = "writeToScannerToolStripMenuItem";
            resources.ApplyResources(this.writeToScannerToolStripMenuItem, "writeToScannerToolStripMenuItem");
            this.writeToScannerToolStripMenuItem.Click += new System.EventHandler(this.writeToScannerToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator6,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator7,
            this.toolStripButton3});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.newToolStripButton, "newToolStripButton");
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.openToolStripButton, "openToolStripButton");
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.saveToolStripButton, "saveToolStripButton");
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::BCD160DN_SS.Properties.Resources.scn2;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.readFromScannerToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::BCD160DN_SS.Properties.Resources.scn;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.writeToScannerToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::BCD160DN_SS.Properties.Resources.Setting;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage_ScanBak);
            this.tabControl1.Controls.Add(this.tabPage_Dummy1);
            this.tabControl1.Controls.Add(this.tabPage_Dummy2);
            this.tabControl1.Controls.Add(this.tabPage_Dummy3);
            this.tabControl1.Controls.Add(this.tabPage_Dummy4);
            this.tabControl1.Controls.Add(this.tabPage_Dummy5);
            this.tabControl1.Controls.Add(this.tabPage_Dummy6);
            this.tabControl1.Controls.Add(this.tabPage_Dummy7);
            this.tabControl1.Controls.Add(this.tabPage_Dummy8);
            this.tabControl1.Controls.Add(this.tabPage_Dummy9);
            this.tabControl1.Controls.Add(this.tabPage_Dummy10);
            this.tabControl1.Controls.Add(this.tabPage_ServiceBank);
            this.tabControl1.Controls.Add(this.tabPage_ServiceSearch);
            this.tabControl1.Controls.Add(this.tabPage_CustomSearch);
            this.tabControl1.Controls.Add(this.tabPage_QuickSearch);
            this.tabControl1.Controls.Add(this.tabPage_SearchOption);
            this.tabControl1.Controls.Add(this.tabPage_BroadcastScreen);
            this.tabControl1.Controls.Add(this.tabPageBankSettings);
            this.tabControl1.Controls.Add(this.tabPageBandDefaults);
            this.tabControl1.Controls.Add(this.tabPageMiscellaneous);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_ScanBak
            // 
            this.tabPage_ScanBak.Controls.Add(this.panel2);
            resources.ApplyResources(this.tabPage_ScanBak, "tabPage_ScanBak");
            this.tabPage_ScanBak.Name = "tabPage_ScanBak";
            this.tabPage_ScanBak.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.textBox_ScanBankName10);
            this.panel2.Controls.Add(this.textBox_ScanBankName9);
            this.panel2.Controls.Add(this.textBox_ScanBankName8);
            this.panel2.Controls.Add(this.textBox_ScanBankName7);
            this.panel2.Controls.Add(this.textBox_ScanBankName6);
            this.panel2.Controls.Add(this.textBox_ScanBankName5);
            this.panel2.Controls.Add(this.textBox_ScanBankName4);
            this.panel2.Controls.Add(this.textBox_ScanBankName3);
            this.panel2.Controls.Add(this.textBox_ScanBankName2);
            this.panel2.Controls.Add(this.textBox_ScanBankName1);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.label46);
            this.panel2.Controls.Add(this.label47);
            this.panel2.Controls.Add(this.label48);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Name = "panel2";
            // 
            // textBox_ScanBankName10
            // 
            resources.ApplyResources(this.textBox_ScanBankName10, "textBox_ScanBankName10");
            this.textBox_ScanBankName10.Name = "textBox_ScanBankName10";
            // 
            // textBox_ScanBankName9
            // 
            resources.ApplyResources(this.textBox_ScanBankName9, "textBox_ScanBankName9");
            this.textBox_ScanBankName9.Name = "textBox_ScanBankName9";
            // 
            // textBox_ScanBankName8
            // 
            resources.ApplyResources(this.textBox_ScanBankName8, "textBox_ScanBankName8");
            this.textBox_ScanBankName8.Name = "textBox_ScanBankName8";
            // 
            // textBox_ScanBankName7
            // 
            resources.ApplyResources(this.textBox_ScanBankName7, "textBox_ScanBankName7");
            this.textBox_ScanBankName7.Name = "textBox_ScanBankName7";
            // 
            // textBox_ScanBankName6
            // 
            resources.ApplyResources(this.textBox_ScanBankName6, "textBox_ScanBankName6");
            this.textBox_ScanBankName6.Name = "textBox_ScanBankName6";
            // 
            // textBox_ScanBankName5
            // 
            resources.ApplyResources(this.textBox_ScanBankName5, "textBox_ScanBankName5");
            this.textBox_ScanBankName5.Name = "textBox_ScanBankName5";
            // 
            // textBox_ScanBankName4
            // 
            resources.ApplyResources(this.textBox_ScanBankName4, "textBox_ScanBankName4");
            this.textBox_ScanBankName4.Name = "textBox_ScanBankName4";
            // 
            // textBox_ScanBankName3
            // 
            resources.ApplyResources(this.textBox_ScanBankName3, "textBox_ScanBankName3");
            this.textBox_ScanBankName3.Name = "textBox_ScanBankName3";
            // 
            // textBox_ScanBankName2
            // 
            resources.ApplyResources(this.textBox_ScanBankName2, "textBox_ScanBankName2");
            this.textBox_ScanBankName2.Name = "textBox_ScanBankName2";
            // 
            // textBox_ScanBankName1
            // 
            resources.ApplyResources(this.textBox_ScanBankName1, "textBox_ScanBankName1");
            this.textBox_ScanBankName1.Name = "textBox_ScanBankName1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // tabPage_Dummy1
            // 
            resources.ApplyResources(this.tabPage_Dummy1, "tabPage_Dummy1");
            this.tabPage_Dummy1.Name = "tabPage_Dummy1";
            this.tabPage_Dummy1.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy2
            // 
            resources.ApplyResources(this.tabPage_Dummy2, "tabPage_Dummy2");
            this.tabPage_Dummy2.Name = "tabPage_Dummy2";
            this.tabPage_Dummy2.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy3
            // 
            resources.ApplyResources(this.tabPage_Dummy3, "tabPage_Dummy3");
            this.tabPage_Dummy3.Name = "tabPage_Dummy3";
            this.tabPage_Dummy3.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy4
            // 
            resources.ApplyResources(this.tabPage_Dummy4, "tabPage_Dummy4");
            this.tabPage_Dummy4.Name = "tabPage_Dummy4";
            this.tabPage_Dummy4.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy5
            // 
            resources.ApplyResources(this.tabPage_Dummy5, "tabPage_Dummy5");
            this.tabPage_Dummy5.Name = "tabPage_Dummy5";
            this.tabPage_Dummy5.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy6
            // 
            resources.ApplyResources(this.tabPage_Dummy6, "tabPage_Dummy6");
            this.tabPage_Dummy6.Name = "tabPage_Dummy6";
            this.tabPage_Dummy6.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy7
            // 
            resources.ApplyResources(this.tabPage_Dummy7, "tabPage_Dummy7");
            this.tabPage_Dummy7.Name = "tabPage_Dummy7";
            this.tabPage_Dummy7.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy8
            // 
            resources.ApplyResources(this.tabPage_Dummy8, "tabPage_Dummy8");
            this.tabPage_Dummy8.Name = "tabPage_Dummy8";
            this.tabPage_Dummy8.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy9
            // 
            resources.ApplyResources(this.tabPage_Dummy9, "tabPage_Dummy9");
            this.tabPage_Dummy9.Name = "tabPage_Dummy9";
            this.tabPage_Dummy9.UseVisualStyleBackColor = true;
            // 
            // tabPage_Dummy10
            // 
            resources.ApplyResources(this.tabPage_Dummy10, "tabPage_Dummy10");
            this.tabPage_Dummy10.Name = "tabPage_Dummy10";
            this.tabPage_Dummy10.UseVisualStyleBackColor = true;
            // 
            // tabPage_ServiceBank
            // 
            resources.ApplyResources(this.tabPage_ServiceBank, "tabPage_ServiceBank");
            this.tabPage_ServiceBank.Name = "tabPage_ServiceBank";
            this.tabPage_ServiceBank.UseVisualStyleBackColor = true;
            // 
            // tabPage_ServiceSearch
            // 
            resources.ApplyResources(this.tabPage_ServiceSearch, "tabPage_ServiceSearch");
            this.tabPage_ServiceSearch.Name = "tabPage_ServiceSearch";
            this.tabPage_ServiceSearch.UseVisualStyleBackColor = true;
            // 
            // tabPage_CustomSearch
            // 
            this.tabPage_CustomSearch.Controls.Add(this.dataGridView_CustomSearch);
            resources.ApplyResources(this.tabPage_CustomSearch, "tabPage_CustomSearch");
            this.tabPage_CustomSearch.Name = "tabPage_CustomSearch";
            this.tabPage_CustomSearch.UseVisualStyleBackColor = true;
            // 
            // dataGridView_CustomSearch
            // 
            this.dataGridView_CustomSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView_CustomSearch, "dataGridView_CustomSearch");
            this.dataGridView_CustomSearch.Name = "dataGridView_CustomSearch";
            this.dataGridView_CustomSearch.RowTemplate.Height = 21;
            // 
            // tabPage_QuickSearch
            // 
            this.tabPage_QuickSearch.Controls.Add(this.combo_CloseCallMode);
            this.tabPage_QuickSearch.Controls.Add(this.groupBox17);
            this.tabPage_QuickSearch.Controls.Add(this.groupBox14);
            this.tabPage_QuickSearch.Controls.Add(this.label10);
            resources.ApplyResources(this.tabPage_QuickSearch, "tabPage_QuickSearch");
            this.tabPage_QuickSearch.Name = "tabPage_QuickSearch";
            this.tabPage_QuickSearch.UseVisualStyleBackColor = true;
            // 
            // combo_CloseCallMode
            // 
            this.combo_CloseCallMode.FormattingEnabled = true;
            resources.ApplyResources(this.combo_CloseCallMode, "combo_CloseCallMode");
            this.combo_CloseCallMode.Name = "combo_CloseCallMode";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.chkListBox_CloseCallBands);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // chkListBox_CloseCallBands
            // 
            resources.ApplyResources(this.chkListBox_CloseCallBands, "chkListBox_CloseCallBands");
            this.chkListBox_CloseCallBands.FormattingEnabled = true;
            this.chkListBox_CloseCallBands.Name = "chkListBox_CloseCallBands";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.combo_ClsoeCallAlertToneVolume);
            this.groupBox14.Controls.Add(this.combo_ClsoeCallAlertLightPatten);
            this.groupBox14.Controls.Add(this.combo_ClsoeCallAlertToneType);
            this.groupBox14.Controls.Add(this.label11);
            this.groupBox14.Controls.Add(this.label12);
            this.groupBox14.Controls.Add(this.label14);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // combo_ClsoeCallAlertToneVolume
            // 
            this.combo_ClsoeCallAlertToneVolume.FormattingEnabled = true;
            resources.ApplyResources(this.combo_ClsoeCallAlertToneVolume, "combo_ClsoeCallAlertToneVolume");
            this.combo_ClsoeCallAlertToneVolume.Name = "combo_ClsoeCallAlertToneVolume";
            // 
            // combo_ClsoeCallAlertLightPatten
            // 
            this.combo_ClsoeCallAlertLightPatten.FormattingEnabled = true;
            resources.ApplyResources(this.combo_ClsoeCallAlertLightPatten, "combo_ClsoeCallAlertLightPatten");
            this.combo_ClsoeCallAlertLightPatten.Name = "combo_ClsoeCallAlertLightPatten";
            // 
            // combo_ClsoeCallAlertToneType
            // 
            this.combo_ClsoeCallAlertToneType.FormattingEnabled = true;
            resources.ApplyResources(this.combo_ClsoeCallAlertToneType, "combo_ClsoeCallAlertToneType");
            this.combo_ClsoeCallAlertToneType.Name = "combo_ClsoeCallAlertToneType";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // tabPage_SearchOption
            // 
            resources.ApplyResources(this.tabPage_SearchOption, "tabPage_SearchOption");
            this.tabPage_SearchOption.Controls.Add(this.groupBox6);
            this.tabPage_SearchOption.Controls.Add(this.groupBox11);
            this.tabPage_SearchOption.Controls.Add(this.groupBox5);
            this.tabPage_SearchOption.Name = "tabPage_SearchOption";
            this.tabPage_SearchOption.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.comboBox_gsrchAtt);
            this.groupBox6.Controls.Add(this.comboBox_gsrchDelay);
            this.groupBox6.Controls.Add(this.label28);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // comboBox_gsrchAtt
            // 
            this.comboBox_gsrchAtt.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_gsrchAtt, "comboBox_gsrchAtt");
            this.comboBox_gsrchAtt.Name = "comboBox_gsrchAtt";
            // 
            // comboBox_gsrchDelay
            // 
            this.comboBox_gsrchDelay.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_gsrchDelay, "comboBox_gsrchDelay");
            this.comboBox_gsrchDelay.Name = "comboBox_gsrchDelay";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkedListBox_Gll);
            this.groupBox11.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // checkedListBox_Gll
            // 
            resources.ApplyResources(this.checkedListBox_Gll, "checkedListBox_Gll");
            this.checkedListBox_Gll.FormattingEnabled = true;
            this.checkedListBox_Gll.Name = "checkedListBox_Gll";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.unlockAllFrequenciesToolStripMenuItem_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.comboBox_srchkey3);
            this.groupBox5.Controls.Add(this.comboBox_srchkey2);
            this.groupBox5.Controls.Add(this.comboBox_srchkey1);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // comboBox_srchkey3
            // 
            this.comboBox_srchkey3.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_srchkey3, "comboBox_srchkey3");
            this.comboBox_srchkey3.Name = "comboBox_srchkey3";
            // 
            // comboBox_srchkey2
            // 
            this.comboBox_srchkey2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_srchkey2, "comboBox_srchkey2");
            this.comboBox_srchkey2.Name = "comboBox_srchkey2";
            // 
            // comboBox_srchkey1
            // 
            this.comboBox_srchkey1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_srchkey1, "comboBox_srchkey1");
            this.comboBox_srchkey1.Name = "comboBox_srchkey1";
            // 
            // tabPage_BroadcastScreen
            // 
            resources.ApplyResources(this.tabPage_BroadcastScreen, "tabPage_BroadcastScreen");
            this.tabPage_BroadcastScreen.Controls.Add(this.groupBox23);
            this.tabPage_BroadcastScreen.Name = "tabPage_BroadcastScreen";
            this.tabPage_BroadcastScreen.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label80, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand9, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label79, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand8, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand3, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand7, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand4, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand6, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand6, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand7, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand4, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand8, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand9, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand5, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsUpperBand0, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand0, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand9, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand8, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand7, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand3, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand6, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand4, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox_BcsLowerBand5, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_BcsBand0, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textBox_BcsUpperBand1
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand1, "textBox_BcsUpperBand1");
            this.textBox_BcsUpperBand1.Name = "textBox_BcsUpperBand1";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // checkBox_BcsBand9
            // 
            resources.ApplyResources(this.checkBox_BcsBand9, "checkBox_BcsBand9");
            this.checkBox_BcsBand9.Name = "checkBox_BcsBand9";
            this.checkBox_BcsBand9.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // textBox_BcsUpperBand2
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand2, "textBox_BcsUpperBand2");
            this.textBox_BcsUpperBand2.Name = "textBox_BcsUpperBand2";
            // 
            // checkBox_BcsBand8
            // 
            resources.ApplyResources(this.checkBox_BcsBand8, "checkBox_BcsBand8");
            this.checkBox_BcsBand8.Name = "checkBox_BcsBand8";
            this.checkBox_BcsBand8.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand3
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand3, "textBox_BcsUpperBand3");
            this.textBox_BcsUpperBand3.Name = "textBox_BcsUpperBand3";
            // 
            // checkBox_BcsBand7
            // 
            resources.ApplyResources(this.checkBox_BcsBand7, "checkBox_BcsBand7");
            this.checkBox_BcsBand7.Name = "checkBox_BcsBand7";
            this.checkBox_BcsBand7.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand4
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand4, "textBox_BcsUpperBand4");
            this.textBox_BcsUpperBand4.Name = "textBox_BcsUpperBand4";
            // 
            // checkBox_BcsBand6
            // 
            resources.ApplyResources(this.checkBox_BcsBand6, "checkBox_BcsBand6");
            this.checkBox_BcsBand6.Name = "checkBox_BcsBand6";
            this.checkBox_BcsBand6.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand6
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand6, "textBox_BcsUpperBand6");
            this.textBox_BcsUpperBand6.Name = "textBox_BcsUpperBand6";
            // 
            // checkBox_BcsBand5
            // 
            resources.ApplyResources(this.checkBox_BcsBand5, "checkBox_BcsBand5");
            this.checkBox_BcsBand5.Name = "checkBox_BcsBand5";
            this.checkBox_BcsBand5.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand7
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand7, "textBox_BcsUpperBand7");
            this.textBox_BcsUpperBand7.Name = "textBox_BcsUpperBand7";
            // 
            // checkBox_BcsBand4
            // 
            resources.ApplyResources(this.checkBox_BcsBand4, "checkBox_BcsBand4");
            this.checkBox_BcsBand4.Name = "checkBox_BcsBand4";
            this.checkBox_BcsBand4.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand8
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand8, "textBox_BcsUpperBand8");
            this.textBox_BcsUpperBand8.Name = "textBox_BcsUpperBand8";
            // 
            // checkBox_BcsBand3
            // 
            resources.ApplyResources(this.checkBox_BcsBand3, "checkBox_BcsBand3");
            this.checkBox_BcsBand3.Name = "checkBox_BcsBand3";
            this.checkBox_BcsBand3.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand9
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand9, "textBox_BcsUpperBand9");
            this.textBox_BcsUpperBand9.Name = "textBox_BcsUpperBand9";
            // 
            // checkBox_BcsBand2
            // 
            resources.ApplyResources(this.checkBox_BcsBand2, "checkBox_BcsBand2");
            this.checkBox_BcsBand2.Name = "checkBox_BcsBand2";
            this.checkBox_BcsBand2.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand5
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand5, "textBox_BcsUpperBand5");
            this.textBox_BcsUpperBand5.Name = "textBox_BcsUpperBand5";
            // 
            // checkBox_BcsBand1
            // 
            resources.ApplyResources(this.checkBox_BcsBand1, "checkBox_BcsBand1");
            this.checkBox_BcsBand1.Name = "checkBox_BcsBand1";
            this.checkBox_BcsBand1.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand0
            // 
            resources.ApplyResources(this.textBox_BcsUpperBand0, "textBox_BcsUpperBand0");
            this.textBox_BcsUpperBand0.Name = "textBox_BcsUpperBand0";
            // 
            // textBox_BcsLowerBand0
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand0, "textBox_BcsLowerBand0");
            this.textBox_BcsLowerBand0.Name = "textBox_BcsLowerBand0";
            // 
            // textBox_BcsLowerBand9
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand9, "textBox_BcsLowerBand9");
            this.textBox_BcsLowerBand9.Name = "textBox_BcsLowerBand9";
            // 
            // textBox_BcsLowerBand1
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand1, "textBox_BcsLowerBand1");
            this.textBox_BcsLowerBand1.Name = "textBox_BcsLowerBand1";
            // 
            // textBox_BcsLowerBand8
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand8, "textBox_BcsLowerBand8");
            this.textBox_BcsLowerBand8.Name = "textBox_BcsLowerBand8";
            // 
            // textBox_BcsLowerBand2
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand2, "textBox_BcsLowerBand2");
            this.textBox_BcsLowerBand2.Name = "textBox_BcsLowerBand2";
            // 
            // textBox_BcsLowerBand7
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand7, "textBox_BcsLowerBand7");
            this.textBox_BcsLowerBand7.Name = "textBox_BcsLowerBand7";
            // 
            // textBox_BcsLowerBand3
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand3, "textBox_BcsLowerBand3");
            this.textBox_BcsLowerBand3.Name = "textBox_BcsLowerBand3";
            // 
            // textBox_BcsLowerBand6
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand6, "textBox_BcsLowerBand6");
            this.textBox_BcsLowerBand6.Name = "textBox_BcsLowerBand6";
            // 
            // textBox_BcsLowerBand4
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand4, "textBox_BcsLowerBand4");
            this.textBox_BcsLowerBand4.Name = "textBox_BcsLowerBand4";
            // 
            // textBox_BcsLowerBand5
            // 
            resources.ApplyResources(this.textBox_BcsLowerBand5, "textBox_BcsLowerBand5");
            this.textBox_BcsLowerBand5.Name = "textBox_BcsLowerBand5";
            // 
            // checkBox_BcsBand0
            // 
            resources.ApplyResources(this.checkBox_BcsBand0, "checkBox_BcsBand0");
            this.checkBox_BcsBand0.Name = "checkBox_BcsBand0";
            this.checkBox_BcsBand0.UseVisualStyleBackColor = true;
            // 
            // tabPageBankSettings
            // 
            resources.ApplyResources(this.tabPageBankSettings, "tabPageBankSettings");
            this.tabPageBankSettings.ContextMenuStrip = this.contextMenu_Banks;
            this.tabPageBankSettings.Controls.Add(this.groupBox8);
            this.tabPageBankSettings.Controls.Add(this.groupBox7);
            this.tabPageBankSettings.Name = "tabPageBankSettings";
            this.tabPageBankSettings.UseVisualStyleBackColor = true;
            // 
            // contextMenu_Banks
            // 
            this.contextMenu_Banks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllScanBankToolStripMenuItem,
            this.clearAllScanBankToolStripMenuItem,
            this.toolStripSeparator3,
            this.seletcAllCustomBanksToolStripMenuItem,
            this.clearAllCustomBanksToolStripMenuItem});
            this.contextMenu_Banks.Name = "contextMenu_Banks";
            resources.ApplyResources(this.contextMenu_Banks, "contextMenu_Banks");
            // 
            // selectAllScanBankToolStripMenuItem
            // 
            this.selectAllScanBankToolStripMenuItem.Name = "selectAllScanBankToolStripMenuItem";
            resources.ApplyResources(this.selectAllScanBankToolStripMenuItem, "selectAllScanBankToolStripMenuItem");
            this.selectAllScanBankToolStripMenuItem.Click += new System.EventHandler(this.selectAllScanBankToolStripMenuItem_Click);
            // 
            // clearAllScanBankToolStripMenuItem
            // 
            this.clearAllScanBankToolStripMenuItem.Name = "clearAllScanBankToolStripMenuItem";
            resources.ApplyResources(this.clearAllScanBankToolStripMenuItem, "clearAllScanBankToolStripMenuItem");
            this.clearAllScanBankToolStripMenuItem.Click += new System.EventHandler(this.clearAllScanBankToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // seletcAllCustomBanksToolStripMenuItem
            // 
            this.seletcAllCustomBanksToolStripMenuItem.Name = "seletcAllCustomBanksToolStripMenuItem";
            resources.ApplyResources(this.seletcAllCustomBanksToolStripMenuItem, "seletcAllCustomBanksToolStripMenuItem");
            this.seletcAllCustomBanksToolStripMenuItem.Click += new System.EventHandler(this.seletcAllCustomBanksToolStripMenuItem_Click);
            // 
            // clearAllCustomBanksToolStripMenuItem
            // 
            this.clearAllCustomBanksToolStripMenuItem.Name = "clearAllCustomBanksToolStripMenuItem";
            resources.ApplyResources(this.clearAllCustomBanksToolStripMenuItem, "clearAllCustomBanksToolStripMenuItem");
            this.clearAllCustomBanksToolStripMenuItem.Click += new System.EventHandler(this.clearAllCustomBanksToolStripMenuItem_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkListBox_CustomBank);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // chkListBox_CustomBank
            // 
            resources.ApplyResources(this.chkListBox_CustomBank, "chkListBox_CustomBank");
            this.chkListBox_CustomBank.FormattingEnabled = true;
            this.chkListBox_CustomBank.Name = "chkListBox_CustomBank";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkListBox_ScanBank);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // chkListBox_ScanBank
            // 
            resources.ApplyResources(this.chkListBox_ScanBank, "chkListBox_ScanBank");
            this.chkListBox_ScanBank.FormattingEnabled = true;
            this.chkListBox_ScanBank.Name = "chkListBox_ScanBank";
            // 
            // tabPageBandDefaults
            // 
            resources.ApplyResources(this.tabPageBandDefaults, "tabPageBandDefaults");
            this.tabPageBandDefaults.Name = "tabPageBandDefaults";
            this.tabPageBandDefaults.UseVisualStyleBackColor = true;
            // 
            // tabPageMiscellaneous
            // 
            resources.ApplyResources(this.tabPageMiscellaneous, "tabPageMiscellaneous");
            this.tabPageMiscellaneous.Controls.Add(this.groupBox_Bcd160dn);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox2);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox4);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox3);
            this.tabPageMiscellaneous.Controls.Add(this.groupBox18);
            this.tabPageMiscellaneous.Name = "tabPageMiscellaneous";
            this.tabPageMiscellaneous.UseVisualStyleBackColor = true;
            // 
            // groupBox_Bcd160dn
            // 
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_LightDimmerHandy);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_LightModeHandy);
            this.groupBox_Bcd160dn.Controls.Add(this.label52);
            this.groupBox_Bcd160dn.Controls.Add(this.label51);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_ChargeTime);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_BatterySave);
            this.groupBox_Bcd160dn.Controls.Add(this.label66);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_Volume);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_Squelch);
            this.groupBox_Bcd160dn.Controls.Add(this.label65);
            this.groupBox_Bcd160dn.Controls.Add(this.label34);
            this.groupBox_Bcd160dn.Controls.Add(this.label2);
            this.groupBox_Bcd160dn.Controls.Add(this.comboBox_KeyLock);
            this.groupBox_Bcd160dn.Controls.Add(this.label45);
            resources.ApplyResources(this.groupBox_Bcd160dn, "groupBox_Bcd160dn");
            this.groupBox_Bcd160dn.Name = "groupBox_Bcd160dn";
            this.groupBox_Bcd160dn.TabStop = false;
            // 
            // comboBox_LightDimmerHandy
            // 
            this.comboBox_LightDimmerHandy.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_LightDimmerHandy, "comboBox_LightDimmerHandy");
            this.comboBox_LightDimmerHandy.Name = "comboBox_LightDimmerHandy";
            // 
            // comboBox_LightModeHandy
            // 
            this.comboBox_LightModeHandy.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_LightModeHandy, "comboBox_LightModeHandy");
            this.comboBox_LightModeHandy.Name = "comboBox_LightModeHandy";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // comboBox_ChargeTime
            // 
            this.comboBox_ChargeTime.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_ChargeTime, "comboBox_ChargeTime");
            this.comboBox_ChargeTime.Name = "comboBox_ChargeTime";
            // 
            // comboBox_BatterySave
            // 
            this.comboBox_BatterySave.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_BatterySave, "comboBox_BatterySave");
            this.comboBox_BatterySave.Name = "comboBox_BatterySave";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // comboBox_Volume
            // 
            this.comboBox_Volume.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Volume, "comboBox_Volume");
            this.comboBox_Volume.Name = "comboBox_Volume";
            // 
            // comboBox_Squelch
            // 
            this.comboBox_Squelch.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Squelch, "comboBox_Squelch");
            this.comboBox_Squelch.Name = "comboBox_Squelch";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBox_KeyLock
            // 
            this.comboBox_KeyLock.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_KeyLock, "comboBox_KeyLock");
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_OpeningMessage4);
            this.groupBox2.Controls.Add(this.textBox_OpeningMessage3);
            this.groupBox2.Controls.Add(this.textBox_OpeningMessage2);
            this.groupBox2.Controls.Add(this.textBox_OpeningMessage1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBox_OpeningMessage4
            // 
            resources.ApplyResources(this.textBox_OpeningMessage4, "textBox_OpeningMessage4");
            this.textBox_OpeningMessage4.Name = "textBox_OpeningMessage4";
            // 
            // textBox_OpeningMessage3
            // 
            resources.ApplyResources(this.textBox_OpeningMessage3, "textBox_OpeningMessage3");
            this.textBox_OpeningMessage3.Name = "textBox_OpeningMessage3";
            // 
            // textBox_OpeningMessage2
            // 
            resources.ApplyResources(this.textBox_OpeningMessage2, "textBox_OpeningMessage2");
            this.textBox_OpeningMessage2.Name = "textBox_OpeningMessage2";
            // 
            // textBox_OpeningMessage1
            // 
            resources.ApplyResources(this.textBox_OpeningMessage1, "textBox_OpeningMessage1");
            this.textBox_OpeningMessage1.Name = "textBox_OpeningMessage1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBox_Contrast);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.comboBox_GAttenuator);
            this.groupBox4.Controls.Add(this.comboBox_KeyBeep);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // comboBox_Contrast
            // 
            this.comboBox_Contrast.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Contrast, "comboBox_Contrast");
            this.comboBox_Contrast.Name = "comboBox_Contrast";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // comboBox_GAttenuator
            // 
            this.comboBox_GAttenuator.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_GAttenuator, "comboBox_GAttenuator");
            this.comboBox_GAttenuator.Name = "comboBox_GAttenuator";
            // 
            // comboBox_KeyBeep
            // 
            this.comboBox_KeyBeep.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_KeyBeep, "comboBox_KeyBeep");
            this.comboBox_KeyBeep.Name = "comboBox_KeyBeep";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.comboBox_PriorityMaxhan);
            this.groupBox3.Controls.Add(this.comboBox_PriorityInterval);
            this.groupBox3.Controls.Add(this.comboBox_PriorityMode);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // comboBox_PriorityMaxhan
            // 
            this.comboBox_PriorityMaxhan.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_PriorityMaxhan, "comboBox_PriorityMaxhan");
            this.comboBox_PriorityMaxhan.Name = "comboBox_PriorityMaxhan";
            // 
            // comboBox_PriorityInterval
            // 
            this.comboBox_PriorityInterval.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_PriorityInterval, "comboBox_PriorityInterval");
            this.comboBox_PriorityInterval.Name = "comboBox_PriorityInterval";
            // 
            // comboBox_PriorityMode
            // 
            this.comboBox_PriorityMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_PriorityMode, "comboBox_PriorityMode");
            this.comboBox_PriorityMode.Name = "comboBox_PriorityMode";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button_IfExchange);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // button_IfExchange
            // 
            resources.ApplyResources(this.button_IfExchange, "button_IfExchange");
            this.button_IfExchange.Name = "button_IfExchange";
            this.button_IfExchange.UseVisualStyleBackColor = true;
            this.button_IfExchange.Click += new System.EventHandler(this.button_IfExchange_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.RestoreDirectory = true;
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_ScanBak.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage_CustomSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CustomSearch)).EndInit();
            this.tabPage_QuickSearch.ResumeLayout(false);
            this.tabPage_QuickSearch.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage_SearchOption.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage_BroadcastScreen.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPageBankSettings.ResumeLayout(false);
            this.contextMenu_Banks.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tabPageMiscellaneous.ResumeLayout(false);
            this.groupBox_Bcd160dn.ResumeLayout(false);
            this.groupBox_Bcd160dn.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
