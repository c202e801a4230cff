using System.Collections.Generic;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// How a cell is edited: Fixed has no input, List is a combo box, Checked an on/off list,
    /// Input a text cell, Text a read-only text cell and Button a cell that opens a dialog.
    /// </summary>
    public enum ItemType
    {
        Fixed,
        List,
        Checked,
        Input,
        Text,
        Button
    }

    /// <summary>
    /// NONE allows the same value in any number of rows; DATABASE asks before a value already used
    /// anywhere in the channel database is taken.
    /// </summary>
    public enum DuplicationLevelConstants
    {
        NONE,
        DATABASE
    }

    /// <summary>
    /// One choice of a list item: the code written to the SS file, the text shown, and the code sent
    /// to the scanner. With two arguments the scanner code is the file code.
    /// </summary>
    public class ParameterTable
    {
        public string szHpdb;
        public string szDisp;
        public string szRemote;

        public ParameterTable(string szHpdb, string szDisp)
            : this(szHpdb, szDisp, szHpdb)
        {
        }

        public ParameterTable(string szHpdb, string szDisp, string szRemote)
        {
            this.szHpdb = szHpdb;
            this.szDisp = szDisp;
            this.szRemote = szRemote;
        }
    }

    /// <summary>
    /// Base of every setting: one cell of a grid, one control of a tab, one field of a file line
    /// and one field of a scanner command.
    /// </summary>
    public abstract class ItemClass
    {
        protected ParamDb_Node owner;
        protected ParameterTable[] table;
        protected int fleMaxLength = 255;

        protected ItemClass(ParamDb_Node owner)
        {
            this.owner = owner;
            TitleName = "";
            DuplicationLevel = DuplicationLevelConstants.NONE;
        }

        public ItemType ItemType { get; set; }

        public string TitleName { get; set; }

        /// <summary>
        /// The same text as TitleName: the column header, the check list entry and the name in
        /// messages.
        /// </summary>
        public string Title
        {
            get { return TitleName; }
            set { TitleName = value; }
        }

        protected virtual int DefaultIndex { get; set; }

        /// <summary>
        /// Set when an edit of this item can change how other cells of its row are shown.
        /// </summary>
        public bool RefreshEditorRequest { get; set; }

        public DuplicationLevelConstants DuplicationLevel { get; set; }

        public bool DuplicateIgnoreCase { get; set; }

        /// <summary>
        /// The editor width in characters.
        /// </summary>
        public int MaxLength
        {
            get { return GetWidth(); }
        }

        public string GetEditorTitle()
        {
            return TitleName;
        }

        public virtual string ToFileString()
        {
            return ToString();
        }

        public virtual void FromFile(string sz)
        {
        }

        public virtual bool FromGui(string sz)
        {
            return false;
        }

        public virtual string ToRmtString()
        {
            return ToFileString();
        }

        public virtual void FromRmt(string sz)
        {
            FromFile(sz);
        }

        public virtual int GetWidth()
        {
            return 10;
        }

        public virtual bool IsValidated(string data)
        {
            return true;
        }

        public virtual List<string> GetGuiChoices()
        {
            return new List<string>();
        }

        public virtual int Compare(ItemClass item)
        {
            return 0;
        }

        public virtual bool IsActive()
        {
            return true;
        }

        public virtual string ToGuiString()
        {
            return ToString();
        }
    }
}
