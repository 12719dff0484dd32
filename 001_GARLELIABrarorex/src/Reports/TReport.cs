using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Base form of the report screens: the title (lblHead) and centre controls over panel1, which
    /// holds the filter box (groupBox1 with Display, Clear, SMS and E-mail) and the report viewer.
    /// </summary>
    public partial class TReport : Form
    {
        #region Constructor

        public TReport()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the SMS and E-mail buttons when the logged-in user's role has the SMS or e-mail
        /// right for the report DocId, and hides them otherwise. The rights come from
        /// Utility.userRoleList; a report with no entry there counts as no permission.
        /// </summary>
        public void SMSEmailAuthorization(int DocId)
        {
            vw_StartupRolePermision RolePermission = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().Where(u => u.Document_ID == DocId).SingleOrDefault();

            btnSMS.Visible = RolePermission != null && RolePermission.SMS_Permission == true;
            btnEmail.Visible = RolePermission != null && RolePermission.Email_Permission == true;
        }

        #endregion
    }
}
