using System.Configuration;

namespace InstituteExamination
{
    static class Program
    {
        /// <summary>
        /// The connection string the DataContext opens (App.config, name "GARLELIA").
        /// </summary>
        public static string constring = ConfigurationManager.ConnectionStrings["GARLELIA"] == null ? null : ConfigurationManager.ConnectionStrings["GARLELIA"].ConnectionString;
    }
}
