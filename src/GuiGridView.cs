/*
 * Binds a list of child parameter nodes to a DataGridView, with one row per node and one column
 * per editor item. A prototype child made in the constructor supplies the column layout. Each
 * row's Tag holds its node, and each cell's Tag holds the item at the same index in that node's
 * EditorItems, so every node must list its items in the prototype's order. Cell edits, button
 * dialogs and pastes write straight into those items through FromGui. Row moves, appends and
 * deletes change only the grid until GetFormControl rebuilds the list from the rows. Refresh
 * redraws cell text and colours from the items.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Conventional Search,ScanList,ServiceSearchListを ParameterPanel上に表示するためのクラス
    /// GuiItems[]のプロパティは、Control上の各カラムに設定されている。
    /// GuiItems.Tag=ListItemでそのプロパティはControl上では、コンボボックスとして表示される。
    /// GuiItems.Tag=ItemClassは文字列として扱う。 
    /// </summary>
    /// <typeparam name="TParent">親クラス名</typeparam>
    /// <typeparam name="TChildren">GuiItems[]のクラス</typeparam>
    public class GuiGridView<TParent, TChildren>
        where TParent : ParamDb_Node, new()
        where TChildren : ParamDb_Node, new()
    {
        /// <summary>
        /// These are column templates taken from the prototype child. Only their types, titles,
        /// lengths and choices are used.
        /// </summary>
        ItemClass[] GuiItems;
        /// <summary>
        /// This is the caller's own list. GetFormControl clears it and refills it in grid order.
        /// </summary>
        List<TChildren> items;
        DataGridView control = null;
        ParamDb_Node Parent = null;
        TreeView guiTreeView = null;
        /// <summary>
        /// When true, a paste that runs past the last row appends new child rows.
        /// </summary>
        bool bVariableRows;
        int font_size = 16;
        public GuiGridView(DataGridView control, TreeView TreeView, TParent Parent, List<TChildren> items, bool bVariableRows)
        {
            this.control = control;
            guiTreeView = TreeView;
            this.Parent = Parent;
            this.items = items;
            this.bVariableRows = bVariableRows;
            // A fresh child with its parent set yields the editor items that define the columns.
            TChildren a = new TChildren();
            a.Parent = Parent;
            GuiItems = a.EditorItems;
            font_size = (int)Settings.Font.Size;
            this.control.Font = Settings.Font;
            // This is integer arithmetic: 11 / font_size is 0 for any size above 11. With size 16
            // and a header width of 4, the result is 64.
            this.control.RowHeadersWidth = a.RowHeadersWidth * font_size + 11 / font_size * 5;
            // Both handlers stay attached for the life of the grid, because SetToControl rebuilds
            // only rows and columns.
            this.control.CellContentClick += new DataGridViewCellEventHandler(CellContentClick);
            this.control.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidating);
        }
        void CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView control = (DataGridView)sender;
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (control.CurrentCell == null)
            {
                return;
            }
            if (control.CurrentCell.Tag == null)
            {
                return;
            }
            // Only active items of button type react to a click, while other cells are edited in
            // place.
            ButtonCellItem item = control.CurrentCell.Tag as ButtonCellItem;
            if (item == null)
            {
                return;
            }
            if (!item.IsActive())
            {
                return;
            }
            if (control.CurrentCell.Tag is ButtonCellItem)
            {
                string currentValue = control.CurrentCell.Value.ToString();
                // The dialog gets the current text. A null result means cancel and leaves both the
                // cell and the item as they were.
                string newValue = item.dialogbox(currentValue);
                if (newValue != null)
                {
                    control.CurrentCell.Value = newValue;
                    // The returned text is parsed back into the item so that the cell and the item
                    // agree.
                    item.FromGui(newValue);
                }
            }
        }
        void CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView control = (DataGridView)sender;
            // Any exception from the lookup, parse or item calls is caught at the end, and
            // validation then finishes without cancelling.
            try
            {
                DataGridViewCell cel = control[e.ColumnIndex, e.RowIndex];
                // The check runs only for cells whose text was changed while editing.
                if (cel.EditedFormattedValue != cel.FormattedValue)
                {
                    ItemClass a = control[e.ColumnIndex, e.RowIndex].Tag as ItemClass;
                    string sz = cel.EditedFormattedValue.ToString();
                    sz = sz.TrimEnd(' ');
                   
                    // Trailing spaces are removed first, so padded grid text is checked the way
                    // the item will read it.
                    bool IsValid = a.IsValidated(sz);
                    if (IsValid)
                    {
                        if (a is FrequencyItem)
                        {
                            // Frequency cells that take part in duplicate checks also ask, through
                            // IsExist, whether another conventional channel already uses this
                            // frequency. Refusing that prompt fails validation. The text reaching
                            // decimal.Parse has already passed IsValidated.
                            if (a.DuplicationLevel != DuplicationLevelConstants.NONE)
                            {
                                decimal dd = decimal.Parse(sz);
                                if (IsExist(a as FrequencyItem, FrequencyLib.ToUInt32(dd)))
                                {
                                    IsValid = false;
                                }
                            }
                        }
                    }
                    if (IsValid)
                    {
                        a.FromGui(sz);
                        // Some items change what other items show, so they ask for the whole grid
                        // to be redrawn.
                        if (a.RefreshEditorRequest)
                        {
                            Refresh();
                        }
                    }
                    else
                    {
                        // Cancelling keeps focus in this cell and reopens its editor, so the
                        // rejected text stays there for correction.
                        e.Cancel = true;
                        control.CurrentCell = control[e.ColumnIndex, e.RowIndex];
                        control.BeginEdit(true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        public void SetToControl()
        {
            // Rows are rebuilt from the items list, so any row moves, appends and deletes that
            // GetFormControl has not yet read back are dropped.
            control.Rows.Clear();
            control.Columns.Clear();
            float oldsize = control.Font.Size;

            // When the font setting has changed, the header width is kept in proportion. A width
            // of 100 at size 9 gives p = 11.1, which is cast to 11, and times a new size of 12
            // gives 132.
            if (control.Font.Size != Settings.Font.Size)
            {
                control.Font = Settings.Font;
                font_size = (int)Settings.Font.Size;
                float p = control.RowHeadersWidth;
                p /= oldsize;
                control.RowHeadersWidth = (int)p * font_size;
            }
            control.AllowUserToResizeColumns = true;
            control.AllowUserToResizeRows = false;
            control.AllowUserToAddRows = false;
            control.AllowUserToDeleteRows = false;
            control.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            control.DefaultCellStyle.ForeColor = Color.Black;
            control.ColumnCount = 0;
            for (int n = 0; n < GuiItems.Length; n++)
            {
                // Column width is the item's maximum length in characters times the font size,
                // capped at 24 characters. At size 9 a length of 30 gives 270, which is cut to
                // 216.
                int w = GuiItems[n].MaxLength * font_size;
                if (w > 24 * font_size)
                {
                    w = 24 * font_size;
                }
                ItemClass GuiItem = GuiItems[n];
                if (GuiItem.ItemType == ItemType.Text || GuiItem.ItemType == ItemType.Input)
                {
                    DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                    c.Name = GuiItems[n].GetEditorTitle();
                    c.HeaderText = GuiItems[n].GetEditorTitle();
                    c.MaxInputLength = GuiItem.MaxLength;
                    c.Width = w;
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (GuiItem.ItemType == ItemType.Text)
                    {
                        c.ReadOnly = true;
                    }
                    control.Columns.Add(c);
                }
                else if (GuiItem.ItemType == ItemType.Button)
                {
                    DataGridViewButtonColumn cb = new DataGridViewButtonColumn();
                    cb.Name = GuiItems[n].GetEditorTitle();
                    cb.HeaderText = GuiItems[n].GetEditorTitle();
                    cb.Width = w;
                    cb.SortMode = DataGridViewColumnSortMode.NotSortable;
                    control.Columns.Add(cb);
                }
                else
                {
                    // Any other item type is treated as a list item and shown as a combo box
                    // holding its GUI choices.
                    ListItem b = GuiItem as ListItem;
                    DataGridViewComboBoxColumn d = new DataGridViewComboBoxColumn();
                    List<string> items = b.GetGuiChoices();
                    foreach (string z in items)
                    {
                        d.Items.Add(z);
                    }
                    d.Name = GuiItems[n].GetEditorTitle();
                    d.HeaderText = GuiItems[n].GetEditorTitle();
                    d.Width = w + 3;
                    // DisplayStyle Nothing hides the drop-down button except while the cell is
                    // being edited.
                    d.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                    control.Columns.Add(d);
                }
            }
            control.RowCount = items.Count;
            // This is integer arithmetic again: size 16 gives 32 + 2 * 3 = 38, and size 9 gives 18
            // + 4 * 3 = 30.
            int height = font_size * 2 + 36 / font_size * 3;
            for (int n = 0; n < control.RowCount; n++)
            {
                ItemClass[] row = items[n].EditorItems;
                control.Rows[n].Tag = items[n];
                control.Rows[n].Height = height;
                for (int m = 0; m < control.ColumnCount; m++)
                {
                    // The cell Tag is the node's own item, so an edit in the cell changes that
                    // node directly.
                    control[m, n].Tag = row[m];
                }
            }
            Refresh();
            // After a rebuild no cell is current.
            control.CurrentCell = null;
        }
        public void GetFormControl()
        {
            // Any open edit is committed first, so its validation runs before values are read.
            control.EndEdit();
            // The list is rebuilt in the grid's current row order, which is how moves, appends and
            // deletes reach the caller.
            items.Clear();
            for (int n = 0; n < control.RowCount; n++)
            {
                TChildren Node = control.Rows[n].Tag as TChildren;
                if (Node != null)
                {
                    ItemClass[] row = Node.EditorItems;
                    for (int m = 0; m < control.ColumnCount; m++)
                    {
                        if (control[m, n].Value != null)
                        {
                            String sz = control[m, n].Value.ToString();
                            // Each cell's text is parsed again into its item, and the results of
                            // FromGui are not checked here.
                            row[m].FromGui(sz.TrimEnd(' '));
                        }
                    }
                    items.Add(Node);
                }
            }
        }
        public void Refresh()
        {                                                                
            // This is the same font and header rescale as in SetToControl.
            float oldsize = control.Font.Size;
            if (control.Font.Size != Settings.Font.Size)
            {
                control.Font = Settings.Font;
                font_size = (int)Settings.Font.Size;
                float p = control.RowHeadersWidth;
                p /= oldsize;
                control.RowHeadersWidth = (int)p * font_size;
            }
            for (int n = 0; n < control.RowCount; n++)
            {
                Refresh(n);
                TChildren o = control.Rows[n].Tag as TChildren;
                // Row headers are recomputed from each row's current position, so they follow rows
                // moved by SlideUp and SlideDown.
                control.Rows[n].HeaderCell.Value = o.RowHeader(n);
            }
        }
        void Refresh(int row)
        {
            // A locked-out node tints every cell in its row pink, or red when selected.
            bool bLockout = (control.Rows[row].Tag as ParamDb_Node).IsLockout();
            for (int column = 0; column < control.ColumnCount; column++)
            {
                ItemClass Item = control[column, row].Tag as ItemClass;

                // Cell text always comes from the item and overwrites whatever the cell held.
                control[column, row].Value = Item.ToString();

                DataGridViewRow ThisRow = control.Rows[row];
                DataGridViewCell cel = ThisRow.Cells[column];
                DataGridViewCellStyle style = cel.Style;

                // Colours are reset to the defaults first, so a cell whose item became active, or
                // whose row is no longer locked out, loses its old tint. Each check writes a
                // colour only when it differs.
                if (style.BackColor != Color.White)
                {
                    style.BackColor = Color.White;
                }
                if (style.ForeColor != Color.Black)
                {
                    style.ForeColor = Color.Black;
                }
                if (style.SelectionBackColor != Color.DodgerBlue)
                {
                    style.SelectionBackColor = Color.DodgerBlue;
                }
                if (style.SelectionForeColor != Color.White)
                {
                    style.SelectionForeColor = Color.White;
                }
                if (bLockout)
                {
                    style.BackColor = Color.Pink;
                    style.SelectionBackColor = Color.Red;
                }
                // Text items are read-only and grey. These colours replace the lockout foreground
                // but keep its background.
                if (Item.ItemType == ItemType.Text)
                {
                    cel.ReadOnly = true;
                    style.ForeColor = Color.DimGray;
                    style.SelectionForeColor = Color.DarkGray;
                    if (cel.Style.Equals(style) == false)
                    {
                        cel.Style = style;
                    }
                }

                // Inactive items are read-only and drawn entirely in light grey, covering the
                // lockout and text colours set above.
                if (!Item.IsActive())
                {
                    cel.ReadOnly = true;
                    style.BackColor = Color.LightGray;
                    style.ForeColor = Color.LightGray;
                    style.SelectionBackColor = Color.LightGray;
                    style.SelectionForeColor = Color.LightGray;
                    if (cel.Style.Equals(style) == false)
                    {
                        cel.Style = style;
                    }
                    // Inactive button cells become flat and show the column's text instead of
                    // their own value.
                    if (Item.ItemType == ItemType.Button)
                    {
                        DataGridViewButtonCell Button = ThisRow.Cells[column] as DataGridViewButtonCell;
                        Button.FlatStyle = FlatStyle.Flat;
                        Button.UseColumnTextForButtonValue = true;
                    }
                }
            }
        }
        public List<string> GetNamesList()
        {
            List<string> names = new List<string>();
            for (int n = 0; n < control.RowCount; n++)
            {
                // Names come from column 0, with trailing spaces removed.
                string name = control[0, n].Value.ToString();
                names.Add(name.TrimEnd(' '));
            }
            return names;
        }
        void FeedbackNameOfTreeView(TChildren Node)
        {
         }
        /// <summary>
        /// When a default name is wanted, every node now in the grid is passed to
        /// CreateDefaultName.
        /// </summary>
        public void Append(TChildren NewChannel, bool withDefaultName)
        {
            if (withDefaultName)
            {
                List<TChildren> ExistList = new List<TChildren>();

                foreach (DataGridViewRow oldrow in control.Rows)
                {
                    ExistList.Add(oldrow.Tag as TChildren);
                }
                NewChannel.CreateDefaultName(ExistList);
            }
            Append(NewChannel);
        }
        public void Append(TChildren NewChannel)
        {
            // The row is added to the grid only; the caller's list receives the node in
            // GetFormControl.
            control.RowCount++;
            int rc = control.RowCount - 1;
            ItemClass[] row = NewChannel.EditorItems;
            control.Rows[rc].HeaderCell.Value = NewChannel.RowHeader(rc);
            control.Rows[rc].Tag = NewChannel;
            for (int m = 0; m < control.ColumnCount; m++)
            {
                control[m, rc].Tag = row[m];
            }
            Refresh(rc);
            // The new row's first cell becomes current, and the parent is marked as modified.
            control.CurrentCell = control[0, rc];
            Parent.Modified = true;
        }
        /// <summary>
        /// Checks a name against column 0 of every other row and returns true on a match, ignoring
        /// case when the item's DuplicateIgnoreCase is set. A negative row or column, a cell that
        /// is not an alpha tag, or an item without duplicate checking gives false.
        /// </summary>
        bool IsExist(int ColumnIndex, int RowIndex, string Alpha)
        {
            if (RowIndex >= 0)
            {
                if (ColumnIndex >= 0)
                {

                    AlphaTagItem a = control[ColumnIndex, RowIndex].Tag as AlphaTagItem;
                    if (a != null)
                    {
                        if (a.DuplicationLevel != DuplicationLevelConstants.NONE)
                        {
                            for (int rc = 0; rc < control.RowCount; rc++)
                            {
                                if (rc != RowIndex)
                                {
                                    string t = control[0, rc].Value.ToString().TrimEnd(' ');

                                    if (String.Compare(Alpha, t, a.DuplicateIgnoreCase) == 0)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true only when other channels already use the frequency and the user does not
        /// confirm with OK. A zero frequency, a null item, an item without duplicate checking, or a
        /// value equal to the item's current one returns false at once.
        /// </summary>
        bool IsExist(FrequencyItem Item, UInt32 Frequency)
        {
            if (Frequency == 0)
            {
                return false;
            }
            if (Item == null)
            {
                return false;
            }
            if (Item.DuplicationLevel == DuplicationLevelConstants.NONE)
            {
                return false;
            }
            if (Item.Value == Frequency)
            {
                return false;
            }
            List<int> list = new List<int>();

            // Every system in the channel database is cast to hpdbConventional and its channels
            // are scanned, skipping the item being edited.
            foreach (hpdbSystem system in Database.ChannelDatabase.SystemList)
            {
                foreach (hpdbCFrequency f in ((hpdbConventional)system).ChannelList)
                {
                    if (Item != f.Frequency)
                    {
                        if (f.Frequency.Value == Frequency)
                        {
                            list.Add(f.MyId.Value);
                        }
                    }
                }
            }
            if (list.Count > 0)
            {
                // Matches are listed by id with three digits. For ids 5 and 12 this gives "Current
                // Channel :  CH005 / CH012 " once the last slash is trimmed.
                StringBuilder sb = new StringBuilder("Current Channel : ");
                foreach (int n in list)
                {
                    sb.Append(" CH" + n.ToString("d3") + " /");
                }
                string guimsg = sb.ToString();
                guimsg = guimsg.TrimEnd('/');

                if (SentinelMessage.Show(SntlMsgId.ExistsFrequency, SntlMsgLevel.Confirm, guimsg) != DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }
        public void Paste(string pasteText)
        {
            // Any open edit is committed before the current cell is read.
            control.EndEdit();
            if (control.CurrentCell == null)
            {
                return;
            }
            int rowPosition = control.CurrentCell.RowIndex;
            int colPosition = control.CurrentCell.ColumnIndex;

            if(string.IsNullOrEmpty(pasteText))
            {
                return;
            }
            // Every line ending becomes "\n" and trailing ones are dropped, so text copied with a
            // final newline does not add an empty row.
            pasteText = pasteText.Replace("\r\n", "\n");
            pasteText = pasteText.Replace('\r', '\n');
            pasteText = pasteText.TrimEnd('\n');

            string[] RowLines = pasteText.Split('\n');
            StringBuilder PasteError = new StringBuilder();
            // With one selected cell, the pasted block is laid out from the current cell, one text
            // line per row and one tab-separated field per column.
            if (control.SelectedCells.Count == 1)
            {
                // This counts the rows needed beyond the current count: 3 lines from row 8 of a
                // 10-row grid need 1. The count is zero or negative when the block fits.
                int ChannelsRequested = rowPosition + RowLines.Length - control.RowCount;
                if (bVariableRows)
                {
                    // Lines past the last row go into new rows, appended here with their parent.
                    for (int n = 0; n < ChannelsRequested; n++)
                    {
                        TChildren a = new TChildren();
                        a.Parent = Parent;
                        Append(a, true);
                    }
                }

                foreach (string RowLine in RowLines)
                {
                    string[] Cell = RowLine.Split('\t');
                    // A line too wide for the columns right of the anchor, or a line past the last
                    // row, throws at once. Rows pasted before it keep their new values.
                    if (Cell.Length + colPosition > control.ColumnCount)
                    {
                        throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorPasteFormat));
                    }
                    if (rowPosition >= control.Rows.Count)
                    {
                        throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorPasteFormat));
                    }

                    DataGridViewRow r = control.Rows[rowPosition];

                    // Cell errors are collected rather than thrown, so the rest of the block is
                    // still pasted.
                    for (int k = Math.Min(r.Cells.Count, Cell.Length), p = 0; p < k; p++)
                    {
                        int column = colPosition + p;
                        String value = Cell[p].TrimEnd(' ');

                        CellPaste(column, rowPosition, value, PasteError);
                    }
                    FeedbackNameOfTreeView(r.Tag as TChildren);
                    rowPosition++;
                }
            }
            else
            {
                // With several selected cells, all pasted fields are flattened in reading order
                // and repeated across the selection.
                List<string> cells = new List<string>();
                foreach (string line in RowLines)
                {
                    cells.AddRange(line.Split('\t'));
                }
                int valueindex = 0;
                // The selection count must be a whole multiple of the field count: 6 selected
                // cells can take 3 fields, but 4 cannot and throw.
                if (control.SelectedCells.Count % cells.Count != 0)
                {
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorPasteFormat));
                }
                // The fill covers the bounding rectangle of the selection row by row, so cells
                // inside it that were not selected are pasted too. Fields a, b over 2 rows and 3
                // columns give a, b, a in the first row and b, a, b in the second.
                int left = control.SelectedCells[0].ColumnIndex;
                int top = control.SelectedCells[0].RowIndex;
                int right = control.SelectedCells[0].ColumnIndex;
                int bottom = control.SelectedCells[0].RowIndex;
                foreach (DataGridViewCell cell in control.SelectedCells)
                {
                    left = Math.Min(left, cell.ColumnIndex);
                    top = Math.Min(top, cell.RowIndex);
                    right = Math.Max(right, cell.ColumnIndex);
                    bottom = Math.Max(bottom, cell.RowIndex);
                }

                for (int rr = top; rr <= bottom; rr++)
                {
                    for (int cc = left; cc <= right; ++cc)
                    {
                        CellPaste(cc, rr, cells[valueindex].TrimEnd(' '), PasteError);
                        valueindex++;
                        if (valueindex >= cells.Count)
                        {
                            valueindex = 0;
                        }
                    }
                    FeedbackNameOfTreeView(control.Rows[rr].Tag as TChildren);
                }
            }
            // All collected cell messages are thrown together after the paste has finished.
            if (PasteError.Length > 0)
            {
                throw new ApplicationException(PasteError.ToString());
            }
        }
        void CellPaste(int column, int row, string value, StringBuilder PasteError)
        {
            bool refresh = false;
            DataGridViewCell c = control[column, row];
            ItemClass d = c.Tag as ItemClass;
            // Read-only text items are never pasted into. Each one adds a message in English, or
            // in Japanese when Japanese mode is on.
            if (d.ItemType == ItemType.Text)
            {
                string a = "You can not paste to " + d.Title + ". (Column=" + (column + 1).ToString() + " , Row=" + (row + 1).ToString() + ")\n";
                if (SentinelMessage.IsJapanMode())
                {
                    a = d.Title + "へ ペースト出来ません。. (" + (column + 1).ToString() + "列 , " + (row + 1).ToString() + "行)\n";
                }
                PasteError.Append(a);
                return;
            }
            // Inactive items are skipped without a message.
            if (d.IsActive())
            {
                // On success the cell shows the item's own ToString rather than the pasted text,
                // so the value appears in the item's format.
                if (d.FromGui(value))
                {
                    c.Value = d.ToString();
                    refresh |= d.RefreshEditorRequest;
                }
                else
                {
                    string a = "You can not paste \"" + value + "\" to " + d.Title + ". (Column=" + (column + 1).ToString() + " , Row=" + (row + 1).ToString() + ")\n";
                    if (SentinelMessage.IsJapanMode())
                    {
                        a = "\"" + value + "\" を " + d.Title + "へ ペースト出来ません。 (" + (column + 1).ToString() + "列 , " + (row + 1).ToString() + "行)\n";
                    }
                    PasteError.Append(a);
                }
            }
            // For each cell the grid is redrawn only when its item asked for it.
            if (refresh)
            {
                Refresh();
            }
        }
        public void Delete(int row)
        {
            // This removes the row from the grid only; the node leaves the caller's list at the
            // next GetFormControl.
            control.Rows.RemoveAt(row);
        }
        public void EndEdit()
        {
            control.EndEdit();
        }
        public void SelectAll()
        {
            control.EndEdit();
            control.SelectAll();
        }
        public void SlideUp()
        {
            control.EndEdit();
            List<int> MovedRowList = new List<int>();
            foreach (DataGridViewCell cell in control.SelectedCells)
            {
                if (MovedRowList.IndexOf(cell.RowIndex) < 0)
                {
                    MovedRowList.Add(cell.RowIndex);
                }
            }
            // Rows are moved in ascending order so that adjacent selected rows keep their order.
            // With rows 2 and 3 selected, row 2 moves to 1 and then row 3 moves to 2.
            MovedRowList.Sort();
            if (MovedRowList.Count <= 0)
            {
                throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorNonSelectedCell));
            }
            // If the top selected row is already first, nothing moves and a system sound plays.
            if (MovedRowList[0] == 0)
            {
                System.Media.SystemSounds.Hand.Play();
            }
            else
            {
                foreach (int n in MovedRowList)
                {
                    DataGridViewRow p = control.Rows[n];
                    control.Rows.Remove(p);
                    control.Rows.Insert(n - 1, p);
                }
                control.CurrentCell = null;
                foreach (int n in MovedRowList)
                {
                    // The selection is restored on the rows at their new positions.
                    control.Rows[n - 1].Selected = true;
                }
                Refresh();
                Parent.Modified = true;
            }
        }
        public void SlideDown()
        {
            control.EndEdit();
            List<int> MovedRowList = new List<int>();
            foreach (DataGridViewCell cell in control.SelectedCells)
            {
                if (MovedRowList.IndexOf(cell.RowIndex) < 0)
                {
                    MovedRowList.Add(cell.RowIndex);
                }
            }
            MovedRowList.Sort();
            if (MovedRowList.Count <= 0)
            {
                throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorNonSelectedCell));
            }
            // Nothing moves when the last selected row is already the bottom one.
            if (MovedRowList[MovedRowList.Count - 1] >= control.Rows.Count - 1)
            {
                System.Media.SystemSounds.Hand.Play();
                return;
            }
            // The sorted list is walked backward so that the lowest moved row is handled last, for
            // the same reason as in SlideUp.
            for (int n = MovedRowList.Count - 1; n >= 0; n--)
            {
                int m = MovedRowList[n];
                DataGridViewRow p = control.Rows[m];
                control.Rows.Remove(p);
                control.Rows.Insert(m + 1, p);
            }
            control.CurrentCell = null;
            foreach (int n in MovedRowList)
            {
                control.Rows[n + 1].Selected = true;
            }
            Refresh();
            Parent.Modified = true;
        }
        public void Clear()
        {
            control.EndEdit();
            List<int> rows = new List<int>();
            foreach (DataGridViewCell cell in control.SelectedCells)
            {
                if (rows.IndexOf(cell.RowIndex) < 0)
                {
                    rows.Add(cell.RowIndex);
                }
            }
            if (rows.Count <= 0)
            {
                throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorNonSelectedCell));
            }
            // The confirm dialog is given the node of the first row found in the selection, along
            // with the number of rows.
            if (SentinelMessage.ShowClearConfirmDialog(control.Rows[rows[0]].Tag as ParamDb_Node, rows.Count) == DialogResult.Yes)
            {
                rows.Sort();
                for (int n = 0; n < rows.Count; n++)
                {
                    // Each row is reset by copying every item's file text from a fresh child with
                    // the same parent. The row keeps its node object but takes that child's
                    // values. Items beyond the shorter of the two lists are left alone.
                    int row = rows[n];
                    ParamDb_Node a = control.Rows[row].Tag as ParamDb_Node;
                    ItemClass[] fromitems = a.EditorItems;
                    TChildren to = new TChildren();
                    to.Parent = Parent;
                    ItemClass[] toitems = to.EditorItems;
                    for (int m = 0; m < toitems.Length; m++)
                    {
                        if (fromitems.Length > m)
                        {
                            fromitems[m].FromFile(toitems[m].ToFileString());
                        }
                    }
                    a.Modified = true;
                }
                Refresh();
            }
        }
    }
}
