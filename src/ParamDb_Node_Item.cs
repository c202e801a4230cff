/*
 * Defines the editable parameter items of a database node: list items backed by fixed label
 * tables, on/off check items, a frequency field, text, name and number fields, and a button cell
 * base. Each item converts its value between GUI text (FromGui, IsValidated, ToString), file text
 * (FromFile, ToFileString) and remote text (FromRmt, ToRmtString). Static helper classes hold the
 * tables, and the item constructors assign them to the inherited table field. Some tables and
 * activity checks depend on Settings.TargetModel. The frequency and text items set owner.Modified
 * in FromGui only when the stored value changes.
 */
using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// A list item whose choices come from StepList. DefaultIndex 0 selects the first row, Auto,
    /// which both tables share.
    /// </summary>
    public class StepItem : ListItem
    {
        public StepItem(ParamDb_Node owner) : base(owner)
        {
            this.TitleName = "Step";
            this.DefaultIndex = 0;
            // The table is chosen from Settings.TargetModel when the item is built, and this
            // assignment does not follow later changes to the setting.
            table = StepList.GetParameterTable();
        }
    }

    static class StepList
    {
        public static ParameterTable[] GetParameterTable()
        {
            // The two families tested get the shorter table, and every other model gets table_ue.
            // That table has two extra rows, 250 and 312, right after Auto, so the same index
            // names different steps: index 1 is 500 in table_uac but 250 in table_ue.
            if ((Settings.TargetModel == TargetFamily.BCDx36) || (Settings.TargetModel == TargetFamily.BC260J))
            {
                return table_uac;
            }
            else
            {
                return table_ue;
            }
        }

        /// <summary>
        /// Each row pairs a code with its display label. The arrays are shared static instances
        /// returned by reference, so every StepItem built for the same family holds the same array.
        /// </summary>
        private static ParameterTable[] table_uac =
          {
            new ParameterTable("AUTO"  , "Auto"),
            new ParameterTable("500"   , "5.0kHz"),
            new ParameterTable("625"   , "6.25kHz"),
            new ParameterTable("750"   , "7.5kHz"),
            new ParameterTable("833"   , "8.33kHz"),
            new ParameterTable("1000"  , "10.0kHz"),
            new ParameterTable("1250"  , "12.5Hzk"),
            new ParameterTable("1500"  , "15.0kHz"),
            new ParameterTable("2000"  , "20.0kHz"),
            new ParameterTable("2500"  , "25.0kHz"),
            new ParameterTable("5000"  , "50.0kHz"),
            new ParameterTable("10000" , "100.0kHz")
          };

        private static ParameterTable[] table_ue =
          {
            new ParameterTable("AUTO"  , "Auto"),
            new ParameterTable("250"   , "2.5kHz"),
            new ParameterTable("312"   , "3.125kHz"),
            new ParameterTable("500"   , "5.0kHz"),
            new ParameterTable("625"   , "6.25kHz"),
            new ParameterTable("750"   , "7.5kHz"),
            new ParameterTable("833"   , "8.33kHz"),
            new ParameterTable("1000"  , "10.0kHz"),
            new ParameterTable("1250"  , "12.5Hzk"),
            new ParameterTable("1500"  , "15.0kHz"),
            new ParameterTable("2000"  , "20.0kHz"),
            new ParameterTable("2500"  , "25.0kHz"),
            new ParameterTable("5000"  , "50.0kHz"),
            new ParameterTable("10000" , "100.0kHz")
          };
    }

    /// <summary>
    /// A list item over DelayList. DefaultIndex 5 selects the row "2" / "2sec".
    /// </summary>
    public class DelayItem : ListItem
    {
        public DelayItem(ParamDb_Node owner) : base(owner)
        {
            this.TitleName = "Delay";
            this.DefaultIndex = 5;
            table = DelayList.GetParameterTable();
        }
    }

    static class DelayList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        /// <summary>
        /// The rows run in order from -10 to 30, so a larger index always means a longer delay. The
        /// third column repeats the first.
        /// </summary>
        private static ParameterTable[] table =
          {
            new ParameterTable("-10"  , "-10sec", "-10"),
            new ParameterTable("-5"   , "-5sec" , "-5" ),
            new ParameterTable("-2"   , "-2sec" , "-2" ),
            new ParameterTable("0"    , "0sec"  , "0"  ),
            new ParameterTable("1"    , "1sec"  , "1"  ),
            new ParameterTable("2"    , "2sec"  , "2"  ),
            new ParameterTable("5"    , "5sec"  , "5"  ),
            new ParameterTable("10"   , "10sec" , "10" ),
            new ParameterTable("30"   , "30sec" , "30" )
          };
    }

    /// <summary>
    /// A check box item titled Lockout with a default of false. Its table shows "-" for off and
    /// "L/O" for on.
    /// </summary>
    public class LockoutItem : CheckBoxItem
    {
        internal LockoutItem(ParamDb_Node owner)
          : base(owner, "Lockout", false)
        {
            table = LockoutList.GetParameterTable();
            this.RefreshEditorRequest = true;
        }
    }

    static class LockoutList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        private static ParameterTable[] table =
          {
            new ParameterTable("Off", "-", "0"),
            new ParameterTable("On", "L/O", "1")
          };
    }

    /// <summary>
    /// The LockoutItem constructor runs first, including its table assignment and
    /// RefreshEditorRequest. This constructor then replaces the table and the default.
    /// </summary>
    public class BankStatusItem : LockoutItem
    {
        internal BankStatusItem(ParamDb_Node owner)
          : base(owner)
        {
            // BankStatusList puts On before Off, the reverse of LockoutList, so index 0 is On here
            // and DefaultIndex 1 selects Off.
            table = BankStatusList.GetParameterTable();
            this.DefaultIndex = 1;
        }
    }

    static class BankStatusList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        private static ParameterTable[] table =
          {
            new ParameterTable("On", "L/O", "1"),
            new ParameterTable("Off", "-", "0")
          };
    }

    /// <summary>
    /// A placeholder input cell. It shows and saves an empty string, ignores file input, and
    /// accepts and validates any GUI text without storing it or setting Modified.
    /// </summary>
    public class ReserveItem : TextboxItem
    {
        public ReserveItem(ParamDb_Node owner)
          : base(owner)
        {
            ItemType = ItemType.Input;
        }

        public override string ToString() { return ""; }
        public override string ToFileString() { return ""; }
        public override void FromFile(string sz) { }
        public override bool FromGui(string sz) { return true; }
        public override Boolean IsValidated(string data) { return true; }

    }

    /// <summary>
    /// A check box item titled Priority whose On row shows "P-Ch".
    /// </summary>
    public class PriorityChannelItem : CheckBoxItem
    {
        internal PriorityChannelItem(ParamDb_Node owner)
          : base(owner, "Priority", false)
        {
            table = PriorityChannelList.GetParameterTable();
            this.RefreshEditorRequest = true;
        }

        public override bool FromGui(string data)
        {
            bool bRet = base.FromGui(data);

            if (bRet == true && Value == true)
            {
                Value = true;
            }
            return bRet;
        }
    }

    static class PriorityChannelList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        private static ParameterTable[] table =
          {
            new ParameterTable("Off", "-", "0"),
            new ParameterTable("On", "P-Ch", "1")
          };
    }


    // =======================================================
    //  Record
    // =======================================================
    public class RecordItem : CheckBoxItem
    {
        internal RecordItem(ParamDb_Node owner)
          : base(owner, "Record", false)
        {
            table = OnOffList.GetParameterTable();
            this.RefreshEditorRequest = true;
        }

        /// <summary>
        /// Reports the item active only for the two families tested. Every other model gets false,
        /// which FrequencyItem-style Compare logic would treat as inactive.
        /// </summary>
        public override Boolean IsActive()
        {
            if ((Settings.TargetModel == TargetFamily.BC260J) ||
                (Settings.TargetModel == TargetFamily.UBCD260DN))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    // =======================================================
    //  Frequency
    // =======================================================
    public class FrequencyItem : ItemClass
    {
        /// <summary>
        /// Held in Hz. The GUI string shows it in MHz with four decimals, and the remote string
        /// shows it in units of 100 Hz.
        /// </summary>
        protected UInt32 Frequency;

        /// <summary>
        /// Passed to FrequencyLib.IsValidated to decide whether zero is allowed. It stays false
        /// unless the two-argument constructor sets it.
        /// </summary>
        public Boolean Accept0MHz
        {
            get;
            set;
        }

        public FrequencyItem(ParamDb_Node owner) : this(owner, false)
        {
        }

        public FrequencyItem(ParamDb_Node owner, Boolean bAccept0MHz)
          : base(owner)
        {
            ItemType = ItemType.Input;
            TitleName = "Frequency";
            Accept0MHz = bAccept0MHz;
        }

        /// <summary>
        /// Raw access to the stored frequency, with no validation on set.
        /// </summary>
        internal UInt32 Value
        {
            get
            {
                return Frequency;
            }

            set
            {
                Frequency = value;
            }
        }

        public override String ToString()
        {
            // For example, 162550000 gives 162 MHz and 550000 / 100 = 5500, shown as "162.5500".
            // Digits below 100 Hz are dropped, not rounded.
            UInt32 MHz = Frequency / 1000000;
            UInt32 kHz = (Frequency % 1000000) / 100;
            return String.Format("{0:D}.{1:D4}", MHz, kHz);
        }

        public override String ToFileString()
        {
            return Frequency.ToString();
        }

        public override void FromFile(String sz)
        {
            // Null or empty text reads as 0. Unparsable text, a negative number or a number above
            // UInt32.MaxValue also ends as 0.
            if (String.IsNullOrEmpty(sz)) sz = "0";

            UInt32 ret;

            if (UInt32.TryParse(sz, out ret))
            {
                Frequency = ret;
            }
            else
            {
                Frequency = 0;
            }
        }

        public override String ToRmtString()
        {
            // 162550000 / 100 = 1625500, padded to eight digits as "01625500". FromRmt multiplies
            // back by 100, so a round trip keeps only whole 100 Hz steps.
            return (Frequency / 100).ToString("D8");
        }

        public override void FromRmt(String sz)
        {
            UInt32 ret;

            if (UInt32.TryParse(sz, out ret))
            {
                Frequency = ret * 100;
            }
            else
            {
                Frequency = 0;
            }
        }

        /// <summary>
        /// Uses the same rules as FromFile but returns the number instead of storing it. Null,
        /// empty or unparsable text gives 0.
        /// </summary>
        protected UInt32 Parse(String sz)
        {
            UInt32 ret = 0;

            if (String.IsNullOrEmpty(sz)) sz = "0";

            UInt32 freq;

            if (UInt32.TryParse(sz, out freq))
            {
                ret = freq;
            }
            return ret;
        }

        public override Boolean FromGui(String sz)
        {
            decimal val;
            // Decimal.TryParse reads the text in the current culture, and FrequencyLib.ToUInt32
            // turns the parsed number into the stored integer form.
            if (Decimal.TryParse(sz, out val))
            {
                UInt32 freq = FrequencyLib.ToUInt32(val);
                // An invalid frequency returns false with no message. Only IsValidated shows
                // InvalidFrequency.
                if (FrequencyLib.IsValidated(freq, Accept0MHz))
                {
                    // A change below 100 Hz, what the four decimals of ToString drop, is treated as
                    // no change: the stored value stays and Modified is not set.
                    if (Math.Abs((long)Frequency - (long)freq) >= 100)
                    {
                        Frequency = freq;
                        owner.Modified = true;
                    }
                    return true;
                }
            }

            return false;
        }

        public override int GetWidth()
        {
            return 9;
        }

        public override Boolean IsValidated(String data)
        {
            Boolean bRet = FrequencyLib.IsValidated(data, Accept0MHz);

            if (!bRet)
            {
                SentinelMessage.Show(SntlMsgId.InvalidFrequency);
            }

            return bRet;
        }

        /// <summary>
        /// Sorts by activity first, then by frequency. A non-FrequencyItem argument makes this item
        /// compare greater, and two inactive items are equal. An inactive item sorts before an
        /// active one, and Value is compared only when both are active.
        /// </summary>
        public override int Compare(ItemClass item)
        {
            var src = item as FrequencyItem;

            if (src == null) return 1;

            Boolean flgA = IsActive();
            Boolean flgB = src.IsActive();

            if (flgA == false && flgB == false) return 0;
            if (flgA == false) return -1;
            if (flgB == false) return 1;

            if (Value > src.Value) return 1;
            if (Value < src.Value) return -1;
            else return 0;
        }
    }


    // =======================================================
    //  NormalTextBox
    // =======================================================
    public class TextboxItem : ItemClass
    {
        /// <summary>
        /// One buffer serves the GUI, file and remote forms alike in this class.
        /// </summary>
        protected String szBuff = "";

        public TextboxItem(ParamDb_Node owner) : base(owner)
        {
            ItemType = ItemType.Input;
        }

        public TextboxItem(ParamDb_Node owner, String Title) : base(owner)
        {
            ItemType = ItemType.Input;
            TitleName = Title;
        }

        public override String ToString()
        {
            return szBuff;
        }

        public override String ToFileString()
        {
            return szBuff;
        }

        public override void FromFile(String sz)
        {
            szBuff = sz;
        }

        public override String ToRmtString()
        {
            return szBuff;
        }

        public override void FromRmt(String sz)
        {
            szBuff = sz;
        }

        /// <summary>
        /// Always accepts, because checking is left to IsValidated. Modified is set only when the
        /// text differs from the buffer.
        /// </summary>
        public override Boolean FromGui(String sz)
        {
            if (szBuff != sz)
            {
                owner.Modified = true;
                szBuff = sz;
            }
            return true;
        }

        public override int GetWidth()
        {
            return 24;
        }

        public override Boolean IsValidated(String data)
        {
            // Any text that SntlLib.IsAsciiString rejects shows InvalidAscii and fails.
            if (SntlLib.IsAsciiString(data))
            {
                return true;
            }
            else
            {
                SentinelMessage.Show(SntlMsgId.InvalidAscii);
                return false;
            }
        }
    }


    // =======================================================
    // Alpha tag
    // =======================================================
    public class AlphaTagItem : TextboxItem
    {
        /// <summary>
        /// A name field limited to 16 characters of the alpha-tag character set.
        /// </summary>
        public AlphaTagItem(ParamDb_Node owner):base(owner)
        {
            TitleName = "Name";
            // IsValidated checks against fleMaxLength, while FromGui checks against GetWidth. A
            // subclass overriding GetWidth therefore changes the FromGui limit but not the
            // IsValidated one.
            fleMaxLength = 16;
        }

        public override int GetWidth()
        {
            return 16;
        }

        /// <summary>
        /// Rejects text that is too long or has bad characters without a message, since messages
        /// come only from IsValidated. Accepted text goes to TextboxItem.FromGui for storing and
        /// the Modified check.
        /// </summary>
        public override Boolean FromGui(String sz)
        {
            if (sz.Length > GetWidth())
            {
                return false;
            }

            if (IsCharacterCode(sz) == false)
            {
                return false;
            }

            return base.FromGui(sz);
        }

        public override String ToRmtString()
        {
            // Commas become spaces and the result is cut to 16 characters, so the remote string
            // never holds a comma or more than 16 characters. ToString and ToFileString keep the
            // raw text.
            String strTmp = szBuff.Replace(',', ' ');

            if (strTmp.Length > 16)
            {
                strTmp = strTmp.Remove(16);
            }
            return strTmp;
        }

        public override Boolean IsValidated(String data)
        {
            if (data.Length > fleMaxLength)
            {
                SentinelMessage.Show(SntlMsgId.OverLength);
                return false;
            }

            if (IsCharacterCode(data) == false)
            {
                SentinelMessage.Show(SntlMsgId.InvalidAscii);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Virtual so that a subclass can change the allowed character set used by both FromGui and
        /// IsValidated.
        /// </summary>
        virtual internal Boolean IsCharacterCode(String sz)
        {
            return SntlLib.IsAlphaTagChar(sz);
        }
    }


    // =======================================================
    // NumericalItem
    // =======================================================
    public class NumericalItem : TextboxItem
    {
        /// <summary>
        /// The range is 0 to 255 unless a subclass changes it. Default, -1, is what ToString shows
        /// when value lies outside the range.
        /// </summary>
        protected int MinValue;
        protected int value;
        protected int Default = -1;
        protected int MaxValue = 255;

        public NumericalItem(ParamDb_Node owner) : base(owner)
        {
            ItemType = ItemType.Input;
        }

        public int Maximum { get { return MaxValue; } }

        public int Minimum { get { return MinValue; } }

        public int GetItemValue()
        {
            return value;
        }

        /// <summary>
        /// The setter ignores out-of-range input without error and keeps the old value.
        /// </summary>
        public int Value
        {
            get
            {
                return value;
            }

            set
            {
                if ((MinValue <= value) && (value <= MaxValue))
                {
                    this.value = value;
                }
            }
        }
        /// <summary>
        /// An out-of-range value prints as Default. For example, with a range of 0 to 255, a value
        /// of 300 gives "-1".
        /// </summary>
        public override String ToString()
        {
            String strTmp = Default.ToString();
            if ((MinValue <= value) && (value <= MaxValue))
            {
                strTmp = value.ToString();
            }

            if (strTmp == null) strTmp = Default.ToString();

            return strTmp;
        }

        public override String ToFileString()
        {
            return ToString();
        }

        /// <summary>
        /// Stores any parsed int without a range check, and unparsable text leaves Default.
        /// ToString later shows Default for a value outside the range.
        /// </summary>
        public override void FromFile(String sz)
        {
            value = Default;
            int ret;
            if (int.TryParse(sz, out ret))
            {
                value = ret;
            }
        }

        /// <summary>
        /// Resets value to Default first, so rejected input leaves Default in place. Accepted input
        /// sets Modified whenever the number differs from Default.
        /// </summary>
        public override Boolean FromGui(String sz)
        {
            value = Default;
            int ret;
            if (int.TryParse(sz, out ret) && (MinValue <= ret) && (ret <= Maximum))
            {
                if (value != ret)
                {
                    owner.Modified = true;
                    value = ret;
                }
                return true;
            }

            return false;
        }

        public override String ToRmtString()
        {
            return ToFileString();
        }

        /// <summary>
        /// Remote text follows the same rules as file text.
        /// </summary>
        public override void FromRmt(String sz)
        {
            FromFile(sz);
        }

        public override Boolean IsValidated(String sz)
        {
            Boolean bRet = false;
            int ret;
            if (int.TryParse(sz, out ret) && (MinValue <= ret) && (ret <= MaxValue))
            {
                bRet = true;
            }

            if (bRet == false)
            {
                // For example, a title of Level with a range of 0 to 15 yields "(Level = 0 - 15)".
                String strMsg = "(" + Title + " = " + Minimum.ToString() + " - " + Maximum.ToString() + ")";
                SentinelMessage.Show(SntlMsgId.OverLimit, strMsg);
            }

            return bRet;
        }

        public override int GetWidth()
        {
            String max = MaxValue.ToString();
            String min = MinValue.ToString();
            // Takes the widest of the two limits' digit counts, the title and the five-character "
            // Key". For example, a range of 0 to 255 with the title "Level" gives max(3, 1, 5, 5)
            // = 5.
            return Math.Max(Math.Max(Math.Max(max.Length, min.Length), Title.Length), ("  Key").Length);
        }

        public override int Compare(ItemClass item)
        {
            var src = item as NumericalItem;

            if (src == null) return 1;

            Boolean flgA = IsActive();
            Boolean flgB = src.IsActive();

            if (flgA == false && flgB == false) return 0;
            if (flgA == false) return -1;
            if (flgB == false) return 1;

            // Returns the raw difference rather than -1, 0 or 1. For example, 10 against 3 gives
            // 7.
            return Value - src.Value;
        }
    }


    // =======================================================
    //  Button Base
    // =======================================================
    public class ButtonCellItem : TextboxItem
    {
        /// <summary>
        /// Marks the cell as a button type. In this base class, dialogbox returns null.
        /// </summary>
        public ButtonCellItem(ParamDb_Node owner)
          : base(owner)
        {
            ItemType = ItemType.Button;
        }

        public virtual string dialogbox(String sz)
        {
            return null;
        }

    }
}
