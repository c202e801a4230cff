using System;
using System.Drawing;
using System.Windows.Forms;

using Calvelin.Scaner.SS;

namespace BCD160DN_SS
{
    /// <summary>
    /// Start-up choice of the target model and the font. The saved choice is applied at once, so
    /// closing the box without OK keeps it.
    /// </summary>
    public class OpeningForm : Form
    {
        ComboBox comboBox_Model = new ComboBox();
        Label label_Font = new Label();
        Font font;

        public OpeningForm()
        {
            Settings.SetTargetModel(Properties.Settings.Default.TargetModel);
            Settings.Font = font = Properties.Settings.Default.MainWindow_Font;

            Text = Settings.ApplicationName;
            Label label_Model = new Label();
            label_Model.Text = "Model:";
            comboBox_Model.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Model.Items.AddRange(new object[] { "BC160J-WED", "BC260J-WED", "UBCD160DN", "UBCD260DN" });
            comboBox_Model.SelectedIndex = Settings.ConvTargetModelToIndex(Settings.TargetModel);
            ShowFont();
            Button button_Font = new Button();
            button_Font.Text = "Font...";
            button_Font.Click += new EventHandler(button_Font_Click);
            DialogBoxLayout.Build(this, new Control[] { label_Model, comboBox_Model, label_Font, button_Font }, button_OK_Click);
        }

        void ShowFont()
        {
            label_Font.Text = "Font: " + font.Name + ", " + font.SizeInPoints.ToString() + " pt";
        }

        void button_Font_Click(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = font;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    font = dialog.Font;
                    ShowFont();
                }
            }
        }

        void button_OK_Click(object sender, EventArgs e)
        {
            int i = comboBox_Model.SelectedIndex;
            Settings.SetTargetModel(i);
            Properties.Settings.Default.TargetModel = i;
            Settings.Font = font;
            DialogResult = DialogResult.OK;
        }
    }
}
