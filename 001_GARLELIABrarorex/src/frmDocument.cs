/*
 * Edits one required-document name: the hidden, read-only txtEdu_Id box carries the record key,
 * with "0" meaning a new record. Find fills the form from a picked row through Getdata, Save
 * checks the input with ValidateData and then inserts through Setdata or updates through
 * UpdateData, and Delete removes the loaded row. After any save or delete, ClearForm puts the form
 * back into new-record state, and the optional parent form is told to reload its list. Each data
 * method opens and disposes its own data context, so no database state is held between calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
namespace GARLELIA.Brarorex
{
    public partial class frmDocument : TMaster
    {
        /// <summary>
        /// Parent form whose LoadDocument is called after a save or delete so its list shows the
        /// change; it stays null when the parameterless constructor is used, and those calls are
        /// then skipped.
        /// </summary>
        public frmUploadDocument objfrmDocument;
        #region " Windows Factory "
        public frmDocument()
        {
            // Any failure here is shown in a message box instead of being thrown, so the caller
            // still gets a form object.
            try
            {
                InitializeComponent();
                // Starts in the same "A" mode that ClearForm restores, matching the designer's
                // initial id text of "0".
                Authorization(129, "A");
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        public frmDocument(frmUploadDocument objDocument)
        {
            //
            // Required for Windows Form Designer support
            //
            try
            {
                InitializeComponent();
                Authorization(129, "A");
                // Set after Authorization, so if either earlier call throws, the parent reference
                // is not stored.
                objfrmDocument = objDocument;
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion
        #region " User Define Methods "
        /// <summary>
        /// Inserts a new row. btnok_Click only calls this while txtEdu_Id is "0", so on that path
        /// the key check is false and Docu_Req_Id keeps its default value.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext MISobj = new GARLELIADataContext())
            {
                Document_Required objDocument_Required = new Document_Required();
                if (!string.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                {
                    objDocument_Required.Docu_Req_Id = Convert.ToInt32(txtEdu_Id.Text);
                }
                if (!string.IsNullOrEmpty(txtDocument.Text))
                {
                    objDocument_Required.Document_Name = txtDocument.Text.Trim();
                }
                // The insert is queued and then written by SubmitChanges before the context is
                // disposed at the end of the using block.
                MISobj.Document_Requireds.InsertOnSubmit(objDocument_Required);
                MISobj.SubmitChanges();
            }
        }
        /// <summary>
        /// Loads the row whose key is in txtEdu_Id, overwrites its name and submits it. Non-numeric
        /// id text makes Convert.ToInt32 throw, and the exception reaches btnok_Click's handler. If
        /// no row matches, nothing is written.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext MISobj = new GARLELIADataContext())
            {
                Document_Required objDocument_Required = (from c in MISobj.Document_Requireds
                                                          where c.Docu_Req_Id == Convert.ToInt32(txtEdu_Id.Text)
                                                          select c).SingleOrDefault();
                if (objDocument_Required != null)
                {
                    if (!string.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                    {
                        objDocument_Required.Docu_Req_Id = Convert.ToInt32(txtEdu_Id.Text);
                    }
                    if (!string.IsNullOrEmpty(txtDocument.Text))
                    {
                        objDocument_Required.Document_Name = txtDocument.Text.Trim();
                    }
                    MISobj.SubmitChanges();
                }
            }
        }
        /// <summary>
        /// ClearForm runs first so stale text and errors are reset. Authorization is then switched
        /// to "E" and Delete is enabled, because a stored row is now loaded.
        /// </summary>
        protected void Getdata(Document_Required objDocument_Required)
        {
            ClearForm();
            Authorization(129, "E");
            btndelete.Enabled = true;
            txtEdu_Id.Text = objDocument_Required.Docu_Req_Id.ToString();
            if (!string.IsNullOrEmpty(objDocument_Required.Document_Name.ToString()))
            {
                txtDocument.Text = objDocument_Required.Document_Name.Trim();
            }
        }
        #endregion
        #region " Used Defind Events "
        /// <summary>
        /// Shows the list dialog modally, then reads Utility.id. A non-zero value is used to fetch
        /// and load the row, and it is reset to 0 only when that row exists.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails ls = new ListDetails(129, string.Empty);
                ls.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext MISobj = new GARLELIADataContext())
                    {
                        Document_Required objDocument_Required = (from c in MISobj.Document_Requireds
                                                                  where c.Docu_Req_Id == Convert.ToInt32(Utility.id)
                                                                  select c).SingleOrDefault();
                        if (objDocument_Required != null)
                        {
                            Getdata(objDocument_Required);
                            // Resetting the shared id means a later Find that picks nothing does
                            // not reload this record.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Asks for confirmation, then deletes the row whose key is in txtEdu_Id. On success the
        /// form is cleared and the parent list is reloaded.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult dlgResult = Message.UMessageBox.Show("Do you want to delete this Document ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
                if (dlgResult == DialogResult.Yes)
                {
                    using (GARLELIADataContext MISobj = new GARLELIADataContext())
                    {
                        Document_Required objDocument_Required = (from c in MISobj.Document_Requireds
                                                                   where c.Docu_Req_Id == Convert.ToInt32(txtEdu_Id.Text)
                                                                   select c).SingleOrDefault();
                        if (objDocument_Required != null)
                        {
                            MISobj.Document_Requireds.DeleteOnSubmit(objDocument_Required);
                            MISobj.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Document deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
                            if (objfrmDocument != null)
                            {
                                objfrmDocument.LoadDocument();
                            }
                        }

                    }
                }
            }
            catch
            {
                // The bare catch turns every failure, including a bad id or a database error, into
                // this one message.
                Message.UMessageBox.Show("Document cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ClearForm();

            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Save does nothing unless ValidateData passes. An id of "0" takes the insert path and any
        /// other id takes the update path.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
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
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
                    // Clearing after the message sets the id back to "0", so the next Save inserts
                    // again.
                    ClearForm();
                    if (objfrmDocument != null)
                    {
                        objfrmDocument.LoadDocument();
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Student Document", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        #endregion
        #region " User Defined Methods "
        /// <summary>
        /// Returns to new-record state: the "A" authorization mode, no error marks, Delete
        /// disabled, id "0" and a blank name.
        /// </summary>
        public void ClearForm()
        {
            Authorization(129, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtEdu_Id.Text = "0";
            txtDocument.Text = "";
        }
        /// <summary>
        /// Runs both checks and returns true only if neither one sets Flag.
        /// </summary>
        protected bool ValidateData()
        {
            bool Flag = false;
            errorProvider1.Clear();
            // Passes the table, the name column, the typed name, the key column and the current id
            // text to the shared duplicate check.
            if (Utility.IsDucplicateRecord("Document_Required", "Document_Name", txtDocument.Text, "Docu_Req_Id", txtEdu_Id.Text))
            {
                errorProvider1.SetError(this.txtDocument, txtDocument.Text + " already exist.Duplicate entry not allowed.");
                Flag = true;
            }
            // Runs after the duplicate check, so a blank name replaces any duplicate message on
            // the same control; for example, empty text shows "Please enter Document Name.".
            if (string.IsNullOrEmpty(txtDocument.Text))
            {
                errorProvider1.SetError(this.txtDocument, "Please enter Document Name.");
                Flag = true;
            }
            if (Flag)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
    }
}
