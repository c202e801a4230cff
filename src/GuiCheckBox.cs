/*
 * Binds one WinForms check box to one CheckBoxItem in both directions. SetToControl copies the
 * item's state into the box, and every later change to the box's Checked state is written back
 * through the item's FromGui as "On" or "Off". The control's Tag holds the current wrapper, so
 * that a later wrapper can detach this one's handler.
 */
using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class GuiCheckBox
    {
        CheckBox control;
        CheckBoxItem item;

        public GuiCheckBox(CheckBox control, CheckBoxItem item)
        {
            this.control = control;
            this.item = item;
            // A new wrapper replaces the one made by an earlier SetToControl of the main window.
            GuiCheckBox old = control.Tag as GuiCheckBox;
            if (old != null)
            {
                // Without this line the old handler would stay subscribed, and each click would
                // also write to the item of the earlier wrapper.
                control.CheckedChanged -= old.Control_CheckedChanged;
            }
            control.Tag = this;
            control.CheckedChanged += new EventHandler(Control_CheckedChanged);
        }

        public void SetToControl()
        {
            if (String.IsNullOrEmpty(control.Text))
            {
                control.Text = item.Title;
            }
            // When this changes the box's state, CheckedChanged fires, and the handler writes the
            // loaded value back to the item as "On" or "Off".
            control.Checked = item.Checked;
        }

        void Control_CheckedChanged(object sender, EventArgs e)
        {
            item.FromGui(control.Checked ? "On" : "Off");
        }
    }
}
