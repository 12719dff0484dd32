/*
 * Shows and edits the hall ticket terms text stored on one Centre row. The centre id comes from
 * Utility.Centre_Id or from the constructor argument, and Getdata loads the current text during
 * construction. Save writes the text box back to that centre, and only non-empty text is written.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
namespace GARLELIA.Brarorex
{
    public partial class frmHallticketTNC : Form
    {

        /// <summary>
        /// Key of the centre being edited; it is set once in a constructor and used by both load
        /// and save.
        /// </summary>
        public int Centre_ID;

        public frmHallticketTNC()
        {
            try
            {
                InitializeComponent();
                Centre_ID = Utility.Centre_Id;
                // Loading inside the constructor means the box already holds the stored text when
                // the form is shown.
                Getdata(Centre_ID);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "HallTicket Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        public frmHallticketTNC(int CentreId)
        {
            try
            {
                InitializeComponent();
                Centre_ID = CentreId;
                Getdata(Centre_ID);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "HallTicket Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Re-reads the centre by Centre_ID and writes the text box to it. If no centre matches,
        /// the method ends with no save and no message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLELIADataContext MISobj = new GARLELIADataContext())
                {
                    Centre objcentre = (from c in MISobj.Centres
                                        where c.Centre_Id == Convert.ToInt32(Centre_ID)
                                        select c).SingleOrDefault();
                    if (objcentre != null)
                    {
                        // Empty text is not written; the error mark is shown on the box instead.
                        if (txtTNC.Text != null && txtTNC.Text != "")
                        {
                            objcentre.HallTicketTNC = txtTNC.Text;
                            MISobj.SubmitChanges();
                            Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "HallTicket Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                        else
                        {
                            errorProvider1.SetError(txtTNC, "Please enter HallTicket Terms and Condition.");
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "HallTicket Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Copies the centre's stored terms into the box. If the centre is not found, the box keeps
        /// its designer default.
        /// </summary>
        protected void Getdata(int Centre_Id)
        {
            using (GARLELIADataContext MISobj = new GARLELIADataContext())
            {
                Centre objcentre = (from c in MISobj.Centres
                                    where c.Centre_Id == Convert.ToInt32(Centre_Id)
                                    select c).SingleOrDefault();
                if (objcentre != null)
                {
                    txtTNC.Text = objcentre.HallTicketTNC;
                }
            }
        }

        /// <summary>
        /// The try block routes any error raised while the form closes to the same message box as
        /// the other handlers.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "HallTicket Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

    }
}
