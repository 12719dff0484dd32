using System;
using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Base form of the list dialogs: the title (lblname) on the body (pnBody) and a button bar
    /// (pnBottom) with Close.
    /// </summary>
    public partial class TList : Form
    {
        #region Constructor

        public TList()
        {
            InitializeComponent();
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
