using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Links a drop-down list to a list item; a choice made by the user is written back at once.
    /// </summary>
    public class GuiCombobox
    {
        ComboBox control;
        ListItem item;
        bool filling;

        public GuiCombobox(ComboBox control, ListItem item)
        {
            this.control = control;
            this.item = item;
            control.DropDownStyle = ComboBoxStyle.DropDownList;
            // A new wrapper replaces the one made by an earlier SetToControl of the main window.
            GuiCombobox old = control.Tag as GuiCombobox;
            if (old != null)
            {
                control.SelectedIndexChanged -= old.Control_SelectedIndexChanged;
            }
            control.Tag = this;
            control.SelectedIndexChanged += new EventHandler(Control_SelectedIndexChanged);
        }

        public void SetToControl()
        {
            filling = true;
            control.Items.Clear();
            control.Items.AddRange(item.GetGuiChoices().ToArray());
            control.SelectedItem = item.ToString();
            filling = false;
        }

        /// <summary>
        /// Refills the choices after their texts changed, keeping the item's value selected.
        /// </summary>
        public void UpdateItems()
        {
            SetToControl();
        }

        void Control_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!filling && control.SelectedItem != null)
            {
                item.FromGui(control.SelectedItem.ToString());
            }
        }
    }
}
