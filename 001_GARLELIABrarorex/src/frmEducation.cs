/*
 * Maintains Education records through one form. The hidden txtEdu_Id box is the shared state: "0"
 * means a new record, and any other value is the key of the record loaded by Find. Find opens a
 * list dialog and passes the chosen row to Getdata. Save validates, then inserts when the key is
 * "0" and updates otherwise. Delete removes the row only if no enquiry references it. After a
 * successful save or delete, the form clears itself and refreshes the education list of the
 * enquiry form passed to the constructor, if there is one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Data;
using Message;
namespace GARLELIA.Brarorex
{
    public partial class frmEducation : TMaster
    {
        public frmEducation()
        {
            InitializeComponent();
            Authorization(6, "A");

        }
        /// <summary>
        /// This overload is used when the form is opened from an enquiry form. It keeps that form
        /// so saves and deletes can call its LoadEducation.
        /// </summary>
        public frmEducation(frmEnquiry objEnq)
        {
            InitializeComponent();
            objEnquiry = objEnq;
            Authorization(6, "A");

        }
        /// <summary>
        /// Stays null when the parameterless constructor is used, so both btnok_Click and
        /// btndelete_Click check it before refreshing.
        /// </summary>
        public frmEnquiry objEnquiry;
         
        /// <summary>
        /// Save
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext Con = new GARLELIADataContext())
            {
                Education objEducation = new Education();

                // The key is copied only when it is non-zero. btnok_Click calls Setdata only when
                // the text is "0", so on that path Edu_Id is left unassigned here.
                if (!string.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                {
                    objEducation.Edu_Id = Convert.ToInt32(txtEdu_Id.Text);
                }
                // ValidateData rejects an empty name before btnok_Click reaches this method.
                if (!string.IsNullOrEmpty(txtEduName.Text))
                {
                    objEducation.EduName = txtEduName.Text.Trim();
                }

                objEducation.LastUpdated_By = Utility.UserId;
                objEducation.Last_Updated_Date = DateTime.Now;
                // The new row is queued on this context and written by SubmitChanges before the
                // context is disposed.
                Con.Educations.InsertOnSubmit(objEducation);
                Con.SubmitChanges();

            }

        }
        /// <summary>
        /// Update
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext Con = new GARLELIADataContext())
            {
                // Convert.ToInt32 throws on non-numeric text, and btnok_Click shows that
                // exception's message. If no row has this key, SingleOrDefault returns null and
                // nothing is written.
                Education objEducation = Con.Educations.Where(c => c.Edu_Id == Convert.ToInt32(txtEdu_Id.Text)).SingleOrDefault();
                if (objEducation != null)
                {
                    if (!string.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                    {
                        // This reassigns the same key the row was just found by, so the key itself
                        // never changes.
                        objEducation.Edu_Id = Convert.ToInt32(txtEdu_Id.Text);
                    }
                    if (!string.IsNullOrEmpty(txtEduName.Text))
                    {
                        objEducation.EduName = txtEduName.Text.Trim();
                    }

                    objEducation.LastUpdated_By = Utility.UserId;
                    objEducation.Last_Updated_Date = DateTime.Now;
                    Con.SubmitChanges();
                }
            }
        }


        /// <summary>
        /// Get Education details from database and display in control.
        /// </summary>
        protected void Getdata(Education objEducation)
        {
            // ClearForm runs first, so leftover values and error marks are removed before the
            // record's values are written. Authorization(6, "E") then replaces the "A" call that
            // ClearForm made. Delete is enabled only while a record is loaded.
            ClearForm();
            Authorization(6, "E");
            btndelete.Enabled = true;
            txtEdu_Id.Text = objEducation.Edu_Id.ToString();
            // If the name is empty, the box keeps the "" that ClearForm set.
            if (!string.IsNullOrEmpty(objEducation.EduName.ToString()))
            {
                txtEduName.Text = objEducation.EduName.Trim(); ;
            }



        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails lstdetails = new ListDetails(6, string.Empty);
                lstdetails.ShowDialog();
                // The code treats 0 as no selection. Utility.id is reset to 0 only after a
                // matching record has been loaded.
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext Con = new GARLELIADataContext())
                    {
                        Education objEducation = Con.Educations.Where(c => c.Edu_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objEducation != null)
                        {
                            Getdata(objEducation);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Education", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = UMessageBox.Show("Do you want to delete this Education ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Education", UMessageBox.AnimateStyle.FadeIn);
                if (result == DialogResult.Yes)
                {
                    using (GARLELIADataContext Con = new GARLELIADataContext())
                    {
                        Education objEducation = Con.Educations.Where(c => c.Edu_Id == Convert.ToInt32(txtEdu_Id.Text)).SingleOrDefault();
                        if (objEducation != null)
                        {
                            // The reference check comes before DeleteOnSubmit, so a referenced
                            // education is never queued for deletion.
                            if (objEducation.Enquiries != null && objEducation.Enquiries.Count > 0)
                            {
                                UMessageBox.Show("Education cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Education", UMessageBox.AnimateStyle.FadeIn);

                            }
                            else
                            {
                                Con.Educations.DeleteOnSubmit(objEducation);
                                Con.SubmitChanges();
                                ClearForm();

                                UMessageBox.Show("Education deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Education", UMessageBox.AnimateStyle.FadeIn);
                                if (objEnquiry != null)
                                {
                                    objEnquiry.LoadEducation();
                                }
                            }
                        }
                    }
                }
            }  
                catch
                {
                    // Any exception, including a failed SubmitChanges, shows the same text as the
                    // reference check, and the exception detail is not shown.
                    UMessageBox.Show("Education cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Education", UMessageBox.AnimateStyle.FadeIn);
                }
            }
        

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }
        /// <summary>
        /// Save and Update
        /// </summary>

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // For example, after Find loads Edu_Id 7 the box holds "7", so UpdateData
                    // runs. After ClearForm it holds "0", so Setdata inserts.
                    if (txtEdu_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();

                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Education", UMessageBox.AnimateStyle.FadeIn);
                    // Clearing after a save puts the form back into new-record mode, so the next
                    // Save inserts rather than updating the record just saved.
                    ClearForm();
                    if (objEnquiry != null)
                    {
                        objEnquiry.LoadEducation();
                    }
                }

            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Education", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void ClearForm()
        {
            // Setting the key back to "0" routes the next Save to Setdata. Delete stays disabled
            // until Find loads a record.
            Authorization(6, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtEdu_Id.Text = "0";
            txtEduName.Text = "";

        }
        /// <summary>
        /// Validating Duplicate Entry.
        /// </summary>
        #region "Functions"
        protected bool ValidateData()
        {
            bool ReturnValue = false;
            errorProvider1.Clear();
            // Both checks always run. The empty-name check comes second, and SetError keeps one
            // message per control, so for an empty name its message replaces the duplicate
            // message.
            if (Utility.IsDucplicateRecord("Education", "EduName", txtEduName.Text, "Edu_Id", txtEdu_Id.Text))
            {
                errorProvider1.SetError(txtEduName, txtEduName.Text + " already exist.Duplicate entry not allowed.");
                ReturnValue = true;
            }

            if (string.IsNullOrEmpty(txtEduName.Text))
            {


                errorProvider1.SetError(txtEduName, "Please enter Education Name.");
                ReturnValue = true;
            }
            // ReturnValue records that an error was found, so it is inverted here: the method
            // returns true only when the input passed both checks.
            if (ReturnValue)
                return false;
            else return true;
        }

        #endregion

        private void frmEducation_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }
      

        
    }
}
