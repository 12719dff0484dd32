using System;
using System.Configuration;
using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    static class Program
    {
        /// <summary>
        /// The connection string every GARLELIADataContext opens (App.config, name "GARLELIA").
        /// </summary>
        public static string constring = ConfigurationManager.ConnectionStrings["GARLELIA"] == null ? null : ConfigurationManager.ConnectionStrings["GARLELIA"].ConnectionString;

        /// <summary>
        /// The main entry point for the application: the MDI window, which opens with the login.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MDIParent());
        }
    }
}
