using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Edits the tone and volume of an alert tone cell; OK writes both into the item.
    /// </summary>
    public class AlertOptionDialogbox : Form
    {
        private AlertToneOptionItem item;
        private ComboBox comboBox_Tone = new ComboBox();
        private ComboBox comboBox_Volume = new ComboBox();

        public AlertOptionDialogbox(AlertToneOptionItem item)
        {
            this.item = item;
            Text = item.TitleName;
            if (Settings.Font != null)
            {
                Font = Settings.Font;
            }
            Fill(comboBox_Tone, item.AlertTone);
            Fill(comboBox_Volume, item.AlertVolume);
            DialogBoxLayout.Build(this, new Control[] { new Label() { Text = item.AlertTone.TitleName }, comboBox_Tone, new Label() { Text = item.AlertVolume.TitleName }, comboBox_Volume }, OK_Click);
        }

        private static void Fill(ComboBox box, ListItem list)
        {
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Items.AddRange(list.GetGuiChoices().ToArray());
            box.SelectedItem = list.ToString();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            item.AlertTone.FromGui(comboBox_Tone.SelectedItem.ToString());
            item.AlertVolume.FromGui(comboBox_Volume.SelectedItem.ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
