using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Root nodes are held by Database; leaves are rows and parts of a root.
    /// </summary>
    public enum SDBN_LEVEL
    {
        Leaf,
        Root
    }

    /// <summary>
    /// A group of settings. On file it is one tab-separated line: CommandTag, then each of FileItems'
    /// ToFileString. On the scanner it is SioCommand with each of SioItems' ToRmtString, separated by
    /// commas.
    /// </summary>
    public class ParamDb_Node
    {
        private bool modified;

        public ParamDb_Node(ParamDb_Node parent)
        {
            Parent = parent;
            MyId = new IdItem(this);
            NameTag = new AlphaTagItem(this);
            Reserve = new ReserveItem(this);
        }

        public SDBN_LEVEL Sdbn_Level { get; set; }
        public string CommandTag { get; set; }
        public string SioCommand { get; set; }
        public string Title { get; set; }
        public ParamDb_Node Parent { get; set; }

        public IdItem MyId;
        public AlphaTagItem NameTag;
        public ReserveItem Reserve;

        /// <summary>
        /// A change of a row or part is a change of the node that holds it, up to the root.
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set
            {
                modified = value;
                if (value && Parent != null)
                {
                    Parent.Modified = true;
                }
            }
        }

        internal virtual ItemClass[] FileItems { get; set; }
        internal virtual ItemClass[] SioItems { get; set; }
        internal virtual ItemClass[] GuiItems { get { return FileItems; } }

        /// <summary>
        /// The grid columns of this node as a row.
        /// </summary>
        internal ItemClass[] EditorItems { get { return GuiItems; } }

        public virtual List<string> GetFileItemTags()
        {
            return new List<string>() { CommandTag };
        }

        /// <summary>
        /// Parameter[0] is the tag; FileItems[i] takes the next field. An item whose file text holds
        /// tabs takes as many fields as it writes.
        /// </summary>
        public virtual void ReadFile(string CmdTag, string[] Parameter)
        {
            int p = 1;
            foreach (ItemClass item in FileItems)
            {
                int n = item.ToFileString().Split('\t').Length;
                if (p + n > Parameter.Length)
                {
                    break;
                }
                item.FromFile(string.Join("\t", Parameter, p, n));
                p += n;
            }
        }

        public virtual void WriteFile(StreamWriter hFile)
        {
            hFile.WriteLine(CommandTag + "\t" + string.Join("\t", FileItems.Select(i => i.ToFileString())));
        }

        public virtual void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            ReceiveFromTarget(rmt, SioCommand, SioItems);
        }

        public virtual void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            WriteToTarget(worker, e, rmt, false);
        }

        /// <summary>
        /// Sends SioCommand with the items and expects OK. The IF exchange list is sent the same way
        /// as the other lists.
        /// </summary>
        public void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt, bool exchanges = false)
        {
            rmt.Command(SioCommand + "," + string.Join(",", SioItems.Select(i => i.ToRmtString())), true);
        }

        /// <summary>
        /// Sends cmd (a command, or a command and its key) and fills the items from the reply's
        /// fields after the command name.
        /// </summary>
        public string[] ReceiveFromTarget(Remote rmt, string cmd, ItemClass[] items)
        {
            string[] reply = rmt.Query(cmd);
            for (int i = 0; i < items.Length && i + 1 < reply.Length; i++)
            {
                items[i].FromRmt(reply[i + 1]);
            }
            return reply;
        }

        public virtual bool IsLockout()
        {
            return false;
        }

        /// <summary>
        /// Names this node Title plus the first number that no node of the list uses.
        /// </summary>
        public void CreateDefaultName<T>(List<T> list) where T : ParamDb_Node
        {
            List<string> names = list.Where(n => n != null).Select(n => n.NameTag.ToString()).ToList();
            for (int i = 1; ; i++)
            {
                string name = Title + " " + i.ToString();
                if (!names.Contains(name))
                {
                    NameTag.FromFile(name);
                    return;
                }
            }
        }

        /// <summary>
        /// Numbers the rows this node holds by their place; nodes whose rows keep their own ids
        /// leave them.
        /// </summary>
        public virtual void NumberRows()
        {
        }

        public virtual string RowHeader(int row)
        {
            return (row + 1).ToString();
        }

        public virtual int RowHeadersWidth { get { return 4; } }
    }
}
