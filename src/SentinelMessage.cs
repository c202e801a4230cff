/*
 * Shows every user-facing message of the program through MessageBox. Ids are looked up in
 * MessageList, and the English or Japanese text is chosen from the current culture. The Show
 * overloads all end in Show(String, SntlMsgLevel), which picks the buttons and icon from the level
 * and always uses the application name as the caption. The save and clear confirmation dialogs
 * build their own text from a file name or a node title. The class holds no state besides the
 * message list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Every member is static, so the class is used without an instance.
    /// </summary>
    public static class SentinelMessage
    {
        /// <summary>
        /// Every message id carries both the English and the Japanese text. GetMessage picks one of
        /// them by the current culture.
        /// </summary>
        public static List<message_dic> MessageList = new List<message_dic>
        {
          new message_dic(SntlMsgId.ConfirmRestoreSetting         , "All information in your scanner will be erased if you proceed." , "無線機内のすべての情報が消去されます。よろしいですか？"),
          new message_dic(SntlMsgId.FailureExecSS                 , "Start up operation failed."                                     , "起動操作に失敗しました。"),
          new message_dic(SntlMsgId.ConfirmAllGll                 , "All Lockout Frequencies will be removed. OK?"                   , "ロックアウト周波数がすべて削除されます。よろしいですか？"),
          new message_dic(SntlMsgId.CompleteWritingToTarget       , "Finished writing to Scanner."                                   , "無線機へ書き込みが完了しました。"),
          new message_dic(SntlMsgId.CompleteReadingFormTarget     , "Finished reading from Scanner."                                 , "無線機から読み込みが完了しました。"),
          new message_dic(SntlMsgId.FailureWriteToTarget          , "Writing to scanner failed."                                     , "無線機へ書き込みに失敗しました。"),
          new message_dic(SntlMsgId.FailureReadingFormTarget      , "Reading from scanner failed."                                   , "無線機から読み込みに失敗しました。"),
          new message_dic(SntlMsgId.ErrorPasteFormat              , "The clipboard contents cannot be pasted here.\nMake sure the destination area is as large as \nthe information you want to paste, or select \nonly a single cell where you want to paste." , "クリップボードの内容はここに貼り付けできません。\n貼り付け先が正しいことを確認してください。"),
          new message_dic(SntlMsgId.ErrorNonSelectedCell          , "Please select cell."                                            , "セルを選択してください。"),
          new message_dic(SntlMsgId.ErrorNonSelectedFrequency     , "Please select frequency."                                       , "周波数を選択してください。"),
          new message_dic(SntlMsgId.InvalidFrequency              , "Frequency out of range."                                        , "周波数が範囲外です。"),
          new message_dic(SntlMsgId.FailureCopy                   , "Copy operation failed."                                         , "コピー操作に失敗しました。"),
          new message_dic(SntlMsgId.FailurePaste                  , "Paste operation failed."                                        , "貼り付け操作に失敗しました。"),
          new message_dic(SntlMsgId.FailureOperation              , "Operation failed."                                              , "操作に失敗しました。"),
          new message_dic(SntlMsgId.OverLimit                     , "Over Limit."                                                    , "上限を超えています。"),
          new message_dic(SntlMsgId.InvalidAscii                  , "Illegal character."                                             , "無効な文字が含まれています。"),
          new message_dic(SntlMsgId.OverLength                    , "Over Length."                                                   , "文字数が制限を超えています。"),
          new message_dic(SntlMsgId.ReservedName                  , "Reserved word is not allowed."                                  , "予約語は使用できません。"),
          new message_dic(SntlMsgId.Duplicated_GlobalAvoids       , "Frequency already locked out."                                  , "この周波数はすでにロックアウトされています。"),
          new message_dic(SntlMsgId.Duplicated_IfxFrequency       , "Frequency already exists."                                      , "この周波数はすでに存在しています。"),
          new message_dic(SntlMsgId.FailureLoadFile               , "Loading SS data file failed."                                   , "SSデータファイルの読み込みに失敗しました。"),
          new message_dic(SntlMsgId.FailureSaveFile               , "Saving SS data file failed."                                    , "SSデータファイルの保存に失敗しました。"),
          new message_dic(SntlMsgId.OverLimit_Gll_Frequency       , "Over lockout frequencies limit. (Max 100 frequencies)."         , "ロックアウト周波数の上限を超えています。（最大100周波数）"),
          new message_dic(SntlMsgId.ExistsFrequency               , "Frequency already exists."                                      , "この周波数はすでに存在しています。"),

          new message_dic(SntlMsgId.DetectedComPort               , "COM port is detected."                                          , "無線機(COMポート)が検出されました。"),
          new message_dic(SntlMsgId.DidntDetectComPort            , "COM port couldn't be detected."                                 , "無線機が検出できませんでした。"),
          new message_dic(SntlMsgId.RemoteNotSelectedCom          , "COM port is not selected"                                       , "COMポートが選択されていません。"),
          new message_dic(SntlMsgId.RemoteInvalidModel            , "This scanner model is not supported."                           , "この無線機はサポートされていません。"),
          new message_dic(SntlMsgId.RemoteNoResponse              , "No response from scanner."                                      , "無線機から応答がありません。"),
          new message_dic(SntlMsgId.RemoteErrorResponse           , "Received \"ERR\" response from scanner."                        , "無線機から「ERR」応答を受信しました。"),
          new message_dic(SntlMsgId.RemoteNgResponse              , "Received \"NG\" response from scanner."                         , "無線機から「NG」応答を受信しました。"),
          new message_dic(SntlMsgId.RemoteInvalidResponse         , "Received invalid response from scanner."                        , "無線機から無効な応答を受信しました。"),
          new message_dic(SntlMsgId.ConfirmRemoveAllFrequencies   , "All Frequencies will be removed. OK?"                          , "すべての周波数が削除されます。よろしいですか？"),
          new message_dic(SntlMsgId.OverLimit_Frequencies         , "Over frequencies limit. "                                       , "周波数の上限を超えています。"),

          new message_dic(SntlMsgId.ConnectingToScanner           , "Connecting to Scanner"                                          , "接続中"),
          new message_dic(SntlMsgId.ReadingFromScanner            , "Reading from Scanner"                                           , "読み込み中"),
          new message_dic(SntlMsgId.ErasingMemory                 , "Erasing Memory"                                                 , "消去中"),
          new message_dic(SntlMsgId.WritingToScanner              , "Writing to Scanner"                                             , "書き込み中"),
          new message_dic(SntlMsgId.Complete                      , "Complete"                                                       , "完了しました。"),

        };

        /// <summary>
        /// Only the exact "ja-JP" culture switches to Japanese. Other Japanese culture names keep
        /// English.
        /// </summary>
        internal static Boolean IsJapanMode()
        {
            // The culture is read on every call, so a change of culture takes effect at the next
            // message.
            CultureInfo culture = CultureInfo.CurrentCulture;

            if (culture != null && culture.Name == "ja-JP")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This is a linear search in list order, so the first entry with a given id wins. An
        /// unknown id gives an empty string, not an exception.
        /// </summary>
        internal static String GetMessage(SntlMsgId code)
        {
            // The culture is checked only after an id has matched.
            foreach (message_dic wk in MessageList)
            {
                if (wk.id == code)
                {
                    if (IsJapanMode())
                    {
                        return wk.japanese;
                    }
                    return wk.message;
                }
            }

            return "";
        }

        // =======================================================
        internal static void Show(SntlMsgId MsgID)
        {
            // The dialog's answer is dropped, and the level is always Error.
            Show(GetMessage(MsgID), SntlMsgLevel.Error);
            return;
        }

        /// <summary>
        /// The extra information is placed after a blank line below the localised message, shown at
        /// Error level.
        /// </summary>
        internal static DialogResult Show(SntlMsgId MsgID, String AdditiveIinformation)
        {
            // For example, FailurePaste with "bad row" shows "Paste operation failed.", a blank
            // line, then "bad row". An id with no entry leaves just the two line breaks and the
            // extra text.
            return Show(GetMessage(MsgID) + "\n" + "\n" + AdditiveIinformation, SntlMsgLevel.Error);
        }

        internal static DialogResult Show(SntlMsgId MsgID, SntlMsgLevel Level, String AdditiveIinformation)
        {
            // Same layout as the two-argument overload, but the caller chooses the level and so
            // the buttons.
            return Show(GetMessage(MsgID) + "\n" + "\n" + AdditiveIinformation, Level);
        }

        internal static DialogResult Show(SntlMsgId MsgID, SntlMsgLevel Level)
        {
            return Show(GetMessage(MsgID), Level);
        }

        internal static DialogResult Show(String Message)
        {
            // The text is shown as given with no lookup or translation, for messages that are
            // already complete, such as exception text.
            return Show(Message, SntlMsgLevel.Error);
        }

        /// <summary>
        /// Only Confirm offers Cancel. Callers must check for OK only at that level.
        /// </summary>
        internal static DialogResult Show(String Message, SntlMsgLevel Level)
        {
            // The caption is the same for every level.
            String Caption = Settings.ApplicationName;
            MessageBoxButtons buttons;
            MessageBoxIcon icon;

            switch (Level)
            {
                case SntlMsgLevel.Information:
                    buttons = MessageBoxButtons.OK;
                    // Asterisk is the information icon.
                    icon = MessageBoxIcon.Asterisk;
                    break;

                case SntlMsgLevel.Confirm:
                    buttons = MessageBoxButtons.OKCancel;
                    // The answer is OK or Cancel.
                    icon = MessageBoxIcon.Exclamation;
                    break;

                case SntlMsgLevel.Warning:
                    buttons = MessageBoxButtons.OK;
                    // Same icon as Confirm, but with a single OK button.
                    icon = MessageBoxIcon.Exclamation;
                    break;

                // Any unlisted level falls through to the Error style.
                default:
                case SntlMsgLevel.Error:
                    buttons = MessageBoxButtons.OK;
                    icon = MessageBoxIcon.Hand;
                    break;
            }

            // Blocks until the user closes the box, and returns the button that was pressed.
            return MessageBox.Show(Message, Caption, buttons, icon);
        }

        // =======================================================
        internal static DialogResult ShowSaveConfirmDialog(String Filename)
        {
            // With nothing modified, this returns No without asking, so callers go ahead without
            // saving.
            if (Database.IsModified())
            {
                String strMsg;

                // Null or empty means the data has no file name yet, so the question names no
                // file.
                if (String.IsNullOrEmpty(Filename))
                {
                    strMsg = "Save changes to File?";
                    if (IsJapanMode())
                    {
                        strMsg = "変更内容をファイルに保存しますか?";
                    }
                }
                else
                {
                    // For example, a file name of a.ss gives: Save changes to "a.ss"?
                    strMsg = "Save changes to \"" + Filename + "\"?";
                    if (IsJapanMode())
                    {
                        strMsg = "変更内容を\"" + Filename + "\"へ保存しますか ?";
                    }
                }

                // The answer is Yes, No or Cancel. An unmodified database also yields No, so
                // callers cannot tell that case from the user declining.
                return MessageBox.Show(strMsg, Settings.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
            }

            return DialogResult.No;
        }

        /// <summary>
        /// A node with no title returns No without showing a dialog.
        /// </summary>
        internal static DialogResult ShowClearConfirmDialog(ParamDb_Node delete, int count)
        {
            if (String.IsNullOrEmpty(delete.Title))
            {
                return DialogResult.No;
            }
            // For example, a count of 3 and a title of Row gives "Selected 3 Row(s) will be
            // cleared. OK?". The count is printed as given, even 0.
            String strMsg = "Selected " + count.ToString() + " " + delete.Title + "(s) will be cleared. OK?";
            if (IsJapanMode())
            {
                strMsg = "選択中の " + count.ToString() + " " + delete.Title + "(s) は、クリアされます。よろしいですか?";
            }

            // Only Yes or No is offered, with no Cancel.
            return MessageBox.Show(strMsg, Settings.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// A plain record of one message in both languages. GetMessage matches on id.
    /// </summary>
    public class message_dic
    {
        public SntlMsgId id;
        public String message;
        /// <summary>
        /// Returned instead of message when the culture is exactly ja-JP.
        /// </summary>
        public String japanese;

        public message_dic(SntlMsgId id, String message, String japanese)
        {
            this.id = id;
            this.message = message;
            this.japanese = japanese;
        }
    }
}
