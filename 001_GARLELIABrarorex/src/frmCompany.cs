/*
 * Maintains the working centre's list of companies by name. A hidden id box holds "0" for a new
 * company or the id loaded by Find, and saving inserts or updates according to that value.
 * btnfind_Click opens a list dialog and reads the chosen id back from the shared Utility.id.
 * ClearForm resets the id to "0" and disables Delete, so after each save, delete or refresh the
 * next save is an insert.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Company master (Placement > Company): the companies of the centre that offer job openings.
    /// </summary>
    public partial class frmCompany : TMaster
    {
        public frmCompany()
        {
            InitializeComponent();
            ClearForm();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                // The id decides insert or update. For example, after Find loads company 12, Id is
                // 12 and that row is fetched and changed; with "0" a new Company is created.
                int Id = Convert.ToInt32(txtCompanyId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Company objCompany = Id == 0 ? new Company() : objGARLELIADataContext.Companies.Single(c => c.CompanyId == Id);
                    objCompany.CompanyName = txtCompanyName.Text.Trim();
                    // The working centre is written on both insert and update.
                    objCompany.Centre_Id = Utility.Centre_Id;
                    if (Id == 0)
                        objGARLELIADataContext.Companies.InsertOnSubmit(objCompany);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Company", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Company", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Company?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Company", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                // Delete is disabled by ClearForm and enabled only after Find loads a company, so
                // Id is normally a real id. Any failure, including a missing row, shows the
                // generic message below.
                int Id = Convert.ToInt32(txtCompanyId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    objGARLELIADataContext.Companies.DeleteOnSubmit(objGARLELIADataContext.Companies.Single(c => c.CompanyId == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Company deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Company", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Company cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Company", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Zeroing first lets a 0 after the dialog mean nothing was chosen.
            Utility.id = 0;
            // The filter limits the list to the working centre's companies.
            new ListDetails(Utility.PlacementCompany, "Company.Centre_Id=" + Utility.Centre_Id).ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Company objCompany = objGARLELIADataContext.Companies.Single(c => c.CompanyId == Utility.id);
                // ClearForm runs before the fields are filled and before the "E" authorization, so
                // its reset does not overwrite the loaded company.
                ClearForm();
                Authorization(Utility.PlacementCompany, "E");
                btndelete.Enabled = true;
                txtCompanyId.Text = objCompany.CompanyId.ToString();
                txtCompanyName.Text = objCompany.CompanyName;
            }
            // Reset again so later readers of the shared Utility.id do not pick up this company.
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            // Only one error is shown at a time. The duplicate check runs only on a non-empty
            // trimmed name and also passes the hidden id, which is "0" for a new company.
            if (string.IsNullOrEmpty(txtCompanyName.Text.Trim()))
                errorProvider1.SetError(txtCompanyName, "Please enter Company.");
            else if (Utility.IsCentreDucplicateRecord("Company", "CompanyName", txtCompanyName.Text.Trim(), "CompanyId", txtCompanyId.Text))
                errorProvider1.SetError(txtCompanyName, txtCompanyName.Text + " already exist.Duplicate entry not allowed.");
            else
                return true;
            return false;
        }

        public void ClearForm()
        {
            Authorization(Utility.PlacementCompany, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtCompanyId.Text = "0";
            txtCompanyName.Text = "";
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
