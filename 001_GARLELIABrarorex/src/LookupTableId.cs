namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Document (list) ids of the lookup masters, as the menu Tags and Utility list ids give them.
    /// </summary>
    public enum LookupTableId
    {
        Material = Utility.MaterialList
    }
}
