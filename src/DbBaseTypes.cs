/*
 * Maps several scanner settings groups between three places: an in-memory tree of ParamDb_Node
 * objects, lines in a settings file, and serial commands sent to or read from the target. Each
 * node builds item objects in its constructor and then points the shared CommandTag, FileItems,
 * SioCommand and SioItems members at the right items. It then calls the base class, which does the
 * actual line or command I/O. Nodes that cover several file tags or commands reassign these
 * members before each base call, so whatever is assigned last stays in place afterwards.
 * List-shaped groups hand each entry to a child node, or loop over frequencies, and report
 * progress or honour cancellation through the BackgroundWorker they are given.
 */
namespace Calvelin.Scaner.SS
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// DbPresetBroadcastScreen
    /// </summary>
    public class DbPresetBroadcastScreen : ParamDb_Node
    {
        /// <summary>
        /// Five band switches in a fixed order: Pager, FM, UHF TV, VHF TV, NOAA WX. The file line
        /// and the serial command both use this order, position for position.
        /// </summary>
        public OnOffItem[] BroadcastBands;
        public DbPresetBroadcastScreen(ParamDb_Node parent) : base(parent)
        {
            this.Sdbn_Level = SDBN_LEVEL.Root;

            // The target model only changes the defaults. On the 160 targets Pager starts on, and
            // on every other model all five start off.
            switch (Settings.TargetModel)
            {
                case TargetFamily.BC160J:
                case TargetFamily.UBCD160DN:
                    this.BroadcastBands = new OnOffItem[] {
                        new OnOffItem(this, "Pager", true),
                        new OnOffItem(this, "FM", false),
                        new OnOffItem(this, "UHF TV", false),
                        new OnOffItem(this, "VHF TV", false),
                        new OnOffItem(this, "NOAA WX", false)
                    };
                    break;

                case TargetFamily.BC260J:
                case TargetFamily.UBCD260DN:
                default:
                    this.BroadcastBands = new OnOffItem[] {
                        new OnOffItem(this, "Pager", false),
                        new OnOffItem(this, "FM", false),
                        new OnOffItem(this, "UHF TV", false),
                        new OnOffItem(this, "VHF TV", false),
                        new OnOffItem(this, "NOAA WX", false)
                    };
                    break;
            }

            // The node has one file tag and one serial command, so both item lists are fixed here
            // once. Nothing reassigns them later.
            this.CommandTag = "PresetBroadcastScreen";
            this.FileItems = new ItemClass[] {
                this.BroadcastBands[0],
                this.BroadcastBands[1],
                this.BroadcastBands[2],
                this.BroadcastBands[3],
                this.BroadcastBands[4],
            };
            // The serial item list must match the file list element for element, because both
            // describe the same five positions.
            this.SioCommand = "PBS";
            this.SioItems = new ItemClass[] {
                this.BroadcastBands[0],
                this.BroadcastBands[1],
                this.BroadcastBands[2],
                this.BroadcastBands[3],
                this.BroadcastBands[4],
            };

        }

    }
    /// <summary>
    /// Holds ten user-defined broadcast bands. Each band is its own child node, and this node
    /// forwards file lines and serial transfers to the matching band.
    /// </summary>
    public class DbCustomBroadcastScreen : ParamDb_Node
    {
        /// <summary>
        /// Filled in the constructor with exactly ten bands, so index n holds band id n+1.
        /// SearchBand depends on that layout.
        /// </summary>
        public System.Collections.Generic.List<ss_CustomBcsBand> Bands = new List<ss_CustomBcsBand>();
        public DbCustomBroadcastScreen() : this(parent: null) { }
        public DbCustomBroadcastScreen(ParamDb_Node parent) : base(parent)
        {
            this.Sdbn_Level = SDBN_LEVEL.Root;
            // Band ids run from 1 to 10. Both limits start at 0 Hz, which FrequencyItem accepts
            // because each band is built with bAccept0MHz. The name and the enable title both read
            // "Band n".
            for (int i = 0; i < 10; i++)
            {
                ss_CustomBcsBand b = new ss_CustomBcsBand(this);
                // MyId is what ReadFromTarget puts into the query, so it must match the band
                // number that the target uses.
                b.MyId.Value = i + 1;
                b.Lower.Value = 0u;
                b.Upper.Value = 0u;
                b.NameTag.FromFile("Band " + (i + 1).ToString());
                b.BandEnable.Title = "Band " + (i + 1).ToString();
                this.Bands.Add(b);
            }
        }

        /// <summary>
        /// Only one tag is claimed, because every band writes a line under the same tag. The band
        /// number inside the line tells the bands apart.
        /// </summary>
        public override System.Collections.Generic.List<string> GetFileItemTags()
        {
            return new List<string>() { "CustomBroadcastScreen" };
        }

        /// <summary>
        /// Lines are routed by the number in Parameter[1]. For example, a line with "3" in that
        /// field goes to Bands[2]. Lines with other tags, with too few fields, with a number that
        /// does not parse, or with a number outside 1..10 are dropped without an error.
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            if (CmdTag == "CustomBroadcastScreen")
            {
                // The line needs more than the tag and the band number, otherwise there is nothing
                // to read.
                if (Parameter.Length > 2)
                {
                    int i;
                    if (int.TryParse(Parameter[1], out i))
                    {
                        ss_CustomBcsBand b = this.SearchBand(i);
                        if (b != null)
                        {
                            b.ReadFile(CmdTag, Parameter);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each band writes its own line in list order, so a file always has ten lines under this
        /// tag.
        /// </summary>
        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            foreach (ss_CustomBcsBand b in this.Bands)
            {
                b.WriteFile(hFile);
            }
        }

        /// <summary>
        /// The id-to-index mapping relies on the constructor's layout. For example, bandno 10 gives
        /// Bands[9], while 0 or 11 gives null.
        /// </summary>
        private ss_CustomBcsBand SearchBand(int bandno)
        {
            if (1 <= bandno && bandno <= 10)
            {
                return this.Bands[bandno - 1];
            }

            return null;
        }

        /// <summary>
        /// Bands are read one at a time, and cancellation is checked before each band. After a
        /// cancel, the bands already read keep their new values and the rest keep their old ones.
        /// </summary>
        public override void ReadFromTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_CustomBcsBand b in this.Bands)
            {
                // Setting e.Cancel and returning stops the remaining bands without touching them.
                if (worker.CancellationPending) { e.Cancel = true; return; }
                b.ReadFromTarget(worker, e, rmt);
            }
        }
        public override void WriteToTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_CustomBcsBand b in this.Bands)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                b.WriteToTarget(worker, e, rmt);
            }
        }
    }

    /// <summary>
    /// One custom band: an id, two frequency limits and an enable switch. The item lists are
    /// computed properties, so they always follow the current field objects.
    /// </summary>
    public class ss_CustomBcsBand : ParamDb_Node
    {
        public OnOffItem BandEnable;
        public FrequencyItem Lower;
        public FrequencyItem Upper;

        public ss_CustomBcsBand() : this(parent: null) { }
        public ss_CustomBcsBand(ParamDb_Node parent) : base(parent)
        {
            // Both limits accept 0 MHz, which lets an unused band hold zero without failing
            // validation.
            this.Lower = new FrequencyItem(this, bAccept0MHz: true);
            this.Upper = new FrequencyItem(this, bAccept0MHz: true);
            this.BandEnable = new OnOffItem(this, "", false);
            this.CommandTag = "CustomBroadcastScreen";

            this.Lower.Title = "Lower";
            this.Upper.Title = "Upper";
        }
        /// <summary>
        /// The file layout has a Reserve slot between the id and the lower limit. The GUI and
        /// serial lists leave it out, so a file line has one more field than a serial reply.
        /// </summary>
        internal override ItemClass[] FileItems { get { return new ItemClass[] { this.MyId, this.Reserve, this.Lower, this.Upper, this.BandEnable }; } }
        /// <summary>
        /// The GUI and serial lists are identical: id, lower, upper, enable.
        /// </summary>
        internal override ItemClass[] GuiItems { get { return new ItemClass[] { this.MyId, this.Lower, this.Upper, this.BandEnable }; } }
        internal override ItemClass[] SioItems { get { return new ItemClass[] { this.MyId, this.Lower, this.Upper, this.BandEnable }; } }

        /// <summary>
        /// SioCommand is reset to plain "CBS" before every write. ReadFromTarget leaves the id
        /// appended to it, and without the reset a write after a read would send the read form.
        /// </summary>
        public override void WriteToTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            this.SioCommand = "CBS";
            base.WriteToTarget(worker, e, rmt);
        }
        public override void ReadFromTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            // The query carries the band id, so the target answers for that band only. For
            // example, band 4 sends "CBS," followed by MyId in its remote string form.
            this.SioCommand = "CBS," + this.MyId.ToRmtString();
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);
        }
        /// <summary>
        /// Rows are numbered from 1, so row 0 shows "Band 1", matching the ids set in
        /// DbCustomBroadcastScreen.
        /// </summary>
        public override string RowHeader(int row)
        {
            return "Band " + (row + 1).ToString();
        }
        public override int RowHeadersWidth { get { return 10; } }
    }

    /// <summary>
    /// DbGlobalOption
    /// </summary>
    public class DbGlobalOption : ParamDb_Node
    {
        //Misc
        public BacklightItem BacklightMode_for_Handy;
        /// <summary>
        /// The constructor creates every item once. Later file and serial calls only regroup these
        /// same objects into different lists, so a value read under one tag is the value written
        /// under another.
        /// </summary>
        public BacklightDimmerItem BacklightDimmer_for_Handy;
        public BacklightDimmer_Mobile_Item BacklightDimmer_for_Mobile;
        public BacklightColor_Mobile_Item BacklightColor_for_Mobile;
        public OnOffItem UpsideDown;
        public OnOffItem RxLed;
        public KeyBeepItem KeyBeep;
        public KeyLockItem KeyLock;
        public OnOffItem BatterySave;
        public BatteryChargeItem BatteryCharge;
        public LcdContrastItem LcdContrast;
        public AttenuatorItem G_Attenuator;
        public VolumeItem Volume;
        public SquelchItem Squelch;
        //Priority
        public PriorityScanItem PriorityScanMode;
        public PriorityIntervalItem PriorityInterval;
        public PriorityMaxChannelItem PriorityMaxChannel;
        //WX
        public WxPriorityItem WxPriority;
        public AttenuatorItem WxAttenuator;
        public DelayItem WxDelay;
        public OnOffItem WxRecord;

        public SearchKeyItem SrchKey1;
        public SearchKeyItem SrchKey2;
        public SearchKeyItem SrchKey3;
        /// <summary>
        /// Four opening message lines. The constructor gives the first a fixed text, the second a
        /// model-dependent text, and leaves the last two empty.
        /// </summary>
        public OpeningMessageItem[] OpeningMessage = new OpeningMessageItem[4];

        /// <summary>
        /// Builds every settings item first and only then fills the model-dependent defaults. No
        /// item list is assigned here, because ReadFile, WriteFile and the target methods each set
        /// their own.
        /// </summary>
        public DbGlobalOption(ParamDb_Node parent) : base(parent)
        {
            this.Sdbn_Level = SDBN_LEVEL.Root;

            this.BacklightMode_for_Handy = new BacklightItem(this);
            this.BacklightDimmer_for_Handy = new BacklightDimmerItem(this);
            this.BacklightDimmer_for_Mobile = new BacklightDimmer_Mobile_Item(this);
            this.BacklightColor_for_Mobile = new BacklightColor_Mobile_Item(this);

            this.UpsideDown = new OnOffItem(this, "UpsideDown", false);
            this.RxLed = new OnOffItem(this, "RX LED", true);
            this.KeyBeep = new KeyBeepItem(this);
            this.KeyLock = new KeyLockItem(this);
            this.BatterySave = new OnOffItem(this, "Battery Save", true);
            this.BatteryCharge = new BatteryChargeItem(this);
            this.LcdContrast = new LcdContrastItem(this);
            this.G_Attenuator = new AttenuatorItem(this);
            this.Volume = new VolumeItem(this);
            this.Squelch = new SquelchItem(this);

            this.PriorityScanMode = new PriorityScanItem(this);
            this.PriorityInterval = new PriorityIntervalItem(this);
            this.PriorityMaxChannel = new PriorityMaxChannelItem(this);

            this.WxPriority = new WxPriorityItem(this);
            this.WxAttenuator = new AttenuatorItem(this);
            this.WxDelay = new DelayItem(this);
            this.WxRecord = new OnOffItem(this, "Record", false);

            // Only the second opening line changes with the model. Any model not listed falls into
            // the last branch.
            switch (Settings.TargetModel)
            {
                case TargetFamily.BC160J:
                    this.OpeningMessage[0] = new OpeningMessageItem(this, "Calvelin Bearcat");
                    this.OpeningMessage[1] = new OpeningMessageItem(this, "BC160J-WED");
                    this.OpeningMessage[2] = new OpeningMessageItem(this, "");
                    this.OpeningMessage[3] = new OpeningMessageItem(this, "");
                    break;
                case TargetFamily.BC260J:
                    this.OpeningMessage[0] = new OpeningMessageItem(this, "Calvelin Bearcat");
                    this.OpeningMessage[1] = new OpeningMessageItem(this, "BC260J-WED");
                    this.OpeningMessage[2] = new OpeningMessageItem(this, "");
                    this.OpeningMessage[3] = new OpeningMessageItem(this, "");
                    break;
                case TargetFamily.UBCD160DN:
                    this.OpeningMessage[0] = new OpeningMessageItem(this, "Calvelin Bearcat");
                    this.OpeningMessage[1] = new OpeningMessageItem(this, "UBCD160DN");
                    this.OpeningMessage[2] = new OpeningMessageItem(this, "");
                    this.OpeningMessage[3] = new OpeningMessageItem(this, "");
                    break;
                case TargetFamily.UBCD260DN:
                default:
                    this.OpeningMessage[0] = new OpeningMessageItem(this, "Calvelin Bearcat");
                    this.OpeningMessage[1] = new OpeningMessageItem(this, "UBCD260DN");
                    this.OpeningMessage[2] = new OpeningMessageItem(this, "");
                    this.OpeningMessage[3] = new OpeningMessageItem(this, "");
                    break;
            }

            // The third number given to SearchKeyItem differs between keys (1, 2, then 5). The
            // code shows no further meaning for it.
            this.SrchKey1 = new SearchKeyItem(this, "Srch Key1", 1);
            this.SrchKey2 = new SearchKeyItem(this, "Srch Key2", 2);
            this.SrchKey3 = new SearchKeyItem(this, "Srch Key3", 5);
        }

        /// <summary>
        /// Picks the item list that matches the incoming tag and then lets the base class parse the
        /// line into those items. The lists must stay in the same order as in WriteFile, or a saved
        /// file would load its values into the wrong settings.
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // Clearing FileItems first means an unknown tag leaves it null, and the check below
            // then skips the line instead of parsing it with the previous tag's list.
            this.FileItems = null;

            switch (CmdTag)
            {
                case "Misc":
                    this.FileItems = new ItemClass[] {
                        this.BacklightMode_for_Handy,
                        this.BacklightDimmer_for_Handy,
                        this.KeyBeep,
                        this.KeyLock,
                        this.LcdContrast,
                        this.BatterySave,
                        this.BatteryCharge,
                        this.Volume,
                        this.Squelch,
                        this.G_Attenuator,
                        this.Reserve,
                        this.BacklightDimmer_for_Mobile,
                        this.BacklightColor_for_Mobile,
                        this.UpsideDown,
                        this.RxLed
                     };
                    break;
                case "Priority":
                    this.FileItems = new ItemClass[] {
                        this.PriorityScanMode,
                        this.PriorityMaxChannel,
                        this.PriorityInterval
                     };
                    break;
                case "Weather":
                    this.FileItems = new ItemClass[] {
                        this.WxPriority,
                        this.WxDelay,
                        this.WxAttenuator,
                        this.WxRecord
                     };
                    break;
                case "SrchKey":
                    this.FileItems = new ItemClass[] {
                        this.SrchKey1,
                        this.SrchKey2,
                        this.SrchKey3,
                        this.Reserve,
                        this.Reserve,
                        this.Reserve
                     };
                    break;
                case "OpeningMessage":
                    this.FileItems = new ItemClass[] {
                        this.OpeningMessage[0],
                        this.OpeningMessage[1],
                        this.OpeningMessage[2],
                        this.OpeningMessage[3]
                     };
                    break;
            }
            // CommandTag is set to the incoming tag so the base parser works with the same tag it
            // was given.
            if (this.FileItems != null)
            {
                this.CommandTag = CmdTag;
                base.ReadFile(CmdTag, Parameter);
            }
        }

        /// <summary>
        /// Writes five lines, one per tag, by switching CommandTag and FileItems before each base
        /// call. After the method returns, both still hold the OpeningMessage values.
        /// </summary>
        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            this.CommandTag = "Misc";
            this.FileItems = new ItemClass[] {
                this.BacklightMode_for_Handy,
                this.BacklightDimmer_for_Handy,
                this.KeyBeep,
                this.KeyLock,
                this.LcdContrast,
                this.BatterySave,
                this.BatteryCharge,
                this.Volume,
                this.Squelch,
                this.G_Attenuator,
                this.Reserve,
                this.BacklightDimmer_for_Mobile,
                this.BacklightColor_for_Mobile,
                this.UpsideDown,
                this.RxLed
             };
            base.WriteFile(hFile);

            this.CommandTag = "Priority";
            this.FileItems = new ItemClass[] {
                this.PriorityScanMode,
                this.PriorityMaxChannel,
                this.PriorityInterval
             };
            base.WriteFile(hFile);

            this.CommandTag = "Weather";
            this.FileItems = new ItemClass[] {
                this.WxPriority,
                this.WxDelay,
                this.WxAttenuator,
                this.WxRecord
             };
            base.WriteFile(hFile);

            this.CommandTag = "SrchKey";
            this.FileItems = new ItemClass[] {
                this.SrchKey1,
                this.SrchKey2,
                this.SrchKey3,
                this.Reserve,
                this.Reserve,
                this.Reserve
             };
            base.WriteFile(hFile);

            this.CommandTag = "OpeningMessage";
            this.FileItems = new ItemClass[] {
                this.OpeningMessage[0],
                this.OpeningMessage[1],
                this.OpeningMessage[2],
                this.OpeningMessage[3]
             };
            base.WriteFile(hFile);
        }

        /// <summary>
        /// These five tags match the cases in ReadFile and the lines written by WriteFile.
        /// </summary>
        public override System.Collections.Generic.List<string> GetFileItemTags()
        {
            return new List<string>() { "Misc", "Priority", "Weather", "SrchKey", "OpeningMessage" };
        }

        /// <summary>
        /// Sends the settings as a fixed series of serial commands, each with its own item list.
        /// The grouping differs from the file grouping, for example key beep and key lock share
        /// KBP, while volume and squelch are only sent to the 160 targets.
        /// </summary>
        public override void WriteToTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            this.SioCommand = "BLT";
            // The Reserve in the middle keeps the dimmer in the third field of the BLT command.
            this.SioItems = new ItemClass[] { this.BacklightMode_for_Handy, this.Reserve, this.BacklightDimmer_for_Handy };
            base.WriteToTarget(worker, e, rmt);

            this.SioCommand = "BKL";
            this.SioItems = new ItemClass[] { this.BacklightDimmer_for_Mobile, this.BacklightColor_for_Mobile };
            base.WriteToTarget(worker, e, rmt);

            this.SioCommand = "DUD";
            this.SioItems = new ItemClass[] { this.UpsideDown };
            base.WriteToTarget(worker, e, rmt);

            this.SioCommand = "BSV";
            this.SioItems = new ItemClass[] { this.BatterySave, this.BatteryCharge };
            base.WriteToTarget(worker, e, rmt);

            this.SioCommand = "KBP";
            this.SioItems = new ItemClass[] { this.KeyBeep, this.KeyLock };
            base.WriteToTarget(worker, e, rmt);

            this.SioCommand = "CNT";
            this.SioItems = new ItemClass[] { this.LcdContrast };
            base.WriteToTarget(worker, e, rmt);

            // SCN has 21 positions, but only position 3 (attenuator) and position 8 (RX LED) come
            // from this node. Every other position is a Reserve placeholder, so the two real items
            // stay at their indexes.
            this.SioCommand = "SCN";
            this.SioItems = new ItemClass[] {
                this.Reserve,       //00:MonitorMode
                this.Reserve,       //01:FocusMode
                this.Reserve,       //02:MonitorLiveout
                this.G_Attenuator,  //03:Attenuator
                this.Reserve,       //04:Sensity
                this.Reserve,       //05:Weather
                this.Reserve,       //06:NwsSame
                this.Reserve,       //07:WxAlertFirst
                this.RxLed,         //08:RxLED
                this.Reserve,       //09:ScanDelayResume
                this.Reserve,       //10:ScoDlay
                this.Reserve,       //11:AutoWxMemory
                this.Reserve,       //12:SignalBarDisplay
                this.Reserve,       //13:AutoPreference
                this.Reserve,       //14:AutoPreferenceTiming
                this.Reserve,       //15:MonitorBand
                this.Reserve,       //16:MonitorFreq
                this.Reserve,       //17:Weather1CH
                this.Reserve,       //18:Weather2CH
                this.Reserve,       //19:Weather3CH
                this.Reserve        //20:Weather4CH
            };
            base.WriteToTarget(worker, e, rmt);

            // On every target other than the two 160 models, no VOL or SQL command is sent, so
            // Volume and Squelch are not transferred.
            switch (Settings.TargetModel)
            {
                case TargetFamily.BC160J:
                case TargetFamily.UBCD160DN:
                    this.SioCommand = "VOL";
                    this.SioItems = new ItemClass[] { this.Volume };
                    base.WriteToTarget(worker, e, rmt);

                    this.SioCommand = "SQL";
                    this.SioItems = new ItemClass[] { this.Squelch };
                    base.WriteToTarget(worker, e, rmt);
                    break;
            }

            this.SioCommand = "PRI";
            this.SioItems = new ItemClass[] { this.PriorityScanMode, this.PriorityMaxChannel, this.PriorityInterval };
            base.WriteToTarget(worker, e, rmt);

            this.SioCommand = "SHK";
            this.SioItems = new ItemClass[] { this.SrchKey1, this.SrchKey2, this.SrchKey3, this.Reserve, this.Reserve, this.Reserve };
            base.WriteToTarget(worker, e, rmt);

            // The WXS field order (delay, attenuator, priority, record) differs from the file's
            // Weather order (priority, delay, attenuator, record). Each list has to be kept in its
            // own order.
            this.SioCommand = "WXS";
            this.SioItems = new ItemClass[] { this.WxDelay, this.WxAttenuator, this.WxPriority, this.WxRecord };
            base.WriteToTarget(worker, e, rmt);

            this.SioCommand = "OMS";
            this.SioItems = new ItemClass[] { this.OpeningMessage[0], this.OpeningMessage[1], this.OpeningMessage[2], this.OpeningMessage[3] };
            base.WriteToTarget(worker, e, rmt);

        }
        /// <summary>
        /// Mirrors WriteToTarget command for command, with the same item lists, but reads each
        /// reply through ReceiveFromTarget. Any change to a command's item list must be made in
        /// both methods.
        /// </summary>
        public override void ReadFromTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            this.SioCommand = "BLT";
            this.SioItems = new ItemClass[] { this.BacklightMode_for_Handy, this.Reserve, this.BacklightDimmer_for_Handy };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "BKL";
            this.SioItems = new ItemClass[] { this.BacklightDimmer_for_Mobile, this.BacklightColor_for_Mobile };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "DUD";
            this.SioItems = new ItemClass[] { this.UpsideDown };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "BSV";
            this.SioItems = new ItemClass[] { this.BatterySave, this.BatteryCharge };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "KBP";
            this.SioItems = new ItemClass[] { this.KeyBeep, this.KeyLock };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "CNT";
            this.SioItems = new ItemClass[] { this.LcdContrast };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "SCN";
            this.SioItems = new ItemClass[] {
                this.Reserve,       //00:MonitorMode
                this.Reserve,       //01:FocusMode
                this.Reserve,       //02:MonitorLiveout
                this.G_Attenuator,  //03:Attenuator
                this.Reserve,       //04:Sensity
                this.Reserve,       //05:Weather
                this.Reserve,       //06:NwsSame
                this.Reserve,       //07:WxAlertFirst
                this.RxLed,         //08:RxLED
                this.Reserve,       //09:ScanDelayResume
                this.Reserve,       //10:ScoDlay
                this.Reserve,       //11:AutoWxMemory
                this.Reserve,       //12:SignalBarDisplay
                this.Reserve,       //13:AutoPreference
                this.Reserve,       //14:AutoPreferenceTiming
                this.Reserve,       //15:MonitorBand
                this.Reserve,       //16:MonitorFreq
                this.Reserve,       //17:Weather1CH
                this.Reserve,       //18:Weather2CH
                this.Reserve,       //19:Weather3CH
                this.Reserve        //20:Weather4CH
            };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            // Volume and squelch are only queried on the 160 targets, the same as in
            // WriteToTarget.
            switch (Settings.TargetModel)
            {
                case TargetFamily.BC160J:
                case TargetFamily.UBCD160DN:
                    this.SioCommand = "VOL";
                    this.SioItems = new ItemClass[] { this.Volume };
                    ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

                    this.SioCommand = "SQL";
                    this.SioItems = new ItemClass[] { this.Squelch };
                    ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);
                    break;
            }

            this.SioCommand = "PRI";
            this.SioItems = new ItemClass[] { this.PriorityScanMode, this.PriorityMaxChannel, this.PriorityInterval };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "SHK";
            this.SioItems = new ItemClass[] { this.SrchKey1, this.SrchKey2, this.SrchKey3, this.Reserve, this.Reserve, this.Reserve };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "WXS";
            this.SioItems = new ItemClass[] { this.WxDelay, this.WxAttenuator, this.WxPriority, this.WxRecord };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

            this.SioCommand = "OMS";
            this.SioItems = new ItemClass[] { this.OpeningMessage[0], this.OpeningMessage[1], this.OpeningMessage[2], this.OpeningMessage[3] };
            ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);

        }
    }
    /// <summary>
    /// DbSearchOption
    /// </summary>
    public class DbSearchOption : ParamDb_Node
    {
        /// <summary>
        /// These five items are created in the constructor. Only Modulation, Attenuator and Dlay
        /// appear in the file and serial lists below.
        /// </summary>
        public ModulationItem Modulation;
        public DelayItem Dlay;
        public ToneCodeSearchItem ToneSearch;
        public AttenuatorItem Attenuator;
        public RecordItem Record;

        /// <summary>
        /// A single file tag and a single serial command cover the whole group, so both lists are
        /// fixed here once.
        /// </summary>
        public DbSearchOption(ParamDb_Node parent) : base(parent)
        {
            this.Sdbn_Level = SDBN_LEVEL.Root;
            this.Modulation = new ModulationItem(this);
            this.Dlay = new DelayItem(this);
            this.ToneSearch = new ToneCodeSearchItem(this);
            this.Attenuator = new AttenuatorItem(this);
            this.Record = new RecordItem(this);

            // The eight file positions use the same layout as the SCO command below, with Reserve
            // filling every position this node does not own.
            this.CommandTag = "GeneralSearch";
            this.FileItems = new ItemClass[] {
                this.Reserve,       //00:Key_beep
                this.Modulation,    //01:Modulation
                this.Attenuator,    //02:Sensity
                this.Dlay,          //03:ScanDelayTime
                this.Reserve,       //04:CodeSearchMemory
                this.Reserve,       //05:UntitledRecord
                this.Reserve,       //06:Record
                this.Reserve        //07:ToneSearchDetect
            };
            // The attenuator sits at position 2 and the delay at position 3. Moving an item shifts
            // it to another field on the target.
            this.SioCommand = "SCO";
            this.SioItems = new ItemClass[] {
                this.Reserve,       //00:Key_beep
                this.Modulation,    //01:Modulation
                this.Attenuator,    //02:Sensity
                this.Dlay,          //03:ScanDelayTime
                this.Reserve,       //04:CodeSearchMemory
                this.Reserve,       //05:UntitledRecord
                this.Reserve,       //06:Record
                this.Reserve        //07:ToneSearchDetect
            };
        }

        /// <summary>
        /// Returns whatever tag the constructor set, so it stays correct if that tag changes.
        /// </summary>
        public override System.Collections.Generic.List<string> GetFileItemTags()
        {
            return new List<string>() { this.CommandTag };
        }
    }


    /// <summary>
    /// DbSearchLockoutList
    /// </summary>
    public class DbSearchLockoutList : ParamDb_Node
    {
        /// <summary>
        /// Orders frequencies for Sort. Null entries sort before every item, and two items are
        /// compared by FrequencyItem.Compare.
        /// </summary>
        private class GllComparer : IComparer<FrequencyItem>
        {
            public int Compare(FrequencyItem x, FrequencyItem y)
            {
                // Two nulls compare as equal, which keeps the ordering consistent for the list
                // sort.
                if (x == null && y == null) { return 0; }       // null >= null
                if (x == null) { return -1; }   // null < item
                if (y == null) { return 1; }    // item > null

                // Non-null items are compared by FrequencyItem.Compare, so the result's sign
                // convention comes from that method.
                return x.Compare(y);
            }
        }

        /// <summary>
        /// The maximum number of frequencies per file line. WriteFile also pads every line out to
        /// this width.
        /// </summary>
        private const int SplitCount = 16;

        /// <summary>
        /// The lockout frequencies in no enforced order. ReadFile appends to the list, while
        /// ReadFromTarget clears it and sorts it after loading.
        /// </summary>
        public System.Collections.Generic.List<FrequencyItem> FrequenciesList;
        public DbSearchLockoutList() : this(parent: null) { }
        /// <summary>
        /// Starts with an empty list and a single file tag. DbIfExchanges reuses this constructor
        /// and then replaces the tag.
        /// </summary>
        public DbSearchLockoutList(ParamDb_Node parent) : base(parent)
        {
            this.Sdbn_Level = SDBN_LEVEL.Root;
            this.FrequenciesList = new List<FrequencyItem>();
            this.CommandTag = "AvoidFreqs";
        }

        public override System.Collections.Generic.List<string> GetFileItemTags()
        {
            return new List<string>() { this.CommandTag };
        }

        /// <summary>
        /// Every field from index 2 onward is parsed as a frequency, and values that
        /// FrequencyLib.InRange rejects are dropped. The list is not cleared first, so several
        /// lines under this tag add up, and reading into a list that already has entries appends to
        /// it.
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            if (CmdTag == this.CommandTag)
            {
                // Fields 0 and 1 are not read as frequencies. On each written line the frequencies
                // start after the leading Reserve slot that WriteFile adds.
                for (int i = 2; i < Parameter.Length; i++)
                {
                    FrequencyItem fq = new FrequencyItem(owner: this);
                    fq.FromFile(sz: Parameter[i]);

                    // Only in-range values are kept, so padding or bad fields never enter the
                    // list.
                    if (FrequencyLib.InRange(fq.Value, false))
                    {
                        this.FrequenciesList.Add(fq);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the list into lines of SplitCount frequencies. Each line starts with a Reserve
        /// slot and is padded with Reserve to full width, so every line has 17 items.
        /// </summary>
        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            System.Collections.Generic.List<ItemClass> items = new List<ItemClass>();

            // Rounds up. For example, 20 frequencies give (20+15)/16 = 2 lines: the first holds
            // entries 0..15, and the second holds entries 16..19 plus 12 Reserve slots. An empty
            // list gives 0 lines, so nothing is written.
            int linesOut = (this.FrequenciesList.Count + SplitCount - 1) / SplitCount;
            for (int i = 0; i < linesOut; i++)
            {
                items.Clear();
                // This leading slot is the field ReadFile passes over before it reads the
                // frequencies.
                items.Add(this.Reserve);
                for (int j = 0; j < SplitCount; j++)
                {
                    // Once the list runs out, each remaining slot on the last line is filled with
                    // Reserve.
                    if (this.FrequenciesList.Count > (i * SplitCount) + j)
                    {
                        items.Add(this.FrequenciesList[(i * SplitCount) + j]);
                    }
                    else
                    {
                        items.Add(this.Reserve);
                    }
                }
                this.FileItems = items.ToArray();
                base.WriteFile(hFile);
            }
        }

        /// <summary>
        /// Removes every entry equal to freq, not just the first one.
        /// </summary>
        public void Remove(uint freq)
        {
            // Walking backward keeps the remaining indexes valid after RemoveAt, so adjacent
            // duplicates are not skipped.
            for (int i = this.FrequenciesList.Count - 1; i >= 0; i--)
            {
                if (this.FrequenciesList[i].Value == freq)
                {
                    this.FrequenciesList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Sorts in place with GllComparer, so any null entries come first.
        /// </summary>
        public void Sort()
        {
            this.FrequenciesList.Sort(new GllComparer());
        }

        /// <summary>
        /// Sends each frequency as its own LOF command and reports progress as a whole percent,
        /// only when that percent changes. An empty list sends nothing and never reaches the
        /// division below.
        /// </summary>
        public override void WriteToTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            int sum = this.FrequenciesList.Count;
            int perOld = 0;
            int i = 0;
            this.SioCommand = "LOF";
            // Unlike the banded nodes, this loop does not check CancellationPending.
            foreach (FrequencyItem fq in this.FrequenciesList)
            {
                this.SioItems = new ItemClass[] { fq };
                base.WriteToTarget(worker, e, rmt);
                i++;
                // Rounds to the nearest percent. For example, with sum = 3: i = 1 gives (333+5)/10
                // = 33, i = 2 gives (666+5)/10 = 67, and i = 3 gives (1000+5)/10 = 100.
                int per = (((i * 1000) / sum) + 5) / 10;
                if (per != perOld)
                {
                    perOld = per;
                    worker.ReportProgress(perOld);
                }
            }

        }

        /// <summary>
        /// Clears the list, then repeats the GLF query and appends each reply until one holds an
        /// out-of-range value. The list is sorted at the end.
        /// </summary>
        public override void ReadFromTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            this.FrequenciesList.Clear();
            // The loop ends only when a read value fails FrequencyLib.InRange. No count or
            // cancellation check bounds it.
            while (true)
            {
                FrequencyItem fq = new FrequencyItem(owner: this);
                this.SioCommand = "GLF";
                this.SioItems = new ItemClass[] { fq };
                ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);
                // This out-of-range reply only marks the end, so it is not added.
                if (!FrequencyLib.InRange(fq.Value, false))
                {
                    break;
                }
                this.FrequenciesList.Add(fq);
            }
            // Sorting after the read gives the same order no matter what order the target returned
            // the values in.
            Sort();

        }
    }

    /// <summary>
    /// DbIfExchanges
    /// </summary>
    public class DbIfExchanges : DbSearchLockoutList
    {
        /// <summary>
        /// Inherits the list, the file reading and writing, Remove and Sort, and only changes the
        /// file tag and serial commands. The base constructor first sets "AvoidFreqs", and the new
        /// tag here replaces it, so GetFileItemTags and ReadFile both use "IfxFreqs".
        /// </summary>
        public DbIfExchanges(ParamDb_Node parent) : base(parent)
        {
            this.CommandTag = "IfxFreqs";
        }
        /// <summary>
        /// Same per-frequency loop and percent rounding as the base class, but sends RIE and passes
        /// exchanges: true to the base write.
        /// </summary>
        public override void WriteToTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            int sum = this.FrequenciesList.Count;
            int perOld = 0;
            int i = 0;
            this.SioCommand = "RIE";
            foreach (FrequencyItem fq in this.FrequenciesList)
            {
                this.SioItems = new ItemClass[] { fq };
                // The call passes the exchanges argument, which this class's base does not
                // declare, so it runs an inherited four-argument WriteToTarget rather than the
                // single-item LOF loop.
                base.WriteToTarget(worker, e, rmt, exchanges: true);
                i++;
                int per = (((i * 1000) / sum) + 5) / 10;
                if (per != perOld)
                {
                    perOld = per;
                    worker.ReportProgress(perOld);
                }
            }
        }

        /// <summary>
        /// Same read-until-out-of-range loop as the base class, using the GIE query. The list is
        /// cleared first and sorted last.
        /// </summary>
        public override void ReadFromTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            this.FrequenciesList.Clear();
            while (true)
            {
                FrequencyItem fq = new FrequencyItem(owner: this);
                this.SioCommand = "GIE";
                this.SioItems = new ItemClass[] { fq };
                ReceiveFromTarget(rmt, this.SioCommand, this.SioItems);
                if (!FrequencyLib.InRange(fq.Value, false))
                {
                    break;
                }
                this.FrequenciesList.Add(fq);
            }
            Sort();
        }
    }

    /// <summary>
    /// DbServiceSearch
    /// </summary>
    public class DbServiceSearch : ParamDb_Node
    {
        /// <summary>
        /// Holds the array of bank check boxes built in the constructor.
        /// </summary>
        public CheckBoxListItem SrchBanksAvoid;
        /// <summary>
        /// Ten bank status items for banks 1..10. They are read and written as one
        /// ServiceBankStatus line.
        /// </summary>
        public BankStatusItem[] BankStatus;

        /// <summary>
        /// Picks the service table for the current model each time it is read. The two 160 targets
        /// get the UAC table, and every other model gets the UE table.
        /// </summary>
        private ServiceRange[] ServiceRangeInfo
        {
            get
            {
                switch (Settings.TargetModel)
                {
                    case TargetFamily.BC160J:
                    case TargetFamily.UBCD160DN:
                        return this.ServiceRangeInfo_UAC;

                    case TargetFamily.BC260J:
                    case TargetFamily.UBCD260DN:
                    default:
                        return this.ServiceRangeInfo_UE;
                }
            }
        }

        public DbServiceSearch() : this(parent: null) { }
        /// <summary>
        /// One child node per enabled service range, in table order. SearchBank finds an entry by
        /// id, not by position.
        /// </summary>
        public System.Collections.Generic.List<ss_ServiceRange> BankList = new List<ss_ServiceRange>();

        //--- 初期値を定義
        private ServiceRange[] ServiceRangeInfo_UAC = new ServiceRange[]
        {
            new ServiceRange(2,  "Air Heli 30-38", true),
            new ServiceRange(3,  "Air Heli 38-50", true),
            new ServiceRange(4,  "Air118-137(8.3k)", true),
            new ServiceRange(5,  "Air118-137(25k)", true),
            new ServiceRange(6,  "Air138-142(25k)", true),
            new ServiceRange(7,  "Air138-142(50k)", true),
            new ServiceRange(8,  "Air138-142(100k)", true),
            new ServiceRange(9,  "Air UHF (25k)", true),
            new ServiceRange(10, "Air UHF (50k)", true),
            new ServiceRange(11, "Air UHF (100k)", true),
            new ServiceRange(12, "Fire UHF", true),
            new ServiceRange(13, "FM Radio", true),
            new ServiceRange(14, "Ham 144MHz", true),
            new ServiceRange(15, "Ham 430MHz", true),
            new ServiceRange(16, "Kan-i Musen VHF", true),
            new ServiceRange(17, "Marine VHF", true),
            new ServiceRange(18, "Marine UHF", true),
            new ServiceRange(19, "Marine(on Boat)", true),
            new ServiceRange(20, "Race (MoSRA)", true),
            new ServiceRange(21, "Tokusho-TR", true),
            new ServiceRange(22, "Tokusho-TR(R-R)", true),
            new ServiceRange(23, "Tokusho-TR(R-T)", true)
        };

        //--- 初期値を定義
        private ServiceRange[] ServiceRangeInfo_UE = new ServiceRange[]
               {
            new ServiceRange(2,  "Air Band 8.33k" ,true),
            new ServiceRange(3,  "Air Band 25k" ,true),
            new ServiceRange(4,  "CB Radio AM",true),
            new ServiceRange(5,  "CB Radio FM",true),
            new ServiceRange(6,  "CB Radio UK",true),
            new ServiceRange(7,  "CB Radio Poland", true),
            new ServiceRange(8,  "Church Radio NL",true),
            new ServiceRange(9,  "DMR 446",true),
            new ServiceRange(10, "dPMR",true),
            new ServiceRange(11, "Emergency",true),
            new ServiceRange(12, "Freenet",true),
            new ServiceRange(13, "Ham Radio 10m",true),
            new ServiceRange(14, "Ham Radio 6m",true),
            new ServiceRange(15, "Ham Radio 4m",true),
            new ServiceRange(16, "Ham Radio 2m",true),
            new ServiceRange(17, "Ham Radio 70cm",true),
            new ServiceRange(24, "Ham Radio 23cm",false) ,
            new ServiceRange(18, "LPD",true),
            new ServiceRange(19, "Marine EU",true),
            new ServiceRange(20, "Marine UK",true),
            new ServiceRange(21, "Military Air",true),
            new ServiceRange(22, "Mosque UK",true),
            new ServiceRange(23, "PMR",true)

               };

        /// <summary>
        /// Builds the service bank children from the model's table, then the ten bank status items.
        /// Which table rows become banks depends on the model.
        /// </summary>
        public DbServiceSearch(ParamDb_Node parent) : base(parent)
        {

            this.Sdbn_Level = SDBN_LEVEL.Root;

            // Only the first ten slots are filled below, with the bank status items.
            CheckBoxItem[] chkBanks = new CheckBoxItem[23];

            // The table is picked through the property, so its length and its entries come from
            // the same model's table.
            for (int n = 0; n < this.ServiceRangeInfo.Length; n++)
            {
                bool enable = false;
                // The 160 targets keep only rows flagged b_Enable160, and the 260 targets keep
                // every row. A model not listed keeps none, which leaves BankList empty.
                switch (Settings.TargetModel)
                {
                    case TargetFamily.BC160J:
                    case TargetFamily.UBCD160DN:
                        enable = this.ServiceRangeInfo[n].b_Enable160;
                        break;
                    case TargetFamily.BC260J:
                    case TargetFamily.UBCD260DN:
                        enable = true;
                        break;
                    default:
                        enable = false;
                        break;
                }
                if (enable)
                {
                    ss_ServiceRange sr = new ss_ServiceRange(this);
                    sr.MyId.Value = this.ServiceRangeInfo[n].id;
                    sr.NameTag.FromFile(this.ServiceRangeInfo[n].Name);
                    this.BankList.Add(sr);

                    sr.Lockout.Title = this.ServiceRangeInfo[n].Name;
                }
            }

            // Bank titles run from "Bank 1" to "Bank 10". The same objects go into chkBanks, so a
            // change made through SrchBanksAvoid is a change to BankStatus.
            this.BankStatus = new BankStatusItem[10];
            for (int n = 0; n < 10; n++)
            {
                this.BankStatus[n] = new BankStatusItem(this);
                chkBanks[n] = this.BankStatus[n];
                this.BankStatus[n].Title = "Bank " + (n + 1).ToString();
            }
            // SrchBanksAvoid shares the bank status objects through chkBanks rather than holding
            // copies.
            this.SrchBanksAvoid = new CheckBoxListItem(this);
            this.SrchBanksAvoid.bands = chkBanks;
        }

        /// <summary>
        /// ServiceBankStatus and Service match the tags that ReadFile handles.
        /// </summary>
        public override System.Collections.Generic.List<string> GetFileItemTags()
        {
            return new List<string>() { "ServiceBankStatus", "ServiceBankKind", "Service" };
        }

        /// <summary>
        /// A ServiceBankStatus line fills the ten bank status items through the base parser. A
        /// Service line is passed to the bank whose id is in Parameter[1]. Any other tag, including
        /// ServiceBankKind, is ignored here.
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // The item list and tag are set right before parsing, because WriteFile and earlier
            // reads leave them pointing at other values.
            if (CmdTag == "ServiceBankStatus")
            {
                this.FileItems = new ItemClass[] { this.BankStatus[0], this.BankStatus[1], this.BankStatus[2], this.BankStatus[3], this.BankStatus[4], this.BankStatus[5], this.BankStatus[6], this.BankStatus[7], this.BankStatus[8], this.BankStatus[9] };
                this.CommandTag = CmdTag;
                base.ReadFile(CmdTag, Parameter);
            }
            else if (CmdTag == "Service")
            {
                // As with the custom bands, the line needs more than the tag and the id. Lines
                // whose id does not parse or matches no enabled bank are dropped.
                if (Parameter.Length > 2)
                {
                    int i;
                    if (int.TryParse(Parameter[1], out i))
                    {
                        ss_ServiceRange sr = this.SearchBank(i);
                        if (sr != null)
                        {
                            sr.ReadFile(CmdTag, Parameter);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one status line for the ten banks, then one line per enabled service bank in
        /// BankList order.
        /// </summary>
        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            this.CommandTag = "ServiceBankStatus";
            this.FileItems = new ItemClass[] { BankStatus[0], BankStatus[1], BankStatus[2], BankStatus[3], BankStatus[4], BankStatus[5], BankStatus[6], BankStatus[7], BankStatus[8], BankStatus[9] };
            base.WriteFile(hFile);

            // Only banks enabled for the current model are written, so a file saved under one
            // model may not have lines for every id that another model uses.
            foreach (ss_ServiceRange sr in this.BankList)
            {
                sr.WriteFile(hFile);
            }
        }

        private ss_ServiceRange SearchBank(int bankno)
        {
            // The bank is found by its id, because the ids do not follow the list order (the 260
            // table has 24 between 17 and 18). An id the model left out returns null and the caller
            // ignores the line.
            return this.BankList.Find(b => b.MyId.Value == bankno);
        }

        /// <summary>
        /// Reads each enabled bank in list order and checks for cancellation before each one. A
        /// cancel leaves the banks read so far updated and the rest unchanged.
        /// </summary>
        public override void ReadFromTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_ServiceRange b in this.BankList)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                b.ReadFromTarget(worker, e, rmt);
            }
        }
        /// <summary>
        /// Writes each enabled bank in list order with the same cancellation check, so a cancel can
        /// leave the target partly updated.
        /// </summary>
        public override void WriteToTarget(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, Remote rmt)
        {
            foreach (ss_ServiceRange b in this.BankList)
            {
                if (worker.CancellationPending) { e.Cancel = true; return; }
                b.WriteToTarget(worker, e, rmt);
            }
        }
    }
}
