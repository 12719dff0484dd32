namespace GARLELIA.Brarorex.Data
{
	/// <summary>
	/// SMS template events that AutoSMSHelper is told about (frmAdmission.Save.cs:335-345).
	/// </summary>
	public enum TemplateItems
	{
		AdmissionInsertion = 1,
		AdmissionUpdation = 2
	}
}
