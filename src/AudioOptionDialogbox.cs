using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Picks the tone of a CTCSS/DCS cell and its tone lockout. Value is the text for
    /// AudioOptionItem.FromGui: the tone, then " L/O" with lockout, or a blank that clears it.
    /// </summary>
    public class AudioOptionDialogbox : Form
    {
        private ComboBox comboBox_Tone = new ComboBox();
        private CheckBox checkBox_Lockout = new CheckBox();

        public string Value { get; private set; }

        public AudioOptionDialogbox(string current, string[] choices)
        {
            Text = "CTCSS/DCS";
            if (Settings.Font != null)
            {
                Font = Settings.Font;
            }
            comboBox_Tone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Tone.Items.AddRange(choices);
            comboBox_Tone.SelectedIndex = 0;
            for (int i = 0; i < choices.Length; i++)
            {
                if (current != null && current.StartsWith(choices[i] + " ") || current == choices[i])
                {
                    comboBox_Tone.SelectedIndex = i;
                }
            }
            checkBox_Lockout.Text = "Tone Lockout";
            checkBox_Lockout.Checked = current != null && current.EndsWith(" L/O");
            DialogBoxLayout.Build(this, new Control[] { comboBox_Tone, checkBox_Lockout }, OK_Click);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            string tone = comboBox_Tone.SelectedItem.ToString();
            Value = tone == "Search" ? tone : tone + (checkBox_Lockout.Checked ? " L/O" : " ");
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Stacks a dialog's controls and adds OK and Cancel below them.
    /// </summary>
    static class DialogBoxLayout
    {
        public static void Build(Form f, Control[] controls, EventHandler ok)
        {
            Button button_OK = new Button();
            Button button_Cancel = new Button();
            int y = 12;
            foreach (Control c in controls)
            {
                c.Location = new Point(12, y);
                c.Width = 220;
                f.Controls.Add(c);
                y += c.Height + 10;
            }
            button_OK.Text = "OK";
            button_OK.Location = new Point(12, y);
            button_OK.Click += ok;
            button_Cancel.Text = "Cancel";
            button_Cancel.DialogResult = DialogResult.Cancel;
            button_Cancel.Location = new Point(132, y);
            f.Controls.Add(button_OK);
            f.Controls.Add(button_Cancel);
            f.AcceptButton = button_OK;
            f.CancelButton = button_Cancel;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.MaximizeBox = false;
            f.MinimizeBox = false;
            f.ShowInTaskbar = false;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ClientSize = new Size(246, y + button_OK.Height + 12);
        }
    }
}
