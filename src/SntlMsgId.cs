/*
 * Two enums drive SentinelMessage. SntlMsgLevel chooses the buttons and icon of a message box, and
 * SntlMsgId selects a text from MessageList. The order of ids does not affect the lookup, which
 * compares values, so entries may be added anywhere as long as they get a matching list entry.
 */
namespace Calvelin.Scaner.SS
{
    public enum SntlMsgLevel
    {
        Information,
        Confirm,
        Warning,
        /// <summary>
        /// Also the style used for any level value outside the four listed.
        /// </summary>
        Error
    }

    /// <summary>
    /// The messages of SentinelMessage.MessageList; NONE shows nothing.
    /// </summary>
    public enum SntlMsgId
    {
        /// <summary>
        /// First, so it has the value 0, which makes default(SntlMsgId) NONE. It has no list entry,
        /// so its text is empty.
        /// </summary>
        NONE,
        ConfirmRestoreSetting,
        FailureExecSS,
        ConfirmAllGll,
        CompleteWritingToTarget,
        CompleteReadingFormTarget,
        FailureWriteToTarget,
        FailureReadingFormTarget,
        ErrorPasteFormat,
        ErrorNonSelectedCell,
        ErrorNonSelectedFrequency,
        InvalidFrequency,
        FailureCopy,
        FailurePaste,
        FailureOperation,
        OverLimit,
        InvalidAscii,
        OverLength,
        ReservedName,
        Duplicated_GlobalAvoids,
        Duplicated_IfxFrequency,
        FailureLoadFile,
        FailureSaveFile,
        OverLimit_Gll_Frequency,
        ExistsFrequency,
        DetectedComPort,
        DidntDetectComPort,
        RemoteNotSelectedCom,
        RemoteInvalidModel,
        RemoteNoResponse,
        RemoteErrorResponse,
        RemoteNgResponse,
        RemoteInvalidResponse,
        ConfirmRemoveAllFrequencies,
        OverLimit_Frequencies,
        ConnectingToScanner,
        ReadingFromScanner,
        ErasingMemory,
        WritingToScanner,
        Complete
    }
}
