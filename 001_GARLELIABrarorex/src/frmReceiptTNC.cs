/*
 * Lets a user edit the receipt terms-and-conditions text of one centre. The constructor loads that
 * centre's ReceiptTNC column into txtTNC through Getdata, and Save writes the box back to the same
 * Centre row. Each database step opens its own short-lived GARLELIADataContext, so nothing is held
 * open between loading and saving. Errors during loading, saving or closing are shown in a message
 * box instead of being thrown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
namespace GARLELIA.Brarorex
{
    public partial class frmReceiptTNC : Form
    {

        /// <summary>
        /// The centre whose row is read and written. The constructor sets it once, and
        /// btnSave_Click reuses it.
        /// </summary>
        public int Centre_ID;

        public frmReceiptTNC(int CentreId)
        {
            try
            {
                // Getdata writes into txtTNC, so the controls must exist before it runs. Any
                // failure during the lookup is shown in a message box, and the form still opens
                // with an empty box.
                InitializeComponent();
                Centre_ID = CentreId;
                Getdata(Centre_ID);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Receipt Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLELIADataContext MISobj = new GARLELIADataContext())
                {
                    // SingleOrDefault gives null when no centre has this id. It throws when
                    // several do, and the catch below reports that.
                    Centre objcentre = (from c in MISobj.Centres
                                        where c.Centre_Id == Convert.ToInt32(Centre_ID)
                                        select c).SingleOrDefault();
                    // With no matching centre, Save changes nothing and shows no message at all.
                    if (objcentre != null)
                    {
                        // An empty box is refused and marked beside txtTNC, so the stored text is
                        // never cleared from here. Text made only of spaces still passes.
                        if (txtTNC.Text != null && txtTNC.Text != "")
                        {
                            objcentre.ReceiptTNC = txtTNC.Text;
                            // Only the ReceiptTNC column is changed. SubmitChanges writes it
                            // before the success message appears.
                            MISobj.SubmitChanges();
                            Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Receipt Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                        else
                        {
                            errorProvider1.SetError(txtTNC, "Please enter Receipt Terms and Condition.");
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Receipt Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// When no centre matches, the box keeps whatever text it already had. This method has no
        /// catch of its own, so any error reaches the constructor's catch.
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
                    // A null ReceiptTNC column gives an empty box.
                    txtTNC.Text = objcentre.ReceiptTNC;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Receipt Terms and Condition", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

    }
}
