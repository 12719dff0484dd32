using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Base form of the entry screens: the title (lblHead) and centre link over the body (pnBody),
    /// whose footer (pnFooter) holds Reset, Find, Delete, Save and Proceed, Print, Save and Close.
    /// </summary>
    public partial class TTemplate : Form
    {
        #region Constructor

        public TTemplate()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the Save button when the logged-in user's role may add (Mode "A") or edit (any
        /// other Mode) records of the document DocumentId, and hides it otherwise. The rights come
        /// from Utility.userRoleList; a document with no entry there counts as no permission.
        /// </summary>
        public void Authorization(int DocumentId, string Mode)
        {
            vw_StartupRolePermision RoldPermission = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().Where(u => u.Document_ID == DocumentId).SingleOrDefault();

            if (Mode == "A")
                btnok.Visible = RoldPermission != null && RoldPermission.Add_Permission == true;
            else
                btnok.Visible = RoldPermission != null && RoldPermission.Edit_Permission == true;
        }

        /// <summary>
        /// Applies the application settings (Utility's privileges, set at login) to a record of
        /// RecordDate opened for editing (Mode "E"): without the delete privilege Delete is
        /// disabled, and a record of an earlier day can be neither saved nor deleted without the
        /// back-dated privilege. The receipt screen (frmFeesReceipt) follows the Receipt
        /// privileges, every other screen the Admission ones.
        /// </summary>
        public void ApplicationSettings(string Mode, DateTime RecordDate)
        {
            if (Mode != "E")
                return;

            bool IsReceipt = this.Name == "frmFeesReceipt";
            bool DeleteAllowed = IsReceipt ? Utility.Receipt_Delete : Utility.Admission_Delete;
            bool BackDatedAllowed = IsReceipt ? Utility.Receipt_BackDated : Utility.Admission_BackDated;

            if (!DeleteAllowed)
                btndelete.Enabled = false;
            if (RecordDate.Date < Utility.ServerDateTime.Date && !BackDatedAllowed)
            {
                btnok.Visible = false;
                btndelete.Enabled = false;
            }
        }

        #endregion

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
