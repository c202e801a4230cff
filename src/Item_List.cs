/*
 * Holds a choice as an index into a ParameterTable array that subclasses assign, and turns it into
 * display, file or remote text by picking one field of the chosen row. Each reader falls back to
 * DefaultIndex while the stored index is outside the table, and each parser scans the rows for an
 * exact match and keeps the index when none matches. Only FromGui marks the owner modified.
 * CheckBoxItem narrows this to a two-row Off/On table exposed as a bool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    // ユーザーが値を設定するもの。
    // ListBoxで実装可能な物
    public class ListItem : ItemClass
    {
        /// <summary>
        /// -1 means no row chosen, so readers use DefaultIndex; subclasses that set DefaultIndex
        /// overwrite it at once.
        /// </summary>
        protected int value = -1;

        public ListItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.List;
        }

        protected override int DefaultIndex
        {
            get
            {
                return base.DefaultIndex;
            }
            // Writing the default also selects it, which is how constructors pick their starting
            // row.
            set
            {
                this.value = value;
                base.DefaultIndex = value;
            }
        }

        public override string ToString()
        {
            int n = DefaultIndex;

            // Guards -1 and any index past the table's end; the default itself is not
            // range-checked, so it must lie inside table.
            if ((0 <= value) && (value < table.Length))
            {
                n = value;
            }

            return table[n].szDisp;
        }

        public override string ToFileString()
        {
            int n = DefaultIndex;

            if ((0 <= value) && (value < table.Length))
            {
                n = value;
            }

            return table[n].szHpdb;
        }

        /// <summary>
        /// First match wins; an unknown code keeps the previous choice rather than resetting to the
        /// default.
        /// </summary>
        public override void FromFile(string sz)
        {
            for (int i = 0; i < table.Length; i++)
            {
                if (table[i].szHpdb == sz)
                {
                    value = i;
                    break;
                }
            }

         }

        /// <summary>
        /// Exact display text is tried first; otherwise a decimal entry matches a row whose display
        /// parses as a decimal within 0.00001, so "88.50" would match a "88.5" row. Modified is set
        /// only when the index changes, but any match returns true.
        /// </summary>
        public override bool FromGui(string szArg)
        {
            int i;

            for (i = 0; i < table.Length; i++)
            {
                if (table[i].szDisp == szArg)
                {
                    if (value != i)
                    {
                        owner.Modified = true;
                        value = i;
                    }

                    return true;
                }
            }

            decimal result;
            if (decimal.TryParse(szArg, out result))
            {
                for (i = 0; i < table.Length; i++)
                {
                    decimal n;
                    if (decimal.TryParse(table[i].szDisp, out n))
                    {
                        if (Math.Abs(result - n) < 0.00001m)
                        {
                            if (value != i)
                            {
                                owner.Modified = true;
                                value = i;
                            }

                            return true;
                        }
                    }
                }
            }

            return false;
        }

        public override string ToRmtString()
        {
            int n = DefaultIndex;

            if ((0 <= value) && (value < table.Length))
            {
                n = value;
            }

            return table[n].szRemote;
        }


        /// <summary>
        /// Same scan as FromFile but on the remote field, and it does not touch Modified either.
        /// </summary>
        public override void FromRmt(string szArg)
        {

            for (int i = 0; i < table.Length; i++)
            {
                if (table[i].szRemote == szArg)
                {
                    value = i;
                    break;
                }
            }
        }


        /// <summary>
        /// Width is the longest of the title and every display string, at least 5: Modulation's
        /// title gives 10, and "T L/O" with Off/On gives 5.
        /// </summary>
        public override int GetWidth()
        {
            int nLen = TitleName.Length;

            foreach (var v in table)
            {
                string sz = v.szDisp;
                if (sz.Length > nLen)
                {
                    nLen = sz.Length;
                }
            }

            if (nLen < 5)
            {
                nLen = 5;
            }

            return nLen;
        }


        public override bool IsValidated(string data)
        {
            return true;

        }

        public override List<string> GetGuiChoices()
        {
            List<string> result = new List<string>();

            foreach (var v in table)
            {
                result.Add(v.szDisp);
            }

            return result;
        }

        /// <summary>
        /// Non-list arguments make this item sort after them. Two inactive items tie, an inactive
        /// one sorts first, and active items order by row index, so table order is sort order.
        /// </summary>
        public override int Compare(ItemClass item)
        {
            if (!(item is ListItem y))
            {
                return 1;
            }

            bool x_is_active = IsActive();
            bool y_is_active = y.IsActive();

            if (!x_is_active && !y_is_active)
            {
                return 0;
            }
            else if (!x_is_active)
            {
                return -1;
            }
            else if (!y_is_active)
            {
                return 1;
            }

            return value - y.value;
        }
    }

    public class CheckBoxItem : ListItem
    {
        public CheckBoxItem(ParamDb_Node owner, string title, bool initial) : base(owner)
        {
            ItemType = ItemType.Checked;

            table = OnOffList.GetParameterTable();
            TitleName = title;

            if (initial)
            {
                DefaultIndex = 1;
                value = 1;
            }
            else
            {
                DefaultIndex = 0;
                value = 0;
            }
        }

        /// <summary>
        /// Value and Checked read and write the same index, mapping true to row 1 (On) and false to
        /// row 0 (Off); unlike FromGui, neither setter marks the owner modified.
        /// </summary>
        public bool Value
        {
            get
            {
                return value != 0;
            }

            set
            {
                if (value)
                {
                    this.value = 1;
                }
                else
                {
                    this.value = 0;
                }
            }
        }

        public bool Checked
        {
            get
            {
                return value != 0;
            }

            set
            {
                if (value)
                {
                    this.value = 1;
                }
                else
                {
                    this.value = 0;
                }
            }
        }
    }
}
