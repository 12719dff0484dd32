using System.Configuration;

namespace GARLELIA.Brarorex
{
    static class Program
    {
        /// <summary>
        /// The connection string every GARLELIADataContext opens (App.config, name "GARLELIA").
        /// </summary>
        public static string constring = ConfigurationManager.ConnectionStrings["GARLELIA"] == null ? null : ConfigurationManager.ConnectionStrings["GARLELIA"].ConnectionString;
    }
}
