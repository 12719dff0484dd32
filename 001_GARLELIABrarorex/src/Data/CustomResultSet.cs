namespace GARLELIA.Brarorex.Data.CustomResultSet
{
    /// <summary>
    /// SMS template events of an admission that AutoSMSHelper is told about (frmAdmission.SaveAndProceed.cs);
    /// the same numbers as TemplateItems.
    /// </summary>
    public enum MessageType
    {
        NEW_ADMISSION = 1,
        ADMISSION_UPDATED = 2
    }
}
