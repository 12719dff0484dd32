using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Base form of the master screens: a title bar (pnHeader with lblname and the centre link),
    /// the body (pnBody) and the button bar (pnBottom: Reset, Find, Delete, Print, Save, Close).
    /// </summary>
    public partial class TMaster : Form
    {
        #region Constructor

        public TMaster()
        {
            InitializeComponent();
            // Mono leaves a hidden right-anchored button where it was when the form is scaled; Print goes left of Save when shown.
            btnPrint.VisibleChanged += delegate { btnPrint.Left = btnok.Left - btnPrint.Width - 5; };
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

        #endregion

        #region Events

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
