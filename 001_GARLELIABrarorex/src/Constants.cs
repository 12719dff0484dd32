namespace GARLELIA.Brarorex.Constants
{
    /// <summary>
    /// Document ids that the screens' buttons open their search lists with (ListDetails) and
    /// check rights on (Authorization).
    /// </summary>
    public static class BTNClick
    {
        public const int Receipt = Utility.ReceiptList;
    }

    /// <summary>
    /// The document an automatic SMS is sent for (AutoSMSHelper's first argument).
    /// </summary>
    public enum AutoSMSTypes
    {
        FeesReceipt = Utility.ReceiptList
    }
}
