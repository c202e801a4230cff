/*
 * A dialog for editing a list of FrequencyItem values under a count limit. Load copies the
 * caller's list into the list box as sorted strings of Value divided by one million. Adding,
 * removing and clearing change only the list box and set bModified. Only OK after a change writes
 * the list box back into the caller's list, rebuilding every item through FrequencyItem.FromGui.
 * Cancel or closing therefore leaves the caller's list untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Calvelin.Scaner.SS {
    public class ViewFrequenciesListForm : Form {
        private IContainer components;
        private SplitContainer splitContainer1;
        private ListBox listBox_Frequencies;
        private GroupBox groupBox1;
        private Button button_Add;
        private TextBox textBox_Frequency;
        private Button button_OK;
        private Button button_Cancel;
        private GroupBox groupBox2;
        private Button button_RemoveSelected;
        private Button button_RemoveAll;
        /// <summary>
        /// Shown when an entered frequency is already listed. It defaults to the global-avoids
        /// text, and the caller can replace it after construction.
        /// </summary>
        public SntlMsgId DuplicatedMessage;
        
        /// <summary>
        /// モディファイフラグ
        /// </summary> 
        private bool bModified;

        /// <summary>
        /// The caller's list; OK clears and refills it in place rather than replacing it.
        /// </summary>
        private List<FrequencyItem> FrequenciesList;

        /// <summary>
        /// Largest number of entries the list box may hold; checked before each add.
        /// </summary>
        uint max_length;

        /// <summary>
        /// Passed to every FrequencyItem created on OK.
        /// </summary>
        ParamDb_Node owner;


        /// <param name="Title">
        /// ウィンドウのタイトルバー文字列
        /// </param> 
        public ViewFrequenciesListForm(List<FrequencyItem> FrequenciesList, uint max_length, ParamDb_Node owner, string Title) {
            bModified = false;
            this.FrequenciesList = FrequenciesList;
            this.max_length = max_length;
            this.owner = owner;

            InitializeComponent();

            this.Text = Title;
            DuplicatedMessage = SntlMsgId.Duplicated_GlobalAvoids;
        }

        private void ViewFrequenciesListForm_Load(object sender, EventArgs e) {
            Font = Settings.Font; // ViewFrqListFrmのフォントを Settings.Fontにひっつかせる

            List<uint> ListItems = new List<uint>();

            foreach (FrequencyItem A in FrequenciesList) {
                ListItems.Add(A.Value);
            }

            // Sorted as integers before formatting, so the order is numeric.
            ListItems.Sort();

            listBox_Frequencies.Items.Clear();

            foreach (uint A in ListItems) {
                decimal B = A;
                // Scales Value down by one million and shows four decimals, e.g. 154812500 becomes
                // 154.8125.
                B = B / (1000m * 1000m);

                listBox_Frequencies.Items.Add(B.ToString("F4"));
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                Append_LockoutFrequency();
                // Keeps the Return key from going on to the text box once it has triggered the
                // add.
                e.SuppressKeyPress = true;
            }
        }


        private void button_Add_Click(object sender, EventArgs e) {
            Append_LockoutFrequency();
        }


        void Append_LockoutFrequency() {

            // チェック（MHz 12,5kHz ステップ
            if (FrequencyLib.IsValidated(textBox_Frequency.Text, false)) {
                decimal dwFreq;
                // The return value is not checked because IsValidated has already accepted the
                // text.
                decimal.TryParse(textBox_Frequency.Text, out dwFreq);

                // Cuts the value to four decimals without rounding: 154.81259 → 1548125.9 →
                // 1548125 → 154.8125.
                dwFreq *= 10000M;
                dwFreq = decimal.Floor(dwFreq);
                dwFreq /= 10000M;      // Hz は必要ないので切り捨てる
                // 個数オーバー
                if (listBox_Frequencies.Items.Count >= max_length) {
                    SentinelMessage.Show(SentinelMessage.GetMessage(SntlMsgId.OverLimit_Frequencies) + " (Max " + max_length.ToString() + " frequencies).");
                    return;
                }

                // Rebuilt from the displayed strings; decimal equality ignores trailing zeros, so
                // 154.8125 and 154.81250 match.
                List<decimal> InsertList = new List<decimal>();
                for (int i = 0; i < listBox_Frequencies.Items.Count; i++) {
                    decimal buf;
                    decimal.TryParse(listBox_Frequencies.Items[i].ToString(), out buf);
                    InsertList.Add(buf);
                }

                if (InsertList.IndexOf(dwFreq) < 0) {
                    InsertList.Add(dwFreq);
                    // The whole list is re-sorted and redrawn so it stays in numeric order, and
                    // TopIndex then scrolls the new entry into view.
                    InsertList.Sort();
                    listBox_Frequencies.Items.Clear();
                    foreach (decimal A in InsertList) {
                        listBox_Frequencies.Items.Add(A.ToString("F4"));
                    }
                    textBox_Frequency.Text = "";

                    int selindex = InsertList.IndexOf(dwFreq);
                    listBox_Frequencies.TopIndex = selindex;

                    bModified = true;
                } else
                    SentinelMessage.Show(DuplicatedMessage);
            } else
                SentinelMessage.Show(SntlMsgId.InvalidFrequency);

        }

        private void button_RemoveAll_Click(object sender, EventArgs e) {

            if (listBox_Frequencies.Items.Count > 0) {
                // Asks for confirmation first; an empty list or a declined prompt changes nothing.
                if (SentinelMessage.Show(SntlMsgId.ConfirmRemoveAllFrequencies, SntlMsgLevel.Confirm) == DialogResult.OK) {
                    listBox_Frequencies.Items.Clear();
                    bModified = true;
                }
            }
        }

        private void button_RemoveSelected_Click(object sender, EventArgs e) {
            if (listBox_Frequencies.SelectedItems.Count > 0) {
                // Removing an item drops it from SelectedItems, so taking element 0 each time
                // empties the selection. Remove matches by string equality, and entries are unique
                // because adding rejects duplicates.
                while (listBox_Frequencies.SelectedItems.Count > 0) {
                    object A = listBox_Frequencies.SelectedItems[0].ToString();
                    listBox_Frequencies.Items.Remove(A);
                }

                bModified = true;

            } else
                SentinelMessage.Show(SntlMsgId.ErrorNonSelectedFrequency);
        }

        private void button_OK_Click(object sender, EventArgs e) {
            // Without changes, the caller's list and its existing items are left as they were.
            if (bModified) {
                FrequenciesList.Clear();

                foreach (string A in listBox_Frequencies.Items) {
                    FrequencyItem G = new FrequencyItem(owner, false);
                    G.FromGui(A);   // packされる
                    FrequenciesList.Add(G);
                }
            }

            // Cancel needs no handler: button_Cancel carries DialogResult.Cancel and is the form's
            // CancelButton.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds and lays out the controls from the form's resources and wires the Load, key and
        /// button handlers. The list box allows selecting several items at once for removal.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewFrequenciesListForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listBox_Frequencies = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_RemoveSelected = new System.Windows.Forms.Button();
            this.button_RemoveAll = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.textBox_Frequency = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.listBox_Frequencies);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.button_OK);
            this.splitContainer1.Panel2.Controls.Add(this.button_Cancel);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            // 
            // listBox_Frequencies
            // 
            resources.ApplyResources(this.listBox_Frequencies, "listBox_Frequencies");
            this.listBox_Frequencies.FormattingEnabled = true;
            this.listBox_Frequencies.Name = "listBox_Frequencies";
            this.listBox_Frequencies.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.button_RemoveSelected);
            this.groupBox2.Controls.Add(this.button_RemoveAll);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button_RemoveSelected
            // 
            resources.ApplyResources(this.button_RemoveSelected, "button_RemoveSelected");
            this.button_RemoveSelected.Name = "button_RemoveSelected";
            this.button_RemoveSelected.UseVisualStyleBackColor = true;
            this.button_RemoveSelected.Click += new System.EventHandler(this.button_RemoveSelected_Click);
            // 
            // button_RemoveAll
            // 
            resources.ApplyResources(this.button_RemoveAll, "button_RemoveAll");
            this.button_RemoveAll.Name = "button_RemoveAll";
            this.button_RemoveAll.UseVisualStyleBackColor = true;
            this.button_RemoveAll.Click += new System.EventHandler(this.button_RemoveAll_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.button_Add);
            this.groupBox1.Controls.Add(this.textBox_Frequency);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button_Add
            // 
            resources.ApplyResources(this.button_Add, "button_Add");
            this.button_Add.Name = "button_Add";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // textBox_Frequency
            // 
            resources.ApplyResources(this.textBox_Frequency, "textBox_Frequency");
            this.textBox_Frequency.Name = "textBox_Frequency";
            this.textBox_Frequency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // ViewFrequenciesListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ViewFrequenciesListForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.ViewFrequenciesListForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
