/*
 * Runs a long operation on a BackgroundWorker behind a modal progress dialog with a bar, a label
 * and a cancel button. On Load the flags are cleared, the virtual Setup fills the per-stage
 * messages, percentages and result message ids, and then the worker starts. DoWork hands the work
 * to the overridable AsynchronizeMain on the worker thread. Progress reports either switch stage,
 * carrying a Report in UserState, or move the bar within the current stage. When the work ends,
 * its result decides the message and the DialogResult, and the form closes itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace Calvelin.Scaner.SS
{
    public class ProgressBox : Form
    {
        /// <summary>
        /// Both lists are indexed by stage: the label text for each stage and its share of the 100
        /// percent bar. Setup fills them.
        /// </summary>
        protected List<String> ProgressMessages = new List<String>();
        protected List<int> ProgressPercentages = new List<int>();

        /// <summary>
        /// A value of NONE suppresses the matching message.
        /// </summary>
        protected SntlMsgId szId_Complete;
        protected SntlMsgId szId_Failure;
        protected SntlMsgId szId_Cancel;
        protected Boolean bInitialRequest;
        protected Boolean bProcessCloseRequest;
        protected int nProcessClosePassword;
        private int CurrentStage;
        private int CurrentOffset;

        private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar1;
        private Label label1;
        private BackgroundWorker backgroundWorker1;
        protected Button Cancel_Button;

        public ProgressBox()
        {
            InitializeComponent();
        }

        public bool IsInitializeRequest()
        {
            return bInitialRequest;
        }

        protected virtual void Setup()
        {
        }

        private void ProgressForm_Load(Object sender, EventArgs e)
        {
            bInitialRequest = false;
            bProcessCloseRequest = false;
            nProcessClosePassword = 0;
            Setup();

            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// CancelAsync only raises CancellationPending. The dialog stays open until
        /// AsynchronizeMain notices it and returns, and Cancelled is true only if it set
        /// Event.Cancel.
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A UserState Report moves to a new stage. Without one, ProgressPercentage is read as
            // a percent within the current stage, when the lists hold that stage.
            if (e.UserState != null)
            {
                Report r = e.UserState as Report;
                CurrentStage = r.Stage;
                Cancel_Button.Visible = r.bCancel;
                if (ProgressMessages.Count > CurrentStage)
                {
                    label1.Text = ProgressMessages[CurrentStage];
                    CurrentOffset = 0;
                    // The offset is the sum of the earlier stages' shares. With shares of 20, 50
                    // and 30, entering stage 2 moves the bar to 70.
                    for (int i = 0; i < CurrentStage; i++)
                    {
                        CurrentOffset += ProgressPercentages[i];
                    }
                    if (CurrentOffset > 100) CurrentOffset = 100;
                    progressBar1.Value = CurrentOffset;
                }
            }
            else if (ProgressPercentages.Count > CurrentStage)
            {
                int offset = CurrentOffset;

                int range = ProgressPercentages[CurrentStage];

                // Scales the stage percent into the stage's share, rounding half up. A share of 30
                // at 50 percent gives 70 + 15 = 85, and a share of 25 at 50 percent gives 12.5 +
                // 0.5, truncated to 13.
                int val = offset + (int)((((double)range * e.ProgressPercentage) / 100) + 0.5);

                if (val > 100) val = 100;

                progressBar1.Value = val;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == false)
            {
                String strError = null;

                // An exception from the work, or a string Result, means failure and is shown as the
                // failure details. Any other Result counts as success.
                if (e.Error != null)
                {
                    strError = e.Error.Message;
                }
                else if (e.Result != null && e.Result is String)
                {
                    strError = e.Result as String;
                }

                if (strError == null)
                {
                    if (szId_Complete != SntlMsgId.NONE)
                    {
                        SentinelMessage.Show(szId_Complete, SntlMsgLevel.Information);
                    }
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    if (szId_Failure != SntlMsgId.NONE)
                    {
                        SentinelMessage.Show(szId_Failure, strError);
                    }
                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Application.Exit runs only when a subclass has set both the close request and
                // this exact password value. The cancel message and DialogResult still follow it.
                if (bProcessCloseRequest == true && nProcessClosePassword == 19700914)
                {
                    Application.Exit();
                }

                if (szId_Cancel != SntlMsgId.NONE)
                {
                    SentinelMessage.Show(szId_Cancel);
                }

                DialogResult = DialogResult.Cancel;
            }

            Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            AsynchronizeMain(worker, e);
        }

        public virtual void AsynchronizeMain(System.ComponentModel.BackgroundWorker Worker, System.ComponentModel.DoWorkEventArgs Event)
        {
        }

        /// <summary>
        /// Closing the form, including the Close at the end of RunWorkerCompleted, also asks the
        /// worker to stop.
        /// </summary>
        private void ProgressBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout hides the control box and the minimize and maximize buttons, leaving
        /// RunWorkerCompleted as the dialog's own way to close.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressBox));
            this.Cancel_Button = new Button();
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            this.SuspendLayout();
            //
            // Cancel_Button
            //
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            // The button only asks the worker to stop; the dialog closes when the work ends.
            this.Cancel_Button.DialogResult = DialogResult.None;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.TabStop = false;
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            //
            // progressBar1
            //
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // backgroundWorker1
            //
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            //
            // ProgressBox
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBox";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.FormClosing += new FormClosingEventHandler(this.ProgressBox_FormClosing);
            this.Load += new EventHandler(this.ProgressForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
