/*
 * Creates, edits and deletes job designation records for the current centre through a LINQ to SQL
 * data context. The hidden text box txtJobDesignationId holds the form's state: "0" means a new
 * record, and any other value is the id of the record loaded by Find. Save validates first, then
 * inserts or updates depending on that id. Find shows a list dialog and reads the chosen id back
 * from the shared Utility.id. When a job opening form opens this form, that form's designation
 * list is refilled after a successful save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public partial class frmJobDesignation : TMaster
    {
        #region Defined Variables

        /// <summary>
        /// Builds the controls and applies the starting authorization, with no calling form to
        /// refresh.
        /// </summary>
        public frmJobDesignation()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        /// <summary>
        /// Keeps the calling form so btnok_Click can refill its designation list after a save; with
        /// the other constructor this field stays null and that refresh is skipped.
        /// </summary>
        public frmJobDesignation(frmJobOpening objfrmJob_Opening)
        {
            InitializeComponent();
            LoadAllDropDown();
            objfrmJobOpening = objfrmJob_Opening; 
        }


        #endregion

        #region Defined Functions
        public void LoadAllDropDown()
        {
            // Calls the base form's Authorization with screen code 122 and mode "A", the same call
            // ClearForm makes; Getdata switches to mode "E" once a record is loaded.
            this.Authorization(122, "A");
        }

      
        #endregion

        #region User Defined Functions

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == true)
                {
                    // "0" is set by the designer and by ClearForm, and Getdata replaces it with a
                    // real id, so "0" selects an insert and any loaded id selects an update.
                    if (txtJobDesignationId.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }

                    // Shown after either an insert or an update; if either one throws, this
                    // message and the clearing below are skipped and the catch shows the exception
                    // text.
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "JobDesignation", Message.UMessageBox.AnimateStyle.FadeIn);

                    // Resets the id to "0", so the next save starts a new record instead of
                    // updating the one just saved.
                    ClearForm();
                    if (objfrmJobOpening != null)
                    {
                        // Refills the calling job opening form's list so it includes the name just
                        // saved.
                        objfrmJobOpening.FillJobDesignation();
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "JobDesignation", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult DR = Message.UMessageBox.Show("Do you want to delete this Job Designation ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "JobDesignation", Message.UMessageBox.AnimateStyle.FadeIn);
                // The delete button is enabled only after Getdata loads a record, so the id field
                // holds a loaded id here.
                if(DR==System.Windows.Forms.DialogResult.Yes)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        // SingleOrDefault gives null when no row matches, and then nothing is
                        // deleted and no message appears; it throws if more than one row matches.
                        JobDesignation result = (from c in db.JobDesignations
                                                 where c.JobDesignationId == Convert.ToInt32(txtJobDesignationId.Text)
                                                 select c).SingleOrDefault();
                        if (result != null)
                        {
                            db.JobDesignations.DeleteOnSubmit(result);
                            db.SubmitChanges();
                            ClearForm();

                            Message.UMessageBox.Show("JobDesignation deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "JobDesignations", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                    
                }
            }
            catch
            {
                 // Any failure here, whether from the query, Convert or SubmitChanges, gets this
                 // same message and the exception details are dropped.
                 Message.UMessageBox.Show("JobDesignations cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "JobDesignations", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails objLst = null;
                // The filter limits the list to rows of the current centre; after the modal dialog
                // closes, a nonzero Utility.id is taken as the chosen record's id.
                objLst = new ListDetails(122, "JobDesignation.Centre_Id=" + Utility.Centre_Id);
                objLst.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        JobDesignation result = (from c in db.JobDesignations
                                                 where c.JobDesignationId == Convert.ToInt32(Utility.id)
                                                 select c).SingleOrDefault();
                        if (result != null)
                        {
                            Getdata(result);
                            // Resets the shared id after loading, so a later Find that picks
                            // nothing does not reload this record.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "JobDesignation", Message.UMessageBox.AnimateStyle.FadeIn);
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
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "JobDesignation", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion 
          protected bool ValidateData()
          {
              // The flag gathers both checks so each one runs; since SetError on the same control
              // replaces the earlier text, an empty name shows "Please enter Job Designation"
              // rather than the duplicate message.
              bool flag = false;
              errorProvider1.Clear();
              // Passes the table, name column, typed name, id column and current id; a true result
              // blocks the save.
              if (Utility.IsCentreDucplicateRecord("JobDesignation", "JobDesignationName", txtJobDesignation.Text, "JobDesignationId", txtJobDesignationId.Text))
              {
                  flag = true;
                  errorProvider1.SetError(txtJobDesignation, txtJobDesignation.Text + " already exist.Duplicate entry not allowed.");
              }
              if (string.IsNullOrEmpty(txtJobDesignation.Text))
              {
                  flag = true;
                  errorProvider1.SetError(txtJobDesignation, "Please enter Job Designation ");
              }
              
              if (flag)
                  return false;
              else
                  return true;
          }


                /// <summary>
                /// Inserts a new row; from btnok_Click the id is always "0" here, so
                /// JobDesignationId is left at its default for the database to fill.
                /// </summary>
                public void Setdata()
                {
                    
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        JobDesignation objJobDesignation = new JobDesignation();
                        if (!string.IsNullOrEmpty(txtJobDesignationId.Text) && txtJobDesignationId.Text != "0")
                        {
                            objJobDesignation.JobDesignationId = Convert.ToInt32(txtJobDesignationId.Text);
                        }
                        // Ties the row to the current centre, the same Utility.Centre_Id that Find
                        // filters on.
                        objJobDesignation.Centre_Id = Utility.Centre_Id;

                        if (!string.IsNullOrEmpty(txtJobDesignation.Text))
                        {
                            objJobDesignation.JobDesignationName = txtJobDesignation.Text.Trim();
                        }
                        

                        objJobDesignation.LastUpdated_By = Utility.UserId;
                        objJobDesignation.Last_Updated_Date = System.DateTime.Now;

                        // InsertOnSubmit only queues the row; SubmitChanges writes it, and its
                        // exceptions propagate to btnok_Click's catch.
                        db.JobDesignations.InsertOnSubmit(objJobDesignation);
                        db.SubmitChanges();
                    }
                   
                    
                }
                /// <summary>
                /// Reloads the row by the id in the form, overwrites the name and the last-updated
                /// user and time, then submits; if no row matches, nothing is written.
                /// </summary>
                public void UpdateData()
                {
                    
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        JobDesignation objJobDesignation = (from c in db.JobDesignations
                                                 where c.JobDesignationId == Convert.ToInt32(txtJobDesignationId.Text)
                                                 select c).SingleOrDefault();
                        if (objJobDesignation != null)
                        {
                            if (!string.IsNullOrEmpty(txtJobDesignationId.Text) && txtJobDesignationId.Text != "0")
                            {
                                objJobDesignation.JobDesignationId = Convert.ToInt32(txtJobDesignationId.Text);
                            }
                            if (!string.IsNullOrEmpty(txtJobDesignation.Text))
                            {
                                objJobDesignation.JobDesignationName = txtJobDesignation.Text.Trim();
                            }
                            objJobDesignation.LastUpdated_By = Utility.UserId;
                            objJobDesignation.Last_Updated_Date = System.DateTime.Now;

                            db.SubmitChanges();
                        }
                    }
                }

                /// <summary>
                /// ClearForm must run first because it restores mode "A" and disables delete; the
                /// edit mode and delete button are set after it so they are not undone.
                /// </summary>
                protected void Getdata(JobDesignation objCategory)
                {
                    
                    ClearForm();
                    Authorization(122, "E");
                    btndelete.Enabled = true;
                    txtJobDesignationId.Text = objCategory.JobDesignationId.ToString();
                    txtJobDesignation.Text = objCategory.JobDesignationName;

                }
                /// <summary>
                /// Returns the form to the new-record state: add mode, no error marks, delete
                /// disabled, id "0" and an empty name.
                /// </summary>
                public void ClearForm()
                {
                    
                    Authorization(122, "A");   
                    
                    errorProvider1.Clear();
                    btndelete.Enabled = false;                   
                    txtJobDesignationId.Text = "0";
                    txtJobDesignation.Text = "";

                }

                /// <summary>
                /// Opens the centre selection dialog modally and passes this form to it.
                /// </summary>
                private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
                {
                    frmCenterSelection ObjCenter = new frmCenterSelection(this);
                    ObjCenter.ShowDialog();
                }
    }
}
