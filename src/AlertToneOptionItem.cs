/*
 * Holds an alert setting made of two list items, a tone and a volume, which are edited together
 * through one button cell and a dialog. The grid shows it as text such as "Tone=3 / Volume=7", or
 * as just "Off" when the tone is off. Files store the two items' file strings joined by a tab.
 * FromGui and IsValidated split the GUI text the same way, so both depend on the format ToString
 * produces. Comparison puts inactive items before active ones, then orders by tone and then by
 * volume.
 */
using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class AlertToneOptionItem : ButtonCellItem
    {
        /// <summary>
        /// Both parts are built with the same owner node as this item, and they are read and
        /// written only through their own text conversions.
        /// </summary>
        public AlertToneItem AlertTone;
        public AlertVolumeItem AlertVolume;

        public AlertToneOptionItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.Button;
            TitleName = "Alert Tone";
            DefaultIndex = 0;
            AlertTone = new AlertToneItem(owner);
            AlertVolume = new AlertVolumeItem(owner);
        }

        /// <summary>
        /// With the tone off the volume is left out. A tone of "2" with volume "Auto" gives "Tone=2
        /// / Volume=Auto", but an off tone gives just "Off".
        /// </summary>
        public override string ToString()
        {
            string s = AlertTone.ToString();
            if (s != "Off")
            {
                s = "Tone=" + s + " / Volume=" + AlertVolume.ToString();
            }
            return s;
        }
        public override string ToGuiString()
        {
            return ToString();
        }
        public override string ToFileString()
        {
            // The file form is the tone, then a tab, then the volume, and FromFile reads the two
            // fields in that same order.
            return AlertTone.ToFileString() + "\t" + AlertVolume.ToFileString();
        }
        public override void FromFile(string sz)
        {
            string[] p = sz.Split('\t');
            // A line with fewer than two tab-separated fields leaves both parts unchanged.
            if (p.Length >= 2)
            {
                AlertTone.FromFile(p[0]);
                AlertVolume.FromFile(p[1]);
            }
        }
        public override bool FromGui(string sz)
        {
            // Empty text is accepted and changes nothing.
            if (string.IsNullOrEmpty(sz))
            {
                return true;
            }
            bool bResult = false;
            // Spaces are removed before splitting on '=' and '/', so "Tone=3 / Volume=7" becomes
            // "Tone", "3", "Volume", "7". The tone value sits at index 1 and the volume at index
            // 3.
            string[] p = sz.Replace(" ", "").Split(new char[] {'=', '/' });
            // "Off" sets only the tone, and the volume keeps its earlier value.
            if (p[0] == "Off")
            {
                AlertTone.FromGui(p[0]);
                return true;
            }
            if (p.Length >= 2)
            {
                // The assignment inside the test keeps the tone result, and the volume is parsed
                // only when the tone was accepted. Text with a tone but no volume part, such as
                // "Tone=3", sets the tone and leaves the volume as it was.
                if (bResult = AlertTone.FromGui(p[1]))
                { 
                    if (p.Length >= 4)
                    {
                        bResult = AlertVolume.FromGui(p[3]);
                    }
                }
            }
            return bResult;
        }
        public override int GetWidth()
        {
            // The width is given in characters and is sized for the longest GUI text.
            return 15;  // Tone=0 / Volume=15
        }
        public override bool IsValidated(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return true;
            }
            bool bResult = false;
            // The text is split as FromGui splits it, and each part is looked up in its list
            // without changing the values.
            string[] p = data.Replace(" ", "").Split(new char[] { '=', '/' });
            int n = p.Length;
            // "Off" passes without any check of what follows it. Any other parts must match the
            // lists' display strings: "Off" or "1" to "9" for the tone, and "Auto" or "1" to "15"
            // for the volume.
            if (p[0] == "Off")
            {
                return true;
            }

            if (n >= 2)
            {
                if (bResult = AlertTone.GetGuiChoices().Contains(p[1]))
                {
                    if (n >= 4)
                    {
                        bResult = AlertVolume.GetGuiChoices().Contains(p[3]);
                    }
                }
            }
            return bResult;
        }
        public override string dialogbox(string sz)
        {
            // The dialog is given this item itself. On OK the result is this item's current
            // ToString. Any other dialog result returns null, which tells GuiGridView to leave the
            // cell unchanged.
            AlertOptionDialogbox f = new AlertOptionDialogbox(this);
            if (f.ShowDialog() == DialogResult.OK)
            {
                return ToString();
            }
            return null;
        }

        public override int Compare(ItemClass y)
        {
            // A y that is not an AlertToneOptionItem becomes null here, so it sorts before this
            // item.
            return Compare(this, y as AlertToneOptionItem);
        }
        public static int Compare(AlertToneOptionItem x, AlertToneOptionItem y)
        {
            if (x == null && y == null)
            {
                return 0;
            }
            if (x == null)
            {
                return -1;
            }
            if (y == null)
            {
                return 1;
            }
            bool x_isActive = x.IsActive();
            bool y_isActive = y.IsActive();

            // Two inactive items are equal whatever their values, and an inactive item sorts
            // before an active one.
            if (!x_isActive && !y_isActive)
            {
                return 0;
            }
            if (!x_isActive)
            {
                return -1;
            }
            if (!y_isActive)
            {   
                return 1;
            }

            int n = x.AlertTone.Compare(y.AlertTone);
            if (n == 0)
            {
                n = x.AlertVolume.Compare(y.AlertVolume);
            }
            return n;
        }        
	}

    public class AlertToneItem : ListItem
    {
        public AlertToneItem(ParamDb_Node owner) : base(owner)
        {
            TitleName = "Alert Tone";
            DefaultIndex = 0;
            // Every instance shares one static tone table. DefaultIndex 0 is its first entry,
            // which is shown as "Off".
            table = AlertToneList.GetParameterTable();
        }
    }
    static class AlertToneList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        private static ParameterTable[] table = 
        {
            new ParameterTable("0", "Off", "0" ),
            new ParameterTable("1", "1", "1" ),
            new ParameterTable("2", "2", "2" ),
            new ParameterTable("3", "3", "3" ),
            new ParameterTable("4", "4", "4" ),
            new ParameterTable("5", "5", "5" ),
            new ParameterTable("6", "6", "6" ),
            new ParameterTable("7", "7", "7" ),
            new ParameterTable("8", "8", "8" ),
            new ParameterTable("9", "9", "9" ),
        };
    }

    public class AlertVolumeItem : ListItem
    {
        public AlertVolumeItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Alert Volume";
            DefaultIndex = 0;
            // The volume table has sixteen entries, shown as "Auto" and then "1" to "15".
            // DefaultIndex 0 selects "Auto".
            table = AlertVolumeList.GetParameterTable();
        }
    }
    static class AlertVolumeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        private static ParameterTable[] table = 
        {
            new ParameterTable("0", "Auto", "0" ),
            new ParameterTable("1", "1", "1" ),
            new ParameterTable("2", "2", "2" ),
            new ParameterTable("3", "3", "3" ),
            new ParameterTable("4", "4", "4" ),
            new ParameterTable("5", "5", "5" ),
            new ParameterTable("6", "6", "6" ),
            new ParameterTable("7", "7", "7" ),
            new ParameterTable("8", "8", "8" ),
            new ParameterTable("9", "9", "9" ),
            new ParameterTable("10", "10", "10" ),
            new ParameterTable("11", "11", "11" ),
            new ParameterTable("12", "12", "12" ),
            new ParameterTable("13", "13", "13" ),
            new ParameterTable("14", "14", "14" ),
            new ParameterTable("15", "15", "15" ),
        };
    }

}
