/*
 * Keeps batch session records, each a name and an end date, for the current centre, stored through
 * a LINQ to SQL data context. The hidden txtEdu_Id box holds the key of the record on screen, and
 * "0" means a new one. Save inserts when it reads "0" and updates otherwise. Find puts the form in
 * edit mode by loading the record whose id the list dialog leaves in Utility.id. Reset, save and
 * delete all return the form to add mode through ClearForm. When the form is opened from an
 * enquiry form, each save asks that form to reload its sessions.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    public partial class frmBatchSession : TMaster
    {
        /// <summary>
        /// Set only by the second constructor; when it is not null, btnok_Click calls its
        /// LoadSession after a save so the enquiry form sees the new or changed session.
        /// </summary>
        public frmEnquiry objEnquiry;
        public frmBatchSession()
        {
            try
            {
                InitializeComponent();
                // LoadAllDropDown makes the same Authorization(118, "A") call as ClearForm, so a
                // new form starts in add mode.
                LoadAllDropDown();
            }
            catch (Exception ex)
            {
                // Errors during construction are shown in a message box and not rethrown, so the
                // form can still be displayed.
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Session", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        public frmBatchSession(frmEnquiry objEnq)
        {
            try
            {
                InitializeComponent();
                objEnquiry = objEnq;
                LoadAllDropDown();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Session", Message.UMessageBox.AnimateStyle.FadeIn);

            }
        }
        public void LoadAllDropDown()
        {
            Authorization(118, "A");

        }
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ClearForm();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batch Session", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = Message.UMessageBox.Show("Do you want to delete this Batch Session ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Batch Session", Message.UMessageBox.AnimateStyle.FadeIn);
                if (result == DialogResult.Yes)
                {
                    using (var context = new GARLELIA.Brarorex.Data.GARLELIADataContext())
                    {
                        // Delete is enabled only after Getdata has loaded a record. If no row
                        // matches the key, nothing is deleted and no message appears.
                        var data = context.BatchSessions.SingleOrDefault(c => c.BatchSession_Id == (Convert.ToInt32(txtEdu_Id.Text)));
                        if (data != null)
                        {
                            context.BatchSessions.DeleteOnSubmit(data);
                            context.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Batch Session deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batch Session", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                // Any failure, including one raised by SubmitChanges, ends up in this same generic
                // message, and the form is not cleared.
                Message.UMessageBox.Show("Batch Session cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batch Session", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        public void Setdata()
        {
            using (var context = new GARLELIA.Brarorex.Data.GARLELIADataContext())
            {
                var data = new GARLELIA.Brarorex.Data.BatchSession();
                // btnok_Click calls this only when the box reads "0", so on that path this branch
                // is skipped and the new entity keeps its default key.
                if (!string.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                    data.BatchSession_Id = Convert.ToInt32(txtEdu_Id.Text);
                if (!string.IsNullOrEmpty(txtSessionName.Text))
                    data.BatchSessionName = txtSessionName.Text.Trim();
                data.Centre_ID = Utility.Centre_Id;
                // Only the date part is stored here, so a picker value of 14:30 on a given day is
                // saved as midnight of that day.
                data.End_Date = dtpEndDateTime.Value.Date;
                data.LastUpdated_By = Utility.UserId;
                data.Last_Updated_Date = DateTime.Now;
                context.BatchSessions.InsertOnSubmit(data);
                context.SubmitChanges();
            }
        }
        public void UpdateData()
        {
            using (var context = new GARLELIA.Brarorex.Data.GARLELIADataContext())
            {
                // The row is loaded in this same context so that SubmitChanges writes the changed
                // fields back as an update to that row.
                var data = context.BatchSessions.SingleOrDefault(c => c.BatchSession_Id == (Convert.ToInt32(txtEdu_Id.Text)));
                if (data != null)
                {
                    if (!string.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                        data.BatchSession_Id = Convert.ToInt32(txtEdu_Id.Text);
                    if (!string.IsNullOrEmpty(txtSessionName.Text))
                        data.BatchSessionName = txtSessionName.Text.Trim();
                    // Unlike Setdata, this stores the full picker value, including the time of
                    // day.
                    data.End_Date = dtpEndDateTime.Value;
                    data.LastUpdated_By = Utility.UserId;
                    data.Last_Updated_Date = DateTime.Now;
                    context.SubmitChanges();
                }
            }
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // When ValidateData returns false nothing is saved, and its messages appear beside
                // the name box.
                if (ValidateData())
                {
                    if (txtEdu_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Session", Message.UMessageBox.AnimateStyle.FadeIn);
                    // The form returns to add mode before the enquiry form reloads its sessions.
                    ClearForm();
                    if (objEnquiry != null)
                        objEnquiry.LoadSession();
                }

            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Session", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// ClearForm first resets to add mode. Authorization "E" and enabling delete then switch to
        /// edit mode, and the non-zero key makes a later Save update this record instead of
        /// inserting one.
        /// </summary>
        protected void Getdata(GARLELIA.Brarorex.Data.BatchSession objSession)
        {
            ClearForm();
            Authorization(118, "E");
            btndelete.Enabled = true;
            txtEdu_Id.Text = objSession.BatchSession_Id.ToString();
            dtpEndDateTime.Value = objSession.End_Date;

            if (!string.IsNullOrEmpty(objSession.BatchSessionName.ToString()))
                txtSessionName.Text = objSession.BatchSessionName.Trim();
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is filtered to the current centre. After the modal dialog closes,
                // Utility.id carries the chosen id, and 0 means nothing was picked.
                ListDetails objList = new ListDetails(118, "BatchSession.Centre_ID=" + Utility.Centre_Id);
                objList.ShowDialog();
                if (Utility.id != 0)
                {
                    using (var objEdu = new Data.GARLELIADataContext())
                    {
                        var objSession = objEdu.BatchSessions.SingleOrDefault(c => c.BatchSession_Id == Convert.ToInt32(Utility.id));
                        if (objSession != null)
                        {
                            Getdata(objSession);
                            // Utility.id is set back to 0 once the record is loaded, so the next
                            // Find starts with no selection.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Session", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        protected bool ValidateData()
        {
            errorProvider1.Clear();
            bool _errflag = false;
            // Passes the table, the name column, the entered text, the key column and the current
            // key to the duplicate check. Both checks always run.
            if (Utility.IsCentreDucplicateRecord("BatchSession", "BatchSessionName", txtSessionName.Text, "BatchSession_Id", txtEdu_Id.Text))
            {
                errorProvider1.SetError(txtSessionName, txtSessionName.Text + " already exist.Duplicate entry not allowed.");
                _errflag = true;
            }
            // If the name is empty, this SetError replaces any duplicate message on the same box,
            // because ErrorProvider keeps one error per control.
            if (string.IsNullOrEmpty(txtSessionName.Text))
            {
                errorProvider1.SetError(txtSessionName, "Please enter Session Name.");
                _errflag = true;
            }
            if (_errflag)
                return false;
            return true;
        }
        public void ClearForm()
        {
            Authorization(118, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtEdu_Id.Text = "0";
            txtSessionName.Text = "";
            // A cleared form defaults the end date to the current moment.
            dtpEndDateTime.Value = DateTime.Now;
        }

        private void frmBatchSession_Load(object sender, EventArgs e)
        {
            try
            {
                // Sets the starting focus among the controls in pnBody when the form loads.
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Session", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the centre selection form modally and passes it this form.
                frmCenterSelection ediplan = new frmCenterSelection(this);
                ediplan.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Session", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
    }
}
