/*
 * Presents one table cell that combines an audio type list, a CTCSS/DCS tone list and a lockout
 * check box, all built on the same owner node. ToString derives the cell text from the audio
 * type's file code, FromGui parses that same text shape back into the three parts, and dialogbox
 * offers the tone display strings for picking. Saving or loading through this cell does nothing:
 * ToFileString returns an empty string and FromFile ignores its input. Compare orders cells by
 * activity, then tone row, then lockout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class AudioOptionItem : ButtonCellItem
    {
        public AudioTypeItem AudioType;
        public CtcssDcsItem CtcssDcs;
        public CheckBoxItem TLockout;

        public AudioOptionItem(ParamDb_Node owner)
            : base(owner)
        {
            ItemType = ItemType.Button;
            TitleName = "CTCSS/DCS";

            // AudioTypeItem defaults to row 2, whose file code is "1", so a fresh cell takes the
            // tone branch of ToString and reads "Search", the CtcssDcs default row.
            AudioType = new AudioTypeItem(owner);
            CtcssDcs = new CtcssDcsItem(owner);
            // Starts unchecked, so ToString adds no " L/O" suffix until GUI text or the Value
            // setter turns it on.
            TLockout = new CheckBoxItem(owner, "T L/O", false);
        }

        public override string ToFileString()
        {
            return "";
        }

        public override void FromFile(string sz)
        {
        }

        public override string ToString()
        {
            // Stays "All" only for file code "0"; code "2" and any other code blank the cell.
            // Example: code "1", tone row "DCS 023" and lockout on give "DCS 023 L/O".
            string szRet = "All";

            switch (AudioType.ToFileString())
            {
                case "1":
                    szRet = CtcssDcs.ToString();
                    if (TLockout.Value)
                    {
                        szRet += " L/O";
                    }
                    break;
                case "2":
                    szRet = "";
                    break;
                case "0":
                    break;

                default:
                    szRet = "";
                    break;
            }

            return szRet;
        }

        public override string ToGuiString()
        {
            return ToString();
        }


        /// <summary>
        /// A CTCSS or DCS entry whose tone parses also forces the audio type to file code "1", so
        /// that ToString shows the tone. Modified is raised only when parsing succeeded and the
        /// shown text changed.
        /// </summary>
        public override bool FromGui(string szArg)
        {
            // Taken before any change so the final comparison can catch edits made through
            // FromFile, which never sets Modified itself.
            string szCompare = ToString();

            if (string.IsNullOrEmpty(szArg))
            {
                return false;
            }

            bool bSuccess = false;

            // The one-word "Search" entry goes through FromFile on both lists and leaves the
            // lockout as it was, so "Search L/O" can still result.
            if (szArg == "Search")
            {
                AudioType.FromFile("1");
                CtcssDcs.FromFile("Srch");
                bSuccess = true;
            }
            else
            {
                // Expects "<kind> <tone> [L/O]": "CTCSS 67.0Hz L/O" splits into three words and
                // the first two are rejoined as "CTCSS 67.0Hz" for the tone lookup. Single words
                // other than "Search", such as "All", fall through and return false with nothing
                // changed.
                string[] sz = szArg.Split(' ');
                if (sz.Length >= 2)
                {
                    string szCCDCS = sz[0] + " " + sz[1];
                    string szCode = sz[0];
                    // A tone that does not parse leaves the audio type and lockout as they were.
                    if (((szCode == "CTCSS") || (szCode == "DCS") || (szCode == "CTCSS/DCS")) && (bSuccess = CtcssDcs.FromGui(szCCDCS)))
                    {
                        AudioType.FromFile("1");

                        // With exactly two words the lockout is left alone; any third word other
                        // than "L/O" turns it off.
                        if (sz.Length >= 3)
                        {
                            if (sz[2] == "L/O")
                            {
                                TLockout.FromGui("On");
                            }
                            else
                            {
                                TLockout.FromGui("Off");
                            }
                        }
                    }
                }
            }

            // CtcssDcs.FromGui and TLockout.FromGui already set Modified when their own index
            // changes; this check is what marks a change made by the Search branch.
            if (szCompare != ToString())
            {
                if (bSuccess)
                {
                    owner.Modified = true;
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// 17 is the length of the longest text ToString can produce, such as "CTCSS 100.0Hz L/O"
        /// (13 characters plus 4).
        /// </summary>
        public override int GetWidth()
        {
            return 17;
        }

        public override bool IsValidated(string data)
        {
            return true;
        }

        /// <summary>
        /// Display strings of the tone table, built on first use and then shared by every cell
        /// through this static field.
        /// </summary>
        static string[] CtcssDcss = null;

        public override string dialogbox(string sz)
        {
            if (CtcssDcss == null)
            {
                CtcssDcss = ChoicesList(CtcssDcsList.GetParameterTable());
            }

            // Returns the dialog's Value only on OK and null for any other result; the cell itself
            // is not changed here.
            AudioOptionDialogbox dlg = new AudioOptionDialogbox(sz, CtcssDcss);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.Value;
            }

            return null;
        }

        /// <summary>
        /// Copies each row's display string in table order, so the choices start with "Search" and
        /// follow the tone table.
        /// </summary>
        string[] ChoicesList(ParameterTable[] table)
        {
            System.Collections.Generic.List<string> t = new System.Collections.Generic.List<string>();
            foreach (var v in table)
            {
                t.Add(v.szDisp);
            }

            return t.ToArray();
        }

        public override int Compare(ItemClass y)
        {
            // An argument that is not an AudioOptionItem becomes null through the as cast, so this
            // cell returns 1 and sorts after it.
            return Compare(this, y as AudioOptionItem);
        }

        /// <summary>
        /// Nulls sort first, then inactive cells, and two inactive cells tie. Active cells compare
        /// by tone row index, and equal tones fall back to the lockout's own Compare. The audio
        /// type is never compared.
        /// </summary>
        public static int Compare(AudioOptionItem x, AudioOptionItem y)
        {

            if ((x == null) && (y == null))
            {
                return 0;
            }
            else if (x == null)
            {
                return -1;
            }
            else if (y == null)
            {
                return 1;
            }


            bool a = x.IsActive();
            bool b = y.IsActive();

            if (!a && !b)
            {
                return 0;
            }
            else if (!a)
            {
                return -1;
            }
            else if (!b)
            {
                return 1;
            }

            if ((x.CtcssDcs == null) && (y.CtcssDcs == null))
            {
                return 0;
            }
            else if (x.CtcssDcs == null)
            {
                return -1;
            }
            else if (y.CtcssDcs == null)
            {
                return 1;
            }


            int n;

            n = x.CtcssDcs.Compare(y.CtcssDcs);
            if (n == 0)
            {
                if ((x.TLockout == null) && (y.TLockout == null))
                {
                    return 0;
                }
                else if (x.TLockout == null)
                {
                    return -1;
                }
                else if (y.TLockout == null)
                {
                    return 1;
                }
                return x.TLockout.Compare(y.TLockout);
            }
            return n;
        }
    }
}
