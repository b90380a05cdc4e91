namespace OBVIVAN {
    using System.Windows.Forms;

    /// <summary>
    /// enum DynaWindowButton, Specifies values to denote which buttons that are pressed on the Message showed by DynaWindow
    /// </summary>
    public enum DynaWindowButton
    {
        Yes = 0,
        No = 1,
        Ok = 2,
        Cancel = 3,
        Retry = 4,
        Abort = 5,
        Ignore = 6
    }

    /// <summary>
    /// enum DynaWindowButtons, Specifies buttons to be shown in the Message box of DynaWindow
    /// </summary>
    public enum DynaWindowButtons
    {
        Ok = 0,
        OkCancel = 1,
        YesNo = 2,
        YesNoCancel = 3,
        RetryCancel = 4,
        AbortRetryIgnore = 5

    }

    /// <summary>
    /// enum DynaWindowIcon, Specifies icons to be shown in the Message box of DynaWindow
    /// </summary>
    public enum DynaWindowIcon
    {
        NoIcon = 0,
        Stop = 1,
        Information = 2,
        Question = 3,
        Asterisk = 4,
        Error = 5,
        Exclamation = 6,
        Hand = 7,
        Warning = 8
    }
}
