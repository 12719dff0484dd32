namespace GARLELIA.Brarorex
{
    /// <summary>
    /// The program's configuration: constring is the database connection string, the same
    /// setting Program.constring reads (App.config, name "GARLELIA").
    /// </summary>
    public static class AppConfiguration
    {
        public static string constring
        {
            get { return Program.constring; }
        }
    }
}
