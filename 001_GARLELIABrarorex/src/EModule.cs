namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Modules that AutoSMSHelper is told a message comes from (frmAdmission.4.cs passes
    /// EModule.Admission where frmAdmission.8.cs passes 12, the admission document).
    /// </summary>
    public enum EModule
    {
        Admission = 12
    }
}

namespace GARLELIA.Brarorex.Menu
{
    /// <summary>
    /// Documents (menu Tags) of the screens, for Authorization (frmAdmission.7.cs).
    /// </summary>
    public enum FormToOpen
    {
        Admission = 12
    }
}
