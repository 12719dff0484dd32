namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Modules that AutoSMSHelper is told a message comes from (frmAdmission.Save.cs and
    /// frmAdmission.SaveAndProceed.cs pass EModule.Admission, 12, the admission document).
    /// </summary>
    public enum EModule
    {
        Admission = 12
    }
}

namespace GARLELIA.Brarorex.Menu
{
    /// <summary>
    /// Documents (menu Tags) of the screens, for Authorization (frmAdmission.Installments.cs).
    /// </summary>
    public enum FormToOpen
    {
        Admission = 12
    }
}
