using System.Collections.Generic;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Shows one entry per item, titled with the item's Title; null items are left out.
    /// </summary>
    public class GuiCheckedListBox
    {
        CheckedListBox control;
        List<CheckBoxItem> items = new List<CheckBoxItem>();

        public GuiCheckedListBox(CheckedListBox control, CheckBoxItem[] items)
        {
            this.control = control;
            foreach (CheckBoxItem item in items)
            {
                if (item != null)
                {
                    this.items.Add(item);
                }
            }
            // A new wrapper replaces the one made by an earlier SetToControl of the main window.
            GuiCheckedListBox old = control.Tag as GuiCheckedListBox;
            if (old != null)
            {
                control.ItemCheck -= old.Control_ItemCheck;
            }
            control.Tag = this;
            control.ItemCheck += new ItemCheckEventHandler(Control_ItemCheck);
        }

        public void SetToControl()
        {
            control.Items.Clear();
            foreach (CheckBoxItem item in items)
            {
                control.Items.Add(item.Title, item.Checked);
            }
        }

        public void GetFormControl()
        {
            for (int i = 0; i < items.Count; i++)
            {
                items[i].FromGui(control.GetItemChecked(i) ? "On" : "Off");
            }
        }

        void Control_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            items[e.Index].FromGui(e.NewValue == CheckState.Checked ? "On" : "Off");
        }
    }
}
