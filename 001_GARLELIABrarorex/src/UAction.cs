namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Document ids of screens, by name (the same numbers as Utility's list ids and the menu Tags).
    /// </summary>
    public enum UAction
    {
        Tax = Utility.TaxList
    }
}
