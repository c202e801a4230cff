using System.ComponentModel;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Links a text box to an item. The text is checked and written back when the box loses focus;
    /// refused text keeps the focus in the box.
    /// </summary>
    public class GuiTextBox
    {
        TextBox control;
        ItemClass item;
        bool refusing;

        public GuiTextBox(TextBox control, ItemClass item)
        {
            this.control = control;
            this.item = item;
            // A new wrapper replaces the one made by an earlier SetToControl of the main window.
            GuiTextBox old = control.Tag as GuiTextBox;
            if (old != null)
            {
                control.Validating -= old.Control_Validating;
            }
            control.Tag = this;
            control.Validating += new CancelEventHandler(Control_Validating);
        }

        public bool Focused
        {
            get { return control.Focused; }
        }

        public void SetToControl()
        {
            control.Text = item.ToString();
        }

        public void GetFormControl()
        {
            WriteBack();
        }

        bool WriteBack()
        {
            string sz = control.Text;
            if (sz == item.ToString())
            {
                return true;
            }
            if (!item.IsValidated(sz))
            {
                return false;
            }
            item.FromGui(sz);
            SetToControl();
            return true;
        }

        void Control_Validating(object sender, CancelEventArgs e)
        {
            // Mono validates twice on one click into another control; the second, while the
            // first refusal is still being handled, is refused without a second message.
            if (refusing || !WriteBack())
            {
                e.Cancel = true;
                if (!refusing)
                {
                    refusing = true;
                    control.BeginInvoke(new MethodInvoker(delegate { refusing = false; }));
                }
            }
        }
    }
}
