namespace GARLELIA.Brarorex
{
    /// <summary>
    /// The MDI window. Its parts MDIParent.cs, .2.cs, .3.cs and .Designer.cs are not in the build
    /// yet (README); this declaration gives Utility.MDIParent its type meanwhile and stays as one
    /// more (empty) part of the class when they come in.
    /// </summary>
    public partial class MDIParent : GradientForm
    {
    }
}
