using System;
using System.Configuration;
using System.Windows.Forms;

namespace SolraBex
{
    static class Program
    {
        /// <summary>
        /// Admission status codes (AddmissionStatus.StatusCode); a student whose admission has
        /// BatchAssign may log in at the kiosk.
        /// </summary>
        public enum AddStatus
        {
            BatchAssign = 'A'
        }

        public static int AddId;
        public static int CentreId;
        public static int BatchScheduleId;

        /// <summary>
        /// The connection string the DataContext opens (App.config, name "GARLELIA").
        /// </summary>
        public static string constring = ConfigurationManager.ConnectionStrings["GARLELIA"] == null ? null : ConfigurationManager.ConnectionStrings["GARLELIA"].ConnectionString;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmHome());
        }
    }
}
