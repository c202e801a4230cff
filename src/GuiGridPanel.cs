/*
 * Hosts an editable DataGridView on a panel filled into its container, and hands the grid's cell
 * editing to GuiGridView. The right-click menu offers row add, delete and move, plus clear, copy,
 * paste and select-all. Each operation that changes rows ends with GetFormControl, so the backing
 * list and its row numbers follow what the grid shows. maxRows caps both adding and multi-line
 * pastes. Errors raised by the view as ApplicationException are shown to the user and not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// A tab page's grid of rows, edited through GuiGridView, with the row operations in the
    /// grid's context menu. Add and Delete exist only where the row count is variable.
    /// </summary>
    public class GuiGridPanel<TParent, TChildren> : GuiGridPanelBase
        where TParent : ParamDb_Node, new()
        where TChildren : ParamDb_Node, new()
    {
        TParent parent;
        /// <summary>
        /// The upper bound on grid rows. Adding is refused at this count, and so is a paste that
        /// would run past it.
        /// </summary>
        int maxRows;
        DataGridView grid = new DataGridView();
        GuiGridView<TParent, TChildren> view;

        public GuiGridPanel(TParent parent, List<TChildren> rows, int maxRows, bool variableRows)
        {
            this.parent = parent;
            this.maxRows = maxRows;
            Dock = DockStyle.Fill;
            grid.Dock = DockStyle.Fill;
            Controls.Add(grid);
            // The view is built before the menu, because the menu's delegates capture it.
            view = new GuiGridView<TParent, TChildren>(grid, null, parent, rows, variableRows);

            ContextMenuStrip menu = new ContextMenuStrip();
            // Clear, clipboard and select-all are offered even when the row count is fixed.
            if (variableRows)
            {
                menu.Items.Add("Add row", null, AddRow);
                menu.Items.Add("Delete row", null, DeleteRows);
                menu.Items.Add("Move up", null, delegate { Run(view.SlideUp); });
                menu.Items.Add("Move down", null, delegate { Run(view.SlideDown); });
            }
            menu.Items.Add("Clear", null, delegate { Run(view.Clear); });
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("Copy", null, delegate { Copy(); });
            menu.Items.Add("Paste", null, delegate { Paste(); });
            menu.Items.Add("Select all", null, delegate { view.SelectAll(); });
            grid.ContextMenuStrip = menu;
        }

        public override void SetToControl()
        {
            view.SetToControl();
        }

        /// <summary>
        /// Writes the grid's rows, in their order, back to the list and numbers them.
        /// </summary>
        public override void GetFormControl()
        {
            view.GetFormControl();
            parent.NumberRows();
        }

        public override void EndEdit()
        {
            view.EndEdit();
        }

        /// <summary>
        /// GetFormControl runs whether or not the operation threw, so the list matches the grid
        /// even after a failed operation.
        /// </summary>
        void Run(Action operation)
        {
            try
            {
                operation();
            }
            catch (ApplicationException ex)
            {
                SentinelMessage.Show(ex.Message);
            }
            GetFormControl();
        }

        void AddRow(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so the row count and the appended row see the
            // edited value.
            view.EndEdit();
            // With a maxRows of 100, rows 0 to 99 may exist, and a 101st is refused.
            if (grid.RowCount >= maxRows)
            {
                SentinelMessage.Show(SntlMsgId.OverLimit);
                return;
            }
            TChildren row = new TChildren();
            // The parent is set before Append, so the new row is attached when the view first
            // shows it.
            row.Parent = parent;
            view.Append(row, true);
            GetFormControl();
        }

        void DeleteRows(object sender, EventArgs e)
        {
            view.EndEdit();
            // Distinct row indexes of the selected cells; several cells in one row count once. For
            // example, cells in rows 2, 5 and 2 give [2, 5], which is deleted as 5 then 2.
            List<int> rows = new List<int>();
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                if (!rows.Contains(cell.RowIndex))
                {
                    rows.Add(cell.RowIndex);
                }
            }
            if (rows.Count == 0)
            {
                SentinelMessage.Show(SntlMsgId.ErrorNonSelectedCell);
                return;
            }
            // From the bottom up, so the indexes still to delete do not move.
            rows.Sort();
            rows.Reverse();
            foreach (int n in rows)
            {
                view.Delete(n);
            }
            // Row headers show the row number.
            view.Refresh();
            // Marked by hand after deleting, so the change counts as an edit that needs saving.
            parent.Modified = true;
            GetFormControl();
        }

        void Copy()
        {
            // Ends the edit first so the copied text holds the value being typed.
            view.EndEdit();
            DataObject data = grid.GetClipboardContent();
            // When the grid gives no content, the clipboard is left as it was.
            if (data != null)
            {
                Clipboard.SetDataObject(data);
            }
        }

        void Paste()
        {
            string text = Clipboard.GetText();
            // The lines a paste from one cell fills, counted as GuiGridView.Paste splits them.
            int lines = text.Replace("\r\n", "\n").Replace('\r', '\n').TrimEnd('\n').Split('\n').Length;
            // The limit is checked only for a single-cell paste. Pasting 2 lines at row 98 with a
            // maxRows of 100 fills rows 98 and 99 and is allowed, but 3 lines are refused.
            if (grid.CurrentCell != null && grid.SelectedCells.Count == 1 && grid.CurrentCell.RowIndex + lines > maxRows)
            {
                SentinelMessage.Show(SntlMsgId.OverLimit);
                return;
            }
            try
            {
                view.Paste(text);
            }
            catch (ApplicationException ex)
            {
                // The exception text appears below the localised "paste failed" message, after a
                // blank line.
                SentinelMessage.Show(SntlMsgId.FailurePaste, ex.Message);
            }
            GetFormControl();
        }
    }
}
