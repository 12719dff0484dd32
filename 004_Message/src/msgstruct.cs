/*
 * Options for UMessageBox.Show: button layouts, default button, icon and the result codes stored
 * for each pressed button.
 */
namespace Message
{
    public enum MsgBoxButtonStyle
    {
        OkButton,
        YesNo,
        YesNoCancel,
        RetryAbortIgnore
    }

    public enum MsgBoxDefaultButton
    {
        Yes,
        No,
        Cancel,
        Retry,
        Abort,
        Ignore,
        Ok
    }

    public enum MsgBoxDisplayIcon
    {
        Information,
        Critical,
        Question,
        Explanation,
        UError
    }

    /// <summary>
    /// The default numbering 0 to 6 gives the codes that Show assigns to the button keys; Ok is 6.
    /// </summary>
    public enum MsgBoxResult
    {
        Yes,
        No,
        Cancel,
        Retry,
        Abort,
        Ignore,
        Ok
    }
}
