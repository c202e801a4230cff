/*
 * Finds which of a set of serial ports has a supported scanner on it, as a ProgressBox job. Setup
 * gives each port one progress step of about equal weight, plus a final Complete step.
 * AsynchronizeMain tries the ports in the given order with one reused Remote. It stops at the
 * first port whose model name is one of four known models and stores that port in PortName. If no
 * port matches, Result is set to a single space.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Calvelin.Scaner.SS {
    public class SearchSerialPortForm : ProgressBox {
        public string PortName { get; set; }
        private string[] PortNames;

        public SearchSerialPortForm(string[] PortNames) {
            PortName = null;
            this.PortNames = PortNames;
        }

        protected override void Setup() {
            Text = Settings.ApplicationName;
            int[] percentage;
            string[] messages = new string[PortNames.Length + 1];

            percentage = new int[PortNames.Length + 1];
            for (int i = 0; i < PortNames.Length; i++) {
                messages[i] = "Checking " + PortNames[i];
                // Each port's weight is 100 divided by the port count, rounded to the nearest
                // integer with integer math. For 3 ports it is (333+5)/10 = 33, and for 6 ports
                // (166+5)/10 = 17, so the total can miss 100 slightly.
                percentage[i] = ((1000 / PortNames.Length) + 5) / 10;
            }

            messages[PortNames.Length] = "Complete";

            percentage[PortNames.Length] = 0;

            // set result messages
            szId_Complete = SntlMsgId.DetectedComPort;
            szId_Failure = SntlMsgId.DidntDetectComPort;
            szId_Cancel = SntlMsgId.ConfirmRestoreSetting;

            // Progress Messages
            ProgressMessages.Clear();
            ProgressMessages.AddRange(messages);
            // Progresss Percentages
            ProgressPercentages.Clear();
            ProgressPercentages.AddRange(percentage);
        }

        public override void AsynchronizeMain(BackgroundWorker Worker, DoWorkEventArgs Event) {
            Remote remotecontrol = null;
            int stage = 0;
            string Model = null;

            // One Remote serves every port; the finally block closes it after each attempt, also
            // when cancelling.
            remotecontrol = new Remote();
            foreach (string PortName in PortNames) {
                Worker.ReportProgress(0, new Report(stage++));
                {
                    // Any exception on a port is swallowed and leaves Model null, so the loop
                    // moves on to the next port.
                    try {
                        Model = null;
                        // Cancellation is checked once per port, before that port is opened.
                        if (Worker.CancellationPending) {
                            Event.Cancel = true;
                            return;
                        }
                        remotecontrol.Open(PortName);
                        // ダミーリード
                        remotecontrol.dummy();
                        Model = remotecontrol.GetModelName();
                    } catch (Exception) {
                    } finally {
                        remotecontrol.Close();
                    }
                }
                // Only these four exact names count as a match; any other reply is treated like no
                // scanner.
                if (Model == "BC160J-WED" || Model == "BC260J-WED" || Model == "UBCD160DN" || Model == "UBCD260DN") {
                    // Jumps to the last stage, the Complete message at index PortNames.Length.
                    Worker.ReportProgress(0, new Report(PortNames.Length));
                    // this.PortName is the property; the plain PortName inside the loop is the
                    // loop variable.
                    this.PortName = PortName;
                    break;
                }

                // This port's share of the bar is full; the next port starts the next step.
                Worker.ReportProgress(100);
            }

            // After the loop, PortName is the property again. It is still null when no port
            // matched, which includes an empty PortNames array.
            if (string.IsNullOrEmpty(PortName)) {
                Event.Result = " ";
            }
        }
    }
}
