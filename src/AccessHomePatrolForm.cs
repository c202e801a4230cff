/*
 * Runs a scanner transfer as a ProgressBox job, either writing the database to the scanner on one
 * serial port or reading it from there. Setup fills the base's message and percentage lists and
 * its three result message ids for the chosen mode before the job runs. AsynchronizeMain then runs
 * on a BackgroundWorker. It opens a Remote on the port, checks that the connected model matches
 * Settings.TargetModel, and sends the EPG and PRG commands. It then hands the open Remote to
 * Database for the transfer itself and sends EPG once more at the end. Any exception becomes the
 * job's result text, and the port is closed however the job ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace Calvelin.Scaner.SS {
    public class AccessHomePatrolForm : ProgressBox {
        /// <summary>
        /// Set by the caller and fixed for the life of the form: true writes to the scanner, false
        /// reads from it.
        /// </summary>
        bool bWriteMode;
        /// <summary>
        /// Serial port name handed to Remote.Open; it is not checked here.
        /// </summary>
        string PortName;

        public AccessHomePatrolForm(bool bWriteMode, string PortName) {
            this.bWriteMode = bWriteMode;
            this.PortName = PortName;
        }

        protected override void Setup() {
            Text = Settings.ApplicationName;

            int[] percentage;
            SntlMsgId[] sntlArray;
            if (bWriteMode) {
                // Write stages are one connect step, one erase step, eleven write steps and a
                // final Complete, fourteen in all.
                sntlArray = new SntlMsgId[] {
                        SntlMsgId.ConnectingToScanner, 
                        SntlMsgId.ErasingMemory, 
                        SntlMsgId.WritingToScanner, SntlMsgId.WritingToScanner, SntlMsgId.WritingToScanner, SntlMsgId.WritingToScanner,
                        SntlMsgId.WritingToScanner, SntlMsgId.WritingToScanner, SntlMsgId.WritingToScanner, SntlMsgId.WritingToScanner,
                        SntlMsgId.WritingToScanner, SntlMsgId.WritingToScanner, SntlMsgId.WritingToScanner, SntlMsgId.Complete
                        };

                // One weight per message above, in the same order. They add up to 100
                // (3+10+2+2+1+4+1+2+8+5+1+1+60), and Complete gets 0, so a stage added to one
                // array needs a matching entry in the other.
                percentage = new int[] { 3, 10, 2, 2, 1, 4, 1, 2, 8, 5, 1, 1, 60, 0 };

                // set result messages
                szId_Complete = SntlMsgId.CompleteWritingToTarget;
                szId_Failure = SntlMsgId.FailureWriteToTarget;
                szId_Cancel = SntlMsgId.ConfirmRestoreSetting;
            } else {
                // Read stages are one connect step, eleven read steps and Complete, thirteen in
                // all.
                sntlArray = new SntlMsgId[] {
                        SntlMsgId.ConnectingToScanner, 
                        SntlMsgId.ReadingFromScanner, SntlMsgId.ReadingFromScanner, SntlMsgId.ReadingFromScanner, SntlMsgId.ReadingFromScanner,
                        SntlMsgId.ReadingFromScanner, SntlMsgId.ReadingFromScanner, SntlMsgId.ReadingFromScanner, SntlMsgId.ReadingFromScanner,
                        SntlMsgId.ReadingFromScanner, SntlMsgId.ReadingFromScanner, SntlMsgId.ReadingFromScanner,
                        SntlMsgId.Complete
                        };

                // Read weights are again one per message and sum to 100, with 77 of them on the
                // last read step.
                percentage = new int[] { 5, 1, 2, 1, 3, 1, 1, 4, 2, 1, 2, 77, 0 };

                // set result messages
                szId_Complete = SntlMsgId.CompleteReadingFormTarget;
                szId_Failure = SntlMsgId.FailureReadingFormTarget;
                szId_Cancel = SntlMsgId.ConfirmRestoreSetting;
            }

            // Progress Messages
            ProgressMessages.Clear();
            // Each id is turned into its display text here, so the list holds ready strings in the
            // current message language.
            List<string> messages = new List<string>();
            foreach (SntlMsgId sntl in sntlArray) {
                messages.Add(SentinelMessage.GetMessage(sntl));
            }
            ProgressMessages.AddRange(messages.ToArray());

            // Progresss Percentages
            ProgressPercentages.Clear();
            ProgressPercentages.AddRange(percentage);
        }

        public override void AsynchronizeMain(BackgroundWorker Worker, DoWorkEventArgs Event) {
            Remote remotecontrol = null;
            try {
                // Shows stage 0 before the port is opened, so the connecting message is visible
                // while Open and the first exchanges run.
                Worker.ReportProgress(0, new Report(0));

                remotecontrol = new Remote();
                remotecontrol.Open(PortName);

                // ダミーリード
                remotecontrol.dummy();

                // モデル名を取得
                string modelname = remotecontrol.GetModelName();
                // モデル名を確認
                if (string.IsNullOrEmpty(modelname)) {
                    // A null or empty model name is treated as no response from the scanner.
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteNoResponse));
                }
                // The model name must match the configured target exactly. Only the BC160J case
                // switches its message to Japanese in Japanese mode; the other cases give English
                // text.
                switch (Settings.TargetModel) {
                    case TargetFamily.BC160J:
                        if (modelname != "BC160J-WED") {
                            string szMessage = "The target model is BC160J-WED. " + modelname + " is connected.";
                            if (SentinelMessage.IsJapanMode()) {
                                szMessage = "本ソフトウェアは、BC160J-WED 用です。" + " \n" + modelname + "が接続されています。";
                            }
                            throw new ApplicationException(szMessage);
                        }
                        break;
                    case TargetFamily.BC260J:
                        if (modelname != "BC260J-WED") {
                            throw new ApplicationException("The target model is BC260J-WED. " + modelname + " is connected.");
                        }
                        break;
                    case TargetFamily.UBCD160DN:
                        if (modelname != "UBCD160DN") {
                            throw new ApplicationException("The target model is UBCD160DN. " + modelname + " is connected.");
                        }
                        break;
                    case TargetFamily.UBCD260DN:
                        if (modelname != "UBCD260DN") {
                            throw new ApplicationException("The target model is UBCD260DN. " + modelname + " is connected.");
                        }
                        break;
                    default:
                        // Any target not listed above fails with the invalid-model text followed
                        // by the reported name in parentheses, for example "...(UBCD160DN)".
                        throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteInvalidModel) + "(" + modelname + ")");
                }

                // The returned version is not used here.
                remotecontrol.GetVersion();

                // EPGモード
                remotecontrol.Command("EPG", true);

                // プログラムモードに移行
                remotecontrol.Command("EPG", true);
                remotecontrol.Command("PRG", true);

                // Reports stage 0 again just before Database takes over the progress reporting.
                Worker.ReportProgress(0, new Report(0));

                // データベース処理
                if (bWriteMode) {
                    Database.WriteToTarget(Worker, Event, remotecontrol);
                } else {
                    Database.ReadFromTarget(Worker, Event, remotecontrol);
                    // Set only after a read; a write leaves bInitialRequest as it was.
                    bInitialRequest = true;
                }

                // プログラム → エンター
                remotecontrol.Command("EPG", true);

                remotecontrol.Close();

            } catch (Exception e) {
                // The exception message becomes the result text; on success Result is left unset.
                Event.Result = e.Message;   // set result text
                return;
            } finally {
                // Runs on success and on failure; remotecontrol is still null only if the failure
                // came before the Remote was created.
                if (remotecontrol != null) {
                    remotecontrol.Close();
                }
            }
        }
    }
}
