/*
 * Declares the settings items of the options screens. Each item binds a title, a fixed table of
 * choices and a default position in that table. NumberList builds the plain numeric tables. Most
 * tables are static arrays that are built once and shared by every instance of their item.
 * OpeningMessageItem limits free text, and CheckBoxListItem groups numbered on/off items.
 */
using System.Collections.Generic;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Makes a table whose file code, display text and remote code are the same numbers, from
    /// first to last, with unit after the shown number.
    /// </summary>
    static class NumberList
    {
        /// <summary>
        /// When first exceeds last, the loop never runs and the result is empty. For example,
        /// Make(1, 3, "h") gives codes 1 to 3 shown as "1h", "2h" and "3h".
        /// </summary>
        public static ParameterTable[] Make(int first, int last, string unit)
        {
            List<ParameterTable> t = new List<ParameterTable>();
            for (int i = first; i <= last; i++)
            {
                // The unit goes into the display text only, so the stored and remote codes stay
                // bare numbers.
                t.Add(new ParameterTable(i.ToString(), i.ToString() + unit, i.ToString()));
            }
            return t.ToArray();
        }
    }

    /// <summary>
    /// A list item with a fixed table and default.
    /// </summary>
    public class TableItem : ListItem
    {
        /// <summary>
        /// defaultIndex is a position in choices, not a code. It must fall within 0 to
        /// choices.Length - 1.
        /// </summary>
        public TableItem(ParamDb_Node owner, string title, ParameterTable[] choices, int defaultIndex)
            : base(owner)
        {
            TitleName = title;
            table = choices;
            DefaultIndex = defaultIndex;
        }
    }

    public class BacklightItem : TableItem
    {
        /// <summary>
        /// The order of entries fixes what the default index picks.
        /// </summary>
        static ParameterTable[] choices =
        {
            new ParameterTable("10", "10sec", "10"),
            new ParameterTable("30", "30sec", "30"),
            new ParameterTable("KY", "Keypress", "KY"),
            new ParameterTable("SQ", "Squelch", "SQ"),
            new ParameterTable("IF", "Infinite", "IF"),
        };

        /// <summary>
        /// Index 2 makes "Keypress" the default.
        /// </summary>
        public BacklightItem(ParamDb_Node owner) : base(owner, "Backlight", choices, 2) { }
    }

    public class BacklightDimmerItem : TableItem
    {
        /// <summary>
        /// Internal so that the mobile dimmer item can use the same array.
        /// </summary>
        internal static ParameterTable[] choices =
        {
            new ParameterTable("1", "Low", "1"),
            new ParameterTable("2", "Middle", "2"),
            new ParameterTable("3", "High", "3"),
        };

        /// <summary>
        /// Index 2 makes "High" the default.
        /// </summary>
        public BacklightDimmerItem(ParamDb_Node owner) : base(owner, "Dimmer", choices, 2) { }
    }

    public class BacklightDimmer_Mobile_Item : TableItem
    {
        /// <summary>
        /// This item holds the same array object as BacklightDimmerItem, not a copy.
        /// </summary>
        public BacklightDimmer_Mobile_Item(ParamDb_Node owner) : base(owner, "Dimmer (Mobile)", BacklightDimmerItem.choices, 2) { }
    }

    public class BacklightColor_Mobile_Item : TableItem
    {
        static ParameterTable[] choices =
        {
            new ParameterTable("1", "Red", "1"),
            new ParameterTable("2", "Orange", "2"),
            new ParameterTable("3", "Yellow", "3"),
            new ParameterTable("4", "Green", "4"),
            new ParameterTable("5", "Blue", "5"),
            new ParameterTable("6", "White", "6"),
        };

        /// <summary>
        /// Index 5 makes "White" the default.
        /// </summary>
        public BacklightColor_Mobile_Item(ParamDb_Node owner) : base(owner, "Color (Mobile)", choices, 5) { }
    }

    public class KeyBeepItem : TableItem
    {
        static ParameterTable[] choices = Choices();

        /// <summary>
        /// The table has 17 entries: "Auto" at index 0, the numbers 1 to 15 at indexes 1 to 15, and
        /// "Off" at index 16 with code 99, which breaks the numeric run.
        /// </summary>
        static ParameterTable[] Choices()
        {
            List<ParameterTable> t = new List<ParameterTable>();
            t.Add(new ParameterTable("0", "Auto", "0"));
            t.AddRange(NumberList.Make(1, 15, ""));
            t.Add(new ParameterTable("99", "Off", "99"));
            return t.ToArray();
        }

        public KeyBeepItem(ParamDb_Node owner) : base(owner, "Key Beep", choices, 0) { }
    }

    public class KeyLockItem : TableItem
    {
        public KeyLockItem(ParamDb_Node owner) : base(owner, "Key Lock", OnOffList.GetParameterTable(), 0) { }
    }

    public class BatteryChargeItem : TableItem
    {
        static ParameterTable[] choices = NumberList.Make(1, 16, "h");

        /// <summary>
        /// The table runs 1h to 16h, so index 13 is "14h".
        /// </summary>
        public BatteryChargeItem(ParamDb_Node owner) : base(owner, "Charge Time", choices, 13) { }
    }

    public class LcdContrastItem : TableItem
    {
        static ParameterTable[] choices = NumberList.Make(1, 15, "");

        /// <summary>
        /// The table runs 1 to 15, so index 7 is 8.
        /// </summary>
        public LcdContrastItem(ParamDb_Node owner) : base(owner, "Contrast", choices, 7) { }
    }

    public class AttenuatorItem : TableItem
    {
        public AttenuatorItem(ParamDb_Node owner) : base(owner, "Attenuator", OnOffList.GetParameterTable(), 0) { }
    }

    public class VolumeItem : TableItem
    {
        /// <summary>
        /// Starts at 0, so each index equals its value.
        /// </summary>
        static ParameterTable[] choices = NumberList.Make(0, 15, "");

        /// <summary>
        /// Index 8 is the value 8.
        /// </summary>
        public VolumeItem(ParamDb_Node owner) : base(owner, "Volume", choices, 8) { }
    }

    public class SquelchItem : TableItem
    {
        static ParameterTable[] choices = NumberList.Make(0, 15, "");

        /// <summary>
        /// Index 2 is the value 2.
        /// </summary>
        public SquelchItem(ParamDb_Node owner) : base(owner, "Squelch", choices, 2) { }
    }

    public class PriorityScanItem : TableItem
    {
        /// <summary>
        /// The codes follow the list positions from 0.
        /// </summary>
        static ParameterTable[] choices =
        {
            new ParameterTable("0", "Off", "0"),
            new ParameterTable("1", "On", "1"),
            new ParameterTable("2", "Plus On", "2"),
            new ParameterTable("3", "DND", "3"),
        };

        public PriorityScanItem(ParamDb_Node owner) : base(owner, "Priority", choices, 0) { }
    }

    public class PriorityIntervalItem : TableItem
    {
        static ParameterTable[] choices = NumberList.Make(1, 10, "sec");

        /// <summary>
        /// The table runs 1sec to 10sec, so index 1 is "2sec".
        /// </summary>
        public PriorityIntervalItem(ParamDb_Node owner) : base(owner, "Interval", choices, 1) { }
    }

    public class PriorityMaxChannelItem : TableItem
    {
        static ParameterTable[] choices = NumberList.Make(1, 100, "ch");

        /// <summary>
        /// Index 99 is the last entry, "100ch".
        /// </summary>
        public PriorityMaxChannelItem(ParamDb_Node owner) : base(owner, "Max Channels", choices, 99) { }
    }

    public class WxPriorityItem : TableItem
    {
        public WxPriorityItem(ParamDb_Node owner) : base(owner, "WX Priority", OnOffList.GetParameterTable(), 0) { }
    }

    public class ToneCodeSearchItem : TableItem
    {
        public ToneCodeSearchItem(ParamDb_Node owner) : base(owner, "Tone Search", OnOffList.GetParameterTable(), 0) { }
    }

    /// <summary>
    /// The choices are SearchKeyList's shared table, so service list names written into it show
    /// here.
    /// </summary>
    public class SearchKeyItem : TableItem
    {
        /// <summary>
        /// Unlike the other items, the title and default come from the caller, so several search
        /// key slots can share one table.
        /// </summary>
        public SearchKeyItem(ParamDb_Node owner, string title, int defaultIndex)
            : base(owner, title, SearchKeyList.GetParameterTable(), defaultIndex)
        {
        }
    }

    public class CloseCallModeItem : TableItem
    {
        static ParameterTable[] choices =
        {
            new ParameterTable("0", "Off", "0"),
            new ParameterTable("1", "Priority", "1"),
            new ParameterTable("2", "DND", "2"),
        };

        public CloseCallModeItem(ParamDb_Node owner) : base(owner, "Close Call", choices, 0) { }
    }

    public class AlertLightItem : TableItem
    {
        static ParameterTable[] choices =
        {
            new ParameterTable("0", "Off", "0"),
            new ParameterTable("1", "On", "1"),
            new ParameterTable("2", "Slow Blink", "2"),
            new ParameterTable("3", "Fast Blink", "3"),
        };

        public AlertLightItem(ParamDb_Node owner) : base(owner, "Alert Light", choices, 0) { }
    }

    /// <summary>
    /// One line of the opening screen: printable ASCII without commas, at most 16 characters.
    /// </summary>
    public class OpeningMessageItem : TextboxItem
    {
        public OpeningMessageItem(ParamDb_Node owner, string text)
            : base(owner, "Opening Message")
        {
            // The starting text is assigned as given; the length and character rules apply only to
            // later edits.
            szBuff = text;
            fleMaxLength = 16;
        }

        /// <summary>
        /// The editing width is the same 16 as the length limit.
        /// </summary>
        public override int GetWidth()
        {
            return fleMaxLength;
        }

        /// <summary>
        /// Rejects without a message and leaves the stored text unchanged. Length is tested before
        /// characters.
        /// </summary>
        public override bool FromGui(string sz)
        {
            if (sz.Length > fleMaxLength || !SntlLib.IsOpeningMessageChar(sz))
            {
                return false;
            }
            return base.FromGui(sz);
        }

        /// <summary>
        /// The order of the checks decides which message appears. Text that is both too long and
        /// holds a comma reports only OverLength.
        /// </summary>
        public override bool IsValidated(string data)
        {
            if (data.Length > fleMaxLength)
            {
                SentinelMessage.Show(SntlMsgId.OverLength);
                return false;
            }
            if (!SntlLib.IsOpeningMessageChar(data))
            {
                SentinelMessage.Show(SntlMsgId.InvalidAscii);
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// A group of on/off items shown as one checked list.
    /// </summary>
    public class CheckBoxListItem : ItemClass
    {
        /// <summary>
        /// Stays null when the one-argument constructor is used.
        /// </summary>
        public CheckBoxItem[] bands;

        public CheckBoxListItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.Checked;
        }

        /// <summary>
        /// Makes one item titled prefix plus its number for each of count.
        /// </summary>
        public CheckBoxListItem(ParamDb_Node owner, string prefix, int count, bool initial)
            : this(owner)
        {
            // A count of 0 gives an empty array.
            bands = new CheckBoxItem[count];
            for (int i = 0; i < count; i++)
            {
                // Titles count from 1. For example, prefix "Bank" with a count of 3 gives "Bank1",
                // "Bank2" and "Bank3". Each item gets the list's owner as its owner.
                bands[i] = new CheckBoxItem(owner, prefix + (i + 1).ToString(), initial);
            }
        }
    }
}
