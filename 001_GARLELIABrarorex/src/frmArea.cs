/*
 * A WinForms screen that adds, edits, deletes and looks up Area records for the current centre,
 * opening a new GARLELIADataContext for each database step. The hidden txtEdu_Id box carries the
 * record key: "0" marks a new record, so btnok_Click inserts through Setdata, and any other value
 * sends it to UpdateData. btnfind_Click opens a ListDetails picker whose choice comes back through
 * the shared Utility.id, and Getdata loads that record into the form. ClearForm puts the form back
 * into add mode. After a save or delete, an owning frmEnquiry, if one was given, reloads its
 * areas.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    public partial class frmArea : TMaster
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so the reload calls after save
        /// and delete are skipped.
        /// </summary>
        public frmEnquiry objEnquiry;
        public frmArea()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        public void LoadAllDropDown()
        {
            // Uses the same Authorization call as ClearForm, so a new form starts in the same
            // add-mode state that ClearForm restores.
            Authorization(115, "A");
        }
        
        public frmArea(frmEnquiry objEnq)
        {
            InitializeComponent();
            // The owner is stored before LoadAllDropDown runs, so it is set for the whole life of
            // the form.
            objEnquiry = objEnq;
            LoadAllDropDown();
        }
        /// <summary>
        /// Set data to database
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext dataContext = new GARLELIADataContext())
            {
                Area objArea = new Area();
                // btnok_Click calls Setdata only when the key is "0", so on that path this branch
                // is skipped and AreaId keeps its default.
                if (!string.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                {
                    objArea.AreaId = Convert.ToInt32(txtEdu_Id.Text);
                }

                // The record is stamped with the current centre, which is the same value
                // btnfind_Click uses to filter the picker list.
                objArea.Centre_Id = Utility.Centre_Id;

                // ValidateData has already rejected an empty name before a save gets here.
                if (!string.IsNullOrEmpty(txtAreaName.Text))
                {
                    objArea.AreaName = txtAreaName.Text.Trim();
                }

                objArea.LastUpdated_By = Utility.UserId;
                objArea.Last_Updated_Date = DateTime.Now;

                dataContext.Areas.InsertOnSubmit(objArea);

                dataContext.SubmitChanges();
            }
        }

        public void UpdateData()
        {
            using (GARLELIADataContext dataContext = new GARLELIADataContext())
            {
                // The key is parsed from the hidden box, and SingleOrDefault returns null when no
                // row matches. In that case nothing is written and the method returns without an
                // error.
                Area objArea = dataContext.Areas.Where(c => c.AreaId == Convert.ToInt32(txtEdu_Id.Text)).SingleOrDefault();
                if (objArea != null)
                {

                    if (!string.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                    {
                        objArea.AreaId = Convert.ToInt32(txtEdu_Id.Text);
                    }
                    if (!string.IsNullOrEmpty(txtAreaName.Text))
                    {
                        objArea.AreaName = txtAreaName.Text.Trim();
                    }
                    objArea.LastUpdated_By = Utility.UserId;
                    objArea.Last_Updated_Date = DateTime.Now;

                    dataContext.SubmitChanges();
                }

            }
        }
        /// <summary>
        /// get data for Edition
        /// </summary>
        protected void Getdata(Area objArea)
        {
            // ClearForm first resets the form to add mode, and then the form switches to mode "E"
            // with Delete enabled for the loaded record.
            ClearForm();
            Authorization(115, "E");
            btndelete.Enabled = true;
            txtEdu_Id.Text = objArea.AreaId.ToString();
            if (!string.IsNullOrEmpty(objArea.AreaName.ToString()))
            {
                txtAreaName.Text =objArea.AreaName.Trim();
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker reports its choice through Utility.id, and a value of 0 after the
                // dialog closes means nothing was chosen.
                ListDetails objList = new ListDetails(115, "Area.Centre_Id=" + Utility.Centre_Id);
                objList.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        Area objArea = dataContext.Areas.Where(c => c.AreaId == Convert.ToInt32(Utility.id)).SingleOrDefault();

                        if (objArea != null)
                        {
                            Getdata(objArea);
                            // Utility.id is reset only when the record was found, so a stale id
                            // survives if the lookup fails.
                            Utility.id = 0;
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Area/Location", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
           
            try
            {
                DialogResult result = UMessageBox.Show("Do you want to delete this Area/Location ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Area/Location", UMessageBox.AnimateStyle.FadeIn);
                if (result == DialogResult.Yes)
                {
                    using (GARLELIADataContext dataContext = new GARLELIADataContext())
                    {
                        Area objArea = dataContext.Areas.Where(c => c.AreaId == Convert.ToInt32(txtEdu_Id.Text)).SingleOrDefault();
                        if (objArea != null)
                        {
                           
                            // An area that still has related enquiries is kept, and only the
                            // refusal message is shown.
                            if (objArea.Enquiries != null && objArea.Enquiries.Count > 0)
                            {
                                UMessageBox.Show("Area/Location cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Area/Location", UMessageBox.AnimateStyle.FadeIn);
                            }
                            else
                            {
                                dataContext.Areas.DeleteOnSubmit(objArea);
                                dataContext.SubmitChanges();
                                ClearForm();
                                UMessageBox.Show("Area/Location deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Area/Location", UMessageBox.AnimateStyle.FadeIn);
                                // The owning enquiry form reloads its areas so that the deleted
                                // entry no longer appears there.
                                if (objEnquiry != null)
                                {
                                    objEnquiry.LoadArea();
                                }
                            }
                        }
                    }

                }
            }
            catch
            {
                UMessageBox.Show("Area/Location cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Area/Location", UMessageBox.AnimateStyle.FadeIn);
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
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Area/Location", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // "0" is the add-mode marker that ClearForm writes, and a key loaded by
                    // Getdata sends the save to UpdateData.
                    if (txtEdu_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Area/Location", UMessageBox.AnimateStyle.FadeIn);
                    // Clearing after the save returns the form to add mode, so a second Save click
                    // inserts a new row instead of updating the last one.
                    ClearForm();
                    if (objEnquiry != null)
                    {
                        objEnquiry.LoadArea();
                    }
                }

            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Areae", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Clear all controls
        /// </summary>
        public void ClearForm()
        {
            // Applies the add-mode authorization again, which undoes the "E" mode set by Getdata.
            Authorization(115, "A");
            
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // Resetting the key to "0" is what makes the next save an insert.
            txtEdu_Id.Text = "0";
            txtAreaName.Text = "";
        }
        /// <summary>
        /// validate the data before save or update
        /// </summary>
        protected bool ValidateData()
        {
            bool val = false;
            errorProvider1.Clear();

            // The duplicate check gets the table, name column, entered name, key column and
            // current key.
            if (Utility.IsCentreDucplicateRecord("Area", "AreaName", txtAreaName.Text, "AreaId", txtEdu_Id.Text))
            {
                errorProvider1.SetError(txtAreaName, txtAreaName.Text + " already exist.Duplicate entry not allowed.");
                val = true;
            }
            // Both checks always run. If both fail, this message replaces the duplicate message,
            // because the ErrorProvider keeps one error per control.
            if (string.IsNullOrEmpty(txtAreaName.Text))
            {
                errorProvider1.SetError(txtAreaName, "Please enter Areae Name.");
                val = true;
            }


            // The method returns true only when neither check set the flag.
            if (val)
                return false;
            else
                return true;
        }

        private void frmArea_Load(object sender, EventArgs e)
        {
            // Focus is set within the body panel when the form loads.
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The centre selection dialog gets this form as its owner and runs modally.
            frmCenterSelection frm = new frmCenterSelection(this);
            frm.ShowDialog();
        }
      
    }
}
