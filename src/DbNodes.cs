using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// A row kept on the scanner under its id: a read sends the command with the id and gets the
    /// whole row back.
    /// </summary>
    public class DbRow : ParamDb_Node
    {
        public DbRow(ParamDb_Node parent, string tag, string command) : base(parent)
        {
            CommandTag = tag;
            SioCommand = command;
        }

        internal override ItemClass[] SioItems { get { return FileItems; } }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            ReceiveFromTarget(rmt, SioCommand + "," + MyId.ToRmtString(), SioItems);
        }
    }

    /// <summary>
    /// A root node that holds rows: a line tagged RowTag goes to the row whose id is in
    /// Parameter[1]. A node with FileItems of its own also has a line tagged CommandTag, and with
    /// SioItems a command of its own.
    /// </summary>
    public class DbRows<T> : ParamDb_Node where T : ParamDb_Node
    {
        protected List<T> Rows = new List<T>();
        protected string RowTag;

        public DbRows(ParamDb_Node parent, string rowTag) : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            RowTag = rowTag;
        }

        public override List<string> GetFileItemTags()
        {
            return new List<string>() { RowTag, CommandTag };
        }

        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            int id;
            if (CmdTag != RowTag)
            {
                base.ReadFile(CmdTag, Parameter);
            }
            else if (Parameter.Length > 2 && int.TryParse(Parameter[1], out id))
            {
                T row = Rows.Find(r => r.MyId.Value == id);
                if (row != null)
                {
                    row.ReadFile(CmdTag, Parameter);
                }
            }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            if (FileItems != null)
            {
                base.WriteFile(hFile);
            }
            foreach (T row in Rows)
            {
                row.WriteFile(hFile);
            }
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            if (SioItems != null)
            {
                base.ReadFromTarget(worker, e, rmt);
            }
            foreach (T row in Rows)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                row.ReadFromTarget(worker, e, rmt);
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            if (SioItems != null)
            {
                base.WriteToTarget(worker, e, rmt);
            }
            foreach (T row in Rows)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                row.WriteToTarget(worker, e, rmt);
            }
        }
    }

    /// <summary>
    /// The ten scan banks and their scan lockouts.
    /// </summary>
    public class DbChannelDatabase : ParamDb_Node
    {
        public List<hpdbSystem> SystemList = new List<hpdbSystem>();
        public CheckBoxListItem BankLockoutArray;

        public DbChannelDatabase(ParamDb_Node parent) : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            for (int i = 0; i < 10; i++)
            {
                hpdbConventional s = new hpdbConventional(this);
                s.MyId.Value = i + 1;
                s.NameTag.FromFile("Bank " + (i + 1).ToString());
                SystemList.Add(s);
            }
            BankLockoutArray = new CheckBoxListItem(this, "Bank ", 10, false);
            CommandTag = "ScanBankLockout";
            SioCommand = "SBL";
            FileItems = SioItems = BankLockoutArray.bands;
        }

        public override List<string> GetFileItemTags()
        {
            return new List<string>() { CommandTag, "Conventional", "C-Freq" };
        }

        /// <summary>
        /// Bank lines carry the bank number 1 to 10 in Parameter[1].
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            int n;
            if (CmdTag == CommandTag)
            {
                base.ReadFile(CmdTag, Parameter);
            }
            else if (Parameter.Length > 2 && int.TryParse(Parameter[1], out n) && 1 <= n && n <= SystemList.Count)
            {
                SystemList[n - 1].ReadFile(CmdTag, Parameter);
            }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            base.WriteFile(hFile);
            foreach (hpdbSystem s in SystemList)
            {
                s.WriteFile(hFile);
            }
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            base.ReadFromTarget(worker, e, rmt);
            foreach (hpdbSystem s in SystemList)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                s.ReadFromTarget(worker, e, rmt);
                worker.ReportProgress(s.MyId.Value * 10);
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            base.WriteToTarget(worker, e, rmt);
            foreach (hpdbSystem s in SystemList)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                s.WriteToTarget(worker, e, rmt);
                worker.ReportProgress(s.MyId.Value * 10);
            }
        }
    }

    /// <summary>
    /// A scan bank: its number and name.
    /// </summary>
    public class hpdbSystem : DbRow
    {
        public hpdbSystem() : this(null) { }
        public hpdbSystem(ParamDb_Node parent) : base(parent, "Conventional", "BNM")
        {
            Title = "Bank";
        }

        internal override ItemClass[] FileItems { get { return new ItemClass[] { MyId, NameTag }; } }
    }

    /// <summary>
    /// A scan bank of conventional channels. On the scanner bank n holds the 100 channel slots
    /// from (n - 1) * 100 + 1; a slot without a frequency is an empty channel.
    /// </summary>
    public class hpdbConventional : hpdbSystem
    {
        public const int Channels = 100;
        public List<hpdbCFrequency> ChannelList = new List<hpdbCFrequency>();

        public hpdbConventional() : this(null) { }
        public hpdbConventional(ParamDb_Node parent) : base(parent) { }

        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            if (CmdTag == CommandTag)
            {
                base.ReadFile(CmdTag, Parameter);
                return;
            }
            hpdbCFrequency ch = NewChannel(ChannelList.Count);
            ch.ReadFile(CmdTag, Parameter);
            ChannelList.Add(ch);
        }

        public override void WriteFile(StreamWriter hFile)
        {
            base.WriteFile(hFile);
            foreach (hpdbCFrequency ch in ChannelList)
            {
                ch.WriteFile(hFile);
            }
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            base.ReadFromTarget(worker, e, rmt);
            ChannelList.Clear();
            for (int i = 0; i < Channels; i++)
            {
                hpdbCFrequency ch = NewChannel(i);
                ch.ReadFromTarget(worker, e, rmt);
                if (ch.Frequency.Value != 0)
                {
                    ChannelList.Add(ch);
                }
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            base.WriteToTarget(worker, e, rmt);
            for (int i = 0; i < Channels; i++)
            {
                hpdbCFrequency ch = i < ChannelList.Count ? ChannelList[i] : new hpdbCFrequency(this);
                ch.MyId.Value = SlotId(i);
                ch.WriteToTarget(worker, e, rmt);
            }
        }

        public override void NumberRows()
        {
            for (int i = 0; i < ChannelList.Count; i++)
            {
                ChannelList[i].MyId.Value = SlotId(i);
            }
        }

        private hpdbCFrequency NewChannel(int index)
        {
            hpdbCFrequency ch = new hpdbCFrequency(this);
            ch.MyId.Value = SlotId(index);
            return ch;
        }

        private int SlotId(int index)
        {
            return (MyId.Value - 1) * Channels + index + 1;
        }
    }

    /// <summary>
    /// A conventional channel. Its file line starts with its bank's number, its scanner command with
    /// its slot number.
    /// </summary>
    public class hpdbCFrequency : DbRow
    {
        public FrequencyItem Frequency;
        public ModulationItem Modulation;
        public AudioOptionItem AudioOption;
        public DelayItem Delay;
        public AttenuatorItem Attenuator;
        public AlertToneOptionItem AlertTone;
        public RecordItem Record;
        public LockoutItem Lockout;
        public PriorityChannelItem Priority;

        public hpdbCFrequency() : this(null) { }
        public hpdbCFrequency(ParamDb_Node parent) : base(parent, "C-Freq", "CIN")
        {
            Title = "Channel";
            Frequency = new FrequencyItem(this);
            Frequency.DuplicationLevel = DuplicationLevelConstants.DATABASE;
            Modulation = new ModulationItem(this);
            AudioOption = new AudioOptionItem(this);
            Delay = new DelayItem(this);
            Attenuator = new AttenuatorItem(this);
            AlertTone = new AlertToneOptionItem(this);
            Record = new RecordItem(this);
            Lockout = new LockoutItem(this);
            Priority = new PriorityChannelItem(this);
        }

        internal override ItemClass[] GuiItems
        {
            get { return new ItemClass[] { NameTag, Frequency, Modulation, AudioOption, Delay, Attenuator, AlertTone, Record, Lockout, Priority }; }
        }

        internal override ItemClass[] FileItems
        {
            get { return Fields(Parent == null ? MyId : Parent.MyId, AlertTone); }
        }

        internal override ItemClass[] SioItems
        {
            get { return Fields(MyId, AlertTone.AlertTone, AlertTone.AlertVolume); }
        }

        private ItemClass[] Fields(ItemClass key, params ItemClass[] alert)
        {
            List<ItemClass> f = new List<ItemClass>() { key, NameTag, Frequency, Modulation, AudioOption.AudioType, AudioOption.CtcssDcs, AudioOption.TLockout, Delay, Attenuator };
            f.AddRange(alert);
            f.AddRange(new ItemClass[] { Record, Lockout, Priority });
            return f.ToArray();
        }

        public override bool IsLockout()
        {
            return Lockout.Value;
        }
    }

    /// <summary>
    /// Close call: mode, alert tone and volume, alert light and the bands it watches.
    /// </summary>
    public class DbCloseCall : ParamDb_Node
    {
        public CloseCallModeItem ccMode;
        public AlertToneOptionItem ccAlertTone;
        public AlertLightItem ccAlertLight;
        public CheckBoxListItem ccBands;

        public DbCloseCall(ParamDb_Node parent) : base(parent)
        {
            Sdbn_Level = SDBN_LEVEL.Root;
            ccMode = new CloseCallModeItem(this);
            ccAlertTone = new AlertToneOptionItem(this);
            ccAlertLight = new AlertLightItem(this);
            ccBands = new CheckBoxListItem(this);
            string[] names = { "VHF Low", "Air Band", "VHF High", "UHF", "800MHz+" };
            ccBands.bands = new CheckBoxItem[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                ccBands.bands[i] = new CheckBoxItem(this, names[i], true);
            }
            CommandTag = "CloseCall";
            SioCommand = "CLC";
            List<ItemClass> f = new List<ItemClass>() { ccMode, ccAlertTone, ccAlertLight };
            f.AddRange(ccBands.bands);
            FileItems = f.ToArray();
            f[1] = ccAlertTone.AlertTone;
            f.Insert(2, ccAlertTone.AlertVolume);
            SioItems = f.ToArray();
        }
    }

    /// <summary>
    /// Ten custom search ranges and the ranges that search avoids.
    /// </summary>
    public class DbCustomSearch : DbRows<ss_CustomBank>
    {
        public List<ss_CustomBank> BankList;
        public CheckBoxListItem SrchBanksAvoid;

        static readonly decimal[,] Ranges =
        {
            { 25m, 54m }, { 108m, 137m }, { 137m, 174m }, { 216m, 225m }, { 225m, 400m },
            { 400m, 470m }, { 470m, 512m }, { 806m, 960m }, { 1240m, 1300m }, { 144m, 148m }
        };

        public DbCustomSearch() : this(null) { }
        public DbCustomSearch(ParamDb_Node parent) : base(parent, "CustomSearch")
        {
            BankList = Rows;
            for (int i = 0; i < 10; i++)
            {
                ss_CustomBank b = new ss_CustomBank(this);
                b.MyId.Value = i + 1;
                b.NameTag.FromFile("Custom " + (i + 1).ToString());
                b.Lower.Value = FrequencyLib.ToUInt32(Ranges[i, 0]);
                b.Upper.Value = FrequencyLib.ToUInt32(Ranges[i, 1]);
                BankList.Add(b);
            }
            SrchBanksAvoid = new CheckBoxListItem(this, "Custom ", 10, false);
            CommandTag = "CustomSearchAvoid";
            SioCommand = "CSG";
            FileItems = SioItems = SrchBanksAvoid.bands;
        }
    }

    public class ss_CustomBank : DbRow
    {
        public FrequencyItem Lower;
        public FrequencyItem Upper;
        public StepItem Step;
        public ModulationItem Modulation;
        public AttenuatorItem Attenuator;
        public DelayItem Delay;

        public ss_CustomBank() : this(null) { }
        public ss_CustomBank(ParamDb_Node parent) : base(parent, "CustomSearch", "CSP")
        {
            Title = "Custom Search";
            Lower = new FrequencyItem(this);
            Upper = new FrequencyItem(this);
            Lower.Title = "Lower";
            Upper.Title = "Upper";
            Step = new StepItem(this);
            Modulation = new ModulationItem(this);
            Attenuator = new AttenuatorItem(this);
            Delay = new DelayItem(this);
        }

        internal override ItemClass[] GuiItems { get { return new ItemClass[] { NameTag, Lower, Upper, Step, Modulation, Attenuator, Delay }; } }
        internal override ItemClass[] FileItems { get { return new ItemClass[] { MyId, NameTag, Lower, Upper, Step, Modulation, Attenuator, Delay }; } }
    }

    /// <summary>
    /// The service lists; their names are the search key choices.
    /// </summary>
    public class DbServiceList : DbRows<ss_ServiceList>
    {
        public List<ss_ServiceList> BankList;

        public DbServiceList() : this(null) { }
        public DbServiceList(ParamDb_Node parent) : base(parent, "ServiceList")
        {
            BankList = Rows;
            for (int i = 0; i < 11; i++)
            {
                ss_ServiceList s = new ss_ServiceList(this);
                s.MyId.Value = i + 1;
                s.NameTag.FromFile("Service List " + (i + 1).ToString());
                BankList.Add(s);
            }
        }

        public string[] GetServiceListNames()
        {
            return BankList.ConvertAll(s => s.NameTag.ToString()).ToArray();
        }
    }

    public class ss_ServiceList : DbRow
    {
        public ModulationItem Modulation;
        public AttenuatorItem Attenuator;
        public DelayItem Delay;
        public LockoutItem Lockout;

        public ss_ServiceList() : this(null) { }
        public ss_ServiceList(ParamDb_Node parent) : base(parent, "ServiceList", "SVL")
        {
            Title = "Service List";
            Modulation = new ModulationItem(this);
            Attenuator = new AttenuatorItem(this);
            Delay = new DelayItem(this);
            Lockout = new LockoutItem(this);
        }

        internal override ItemClass[] GuiItems { get { return new ItemClass[] { NameTag, Modulation, Attenuator, Delay, Lockout }; } }
        internal override ItemClass[] FileItems { get { return new ItemClass[] { MyId, NameTag, Modulation, Attenuator, Delay, Lockout }; } }

        public override string RowHeader(int row)
        {
            return "SVC" + MyId.ToString();
        }

        public override bool IsLockout()
        {
            return Lockout.Value;
        }
    }

    /// <summary>
    /// A range of the service search; its name is the row header.
    /// </summary>
    public class ss_ServiceRange : DbRow
    {
        public LockoutItem Lockout;
        public DelayItem Delay;
        public AttenuatorItem Attenuator;

        public ss_ServiceRange() : this(null) { }
        public ss_ServiceRange(ParamDb_Node parent) : base(parent, "Service", "SSP")
        {
            Title = "Service Search";
            Lockout = new LockoutItem(this);
            Delay = new DelayItem(this);
            Attenuator = new AttenuatorItem(this);
        }

        internal override ItemClass[] GuiItems { get { return new ItemClass[] { Lockout, Delay, Attenuator }; } }
        internal override ItemClass[] FileItems { get { return new ItemClass[] { MyId, Lockout, Delay, Attenuator }; } }

        public override string RowHeader(int row)
        {
            return NameTag.ToString();
        }

        public override int RowHeadersWidth { get { return 16; } }

        public override bool IsLockout()
        {
            return Lockout.Value;
        }
    }

    class ServiceRange
    {
        public int id;
        public string Name;
        public bool b_Enable160;

        public ServiceRange(int id, string Name, bool b_Enable160)
        {
            this.id = id;
            this.Name = Name;
            this.b_Enable160 = b_Enable160;
        }
    }

    /// <summary>
    /// The step and modulation the scanner uses in each band. The file's BandDefault lines replace
    /// the default bands. On file and on the scanner the rows are numbered by their place; the
    /// scanner's slots without a row are sent empty, and a read keeps the slots that hold a band.
    /// </summary>
    public class DbBandDefaults : DbRows<ss_BandDefaultElement>
    {
        public List<ss_BandDefaultElement> List;
        bool readFromFile;

        static readonly decimal[,] Bands =
        {
            { 25m, 27.995m }, { 28m, 54m }, { 108m, 136.9916m }, { 137m, 174m }, { 216.0025m, 225m },
            { 225m, 400m }, { 400m, 512m }, { 806m, 960m }, { 1240m, 1300m }
        };

        public static readonly int Slots = Bands.GetLength(0);

        public DbBandDefaults() : this(null) { }
        public DbBandDefaults(ParamDb_Node parent) : base(parent, "BandDefault")
        {
            List = Rows;
            for (int i = 0; i < Slots; i++)
            {
                ss_BandDefaultElement b = new ss_BandDefaultElement(this);
                b.Lower.Value = FrequencyLib.ToUInt32(Bands[i, 0]);
                b.Upper.Value = FrequencyLib.ToUInt32(Bands[i, 1]);
                List.Add(b);
            }
            NumberRows();
        }

        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            if (!readFromFile)
            {
                List.Clear();
                readFromFile = true;
            }
            ss_BandDefaultElement b = new ss_BandDefaultElement(this);
            b.ReadFile(CmdTag, Parameter);
            List.Add(b);
        }

        public override void WriteFile(StreamWriter hFile)
        {
            NumberRows();
            base.WriteFile(hFile);
        }

        public override void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            List.Clear();
            for (int i = 0; i < Slots; i++)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                ss_BandDefaultElement b = Slot(i);
                b.ReadFromTarget(worker, e, rmt);
                if (b.Upper.Value != 0)
                {
                    List.Add(b);
                }
            }
        }

        public override void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            for (int i = 0; i < Slots; i++)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                Slot(i).WriteToTarget(worker, e, rmt);
            }
        }

        public override void NumberRows()
        {
            for (int i = 0; i < List.Count; i++)
            {
                List[i].MyId.Value = i + 1;
            }
        }

        /// <summary>
        /// The row at place i numbered i + 1, or an empty band when no row is there.
        /// </summary>
        private ss_BandDefaultElement Slot(int i)
        {
            ss_BandDefaultElement b = i < List.Count ? List[i] : new ss_BandDefaultElement(this);
            b.MyId.Value = i + 1;
            return b;
        }
    }

    public class ss_BandDefaultElement : DbRow
    {
        public FrequencyItem Lower;
        public FrequencyItem Upper;
        public StepItem Step;
        public ModulationItem Modulation;

        public ss_BandDefaultElement() : this(null) { }
        public ss_BandDefaultElement(ParamDb_Node parent) : base(parent, "BandDefault", "BDF")
        {
            Title = "Band";
            Lower = new FrequencyItem(this);
            Upper = new FrequencyItem(this);
            Lower.Title = "Lower";
            Upper.Title = "Upper";
            Step = new StepItem(this);
            Modulation = new ModulationItem(this);
        }

        internal override ItemClass[] GuiItems { get { return new ItemClass[] { Lower, Upper, Step, Modulation }; } }
        internal override ItemClass[] FileItems { get { return new ItemClass[] { MyId, Lower, Upper, Step, Modulation }; } }
    }
}
