/*
 * Maintains school/college (Centre) records through a Windows Forms screen backed by
 * GARLELIADataContext. The constructor fills the role and state lists; non-admin users then get
 * their own centre loaded, while admins start from an empty form. Saving runs btnok_Click, then
 * ValidateData, then Setdata. For a new record, the license key is decrypted and split on '?' into
 * code, name and end date, and these are checked and stored re-encrypted. The hidden txtCentre_Id
 * is the shared state: "0" means a new record, and delete and the terms-and-conditions links read
 * it. Saving the logged-in user's own centre also refreshes the tax settings cached in Utility.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using GARLELIA.Brarorex.Properties;
using System.Drawing;
using System.IO;
using GARLELIA.Brarorex.Message;
using GARLELIA.Brarorex.Data;
using System.Data.Linq;
namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Buttons such as btnok, btndelete, btnfind and btnrefresh, the panels pnBody and pnFooter,
    /// and Authorization are not declared in this class, so they come from TTemplate or its bases.
    /// </summary>
    public class frmCentreCourse : GARLELIA.Brarorex.TTemplate
    {
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblLicStar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label9;
        /// <summary>
        /// Shown and required only while the form holds a new record; Getdata hides it and
        /// ClearForm shows it again.
        /// </summary>
        internal System.Windows.Forms.TextBox txtLicenseKey;
        internal System.Windows.Forms.Label lblLicenseKey;
        private System.Windows.Forms.ComboBox cmbCentreRole;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtServiceTaxNo;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Preview of the logo; it is 150 x 80 pixels, and that is also the size the logo is
        /// redrawn to before storing.
        /// </summary>
        private System.Windows.Forms.PictureBox picStudent;
        private System.Windows.Forms.LinkLabel lnkAttachedStudent;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtName;
        internal System.Windows.Forms.TextBox txtShort_Name;
        internal System.Windows.Forms.Label label1;
        /// <summary>
        /// Hidden field holding the loaded centre's id, or "0" for a new record; saving, deleting
        /// and the terms links all read it.
        /// </summary>
        internal System.Windows.Forms.TextBox txtCentre_Id;
        internal System.Windows.Forms.TextBox txtAddress;
        internal System.Windows.Forms.Label Label5;
        private OpenFileDialog openFileDialog1;
        private LinkLabel lnkReceiptTNC;
        private LinkLabel lnkAddTNC;
        internal Label label42;
        private RadioButton rdoExclusive;
        private RadioButton rdoInclusive;
        internal Label label43;
        private Label lblValidTillDate;
        private Label lblValidTill;
        private LinkLabel linkLabel1;
        private RadioButton rdoNoTax;
        private RadioButton rdoApplyInvoiceTaxRate;
        private RadioButton rdoApplyCurrentTaxRate;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        internal Label label11;
        internal TextBox txtFontName;
        internal Label label35;
        internal ComboBox cmbState;
        internal Label label46;
        internal TextBox txtGSTRegistrationNo;
        #region "constructor"

        public frmCentreCourse()
        {
            try
            {
                InitializeComponent();
                // Getdata calls Authorization with the same number and "E" once a record is
                // loaded; ClearForm repeats this "A" call.
                Authorization(4, "A");
                FillCentreRole();
                FillState();
                // Non-admins only ever see the centre held in Utility.Centre_Id. If no row
                // matches, SingleOrDefault gives null, and reading its members in Getdata throws,
                // which the catch below reports.
                if (Utility.IsAdminUser == false)
                {
                    using (GARLELIADataContext objADataContext = new GARLELIADataContext())
                    {
                        Centre objCentre = objADataContext.Centres.Where(c => c.Centre_Id == Utility.Centre_Id).SingleOrDefault();
                        this.Getdata(objCentre);
                    }
                }
                else
                {       
                    // Admins start on a blank form with an editable name.
                    txtName.ReadOnly = false;
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }

        }
        #endregion

        #region "User Defined Function"

        /// <summary>
        /// Used To Fill CentreRole Combo-Box
        /// </summary>
        protected void FillCentreRole()
        {
            // Both branches run the same query; the only difference is that non-admins get a
            // disabled combo. ClearForm later sets Enabled again by role.
            if (Utility.IsAdminUser)
            { 
            Utility.LoadCombo(cmbCentreRole, "Select CentreRoleId,CentreRoleName from CentreRole Order by CentreRoleName");
            }
            else
            {
                Utility.LoadCombo(cmbCentreRole, "Select CentreRoleId,CentreRoleName from CentreRole Order by CentreRoleName");
                cmbCentreRole.Enabled = false;
            }
        }
               
        /// <summary>
        /// Preselects Utility.StateId; ClearForm and Getdata later overwrite this selection.
        /// </summary>
        protected void FillState()
        {
            Utility.LoadCombo(cmbState, "Select [StateId],[StateName] from [dbo].[State] Order by [StateName]");
            cmbState.SelectedValue = Utility.StateId;

        }


        /// <summary>
        /// Used To define Set Data
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext ctx = new GARLELIADataContext())
            {
                CatlogIndex objLog = new CatlogIndex();
                // For a new record, the decrypted license splits into token 0 = code, token 1 =
                // name, token 2 = end date. Example: code S1, name North, end date D gives
                // Configuration = encrypted "S1?North" and Windows = encrypted "S1?D". For an
                // existing record objLog keeps its defaults.
                if (string.IsNullOrEmpty(txtCentre_Id.Text) == true || txtCentre_Id.Text == "0")
                {
                    string decLicense = Utility.DecryptTripleDES(txtLicenseKey.Text);
                    string[] tokens = decLicense.Split('?');
                    string Short_Name = tokens[0];
                    string Name = tokens[1];
                    string endDate = tokens[2];
                    objLog.Configuration = Utility.EncryptTripleDES(Short_Name + "?" + Name);
                    objLog.Windows = Utility.EncryptTripleDES(Short_Name + "?" + endDate);
                    objLog.Is_valid = true;                    
                }
            // An empty array, not null, is passed when no logo is set.
            byte[] imageData=new byte[0];
            if (picStudent.Image != null)
                {
                    // Stretches the logo onto a fixed 150 x 80 canvas whatever its aspect ratio,
                    // then encodes it as JPEG bytes.
                    Bitmap objBitmap = new Bitmap(150, 80);
                    Graphics g = Graphics.FromImage(objBitmap);
                    g.DrawImage(picStudent.Image, 0, 0, 150, 80);
                    g.Dispose();

                    imageData = ConvertImageToBytes(objBitmap);
                }
                // Maps the radio buttons to stored codes: current rate = 1, invoice rate = 2, no
                // tax = 0. If none is checked the value stays 0.
                int IsTaxApplicable = 0;
                if (rdoApplyCurrentTaxRate.Checked == true)
                {
                    IsTaxApplicable = 1;
                }
                else if (rdoApplyInvoiceTaxRate.Checked == true)
                {
                    IsTaxApplicable = 2;
                }
                else if (rdoNoTax.Checked == true)
                {
                    IsTaxApplicable = 0;
                }

                // A blank box stores null. Whitespace-only text passes the check and is stored as
                // an empty string after Trim.
                string FontFamily = null;

                if (txtFontName.Text != "")
                {
                    FontFamily = txtFontName.Text.Trim();
                }


                // An unselected state or role combo has a null SelectedValue, which
                // Convert.ToInt32 turns into 0. The tax method is 'E' when Exclusive is checked
                // and 'I' otherwise.
                int _Centre_Id= ctx.InsertCentre(Convert.ToInt32( txtCentre_Id.Text), txtShort_Name.Text.Trim(), txtName.Text.Trim(), txtAddress.Text.Trim(), imageData, Utility.UserId, DateTime.Now, txtServiceTaxNo.Text, IsTaxApplicable, Convert.ToInt32(cmbCentreRole.SelectedValue),objLog.Configuration,objLog.Windows,objLog.Is_valid,rdoExclusive.Checked==true?'E':'I',FontFamily,Convert.ToInt32(cmbState.SelectedValue),txtGSTRegistrationNo.Text.Trim());
                ctx.SubmitChanges();
                // The Utility tax settings are session-wide, so they are refreshed only when the
                // saved centre is the one the user is logged into.
                if(Utility.Centre_Id==_Centre_Id)
                {
                    if (rdoApplyCurrentTaxRate.Checked == true)
                    {
                        Utility.IsTaxApplicable = 1;
                    }
                    else if (rdoApplyInvoiceTaxRate.Checked == true)
                    {
                        Utility.IsTaxApplicable =2;
                    }
                    else if (rdoNoTax.Checked == true)
                    {
                        Utility.IsTaxApplicable = 0;
                    }
                    if(rdoExclusive.Checked==true)
                        Utility.IsTaxMethod="E";
                    else
                         Utility.IsTaxMethod = "I";
                }
            }
        }

        /// <summary>
        /// Used To define Get Data
        /// </summary>
        protected void Getdata(Centre objCentre)
        {
            ClearForm();
            Authorization(4, "E");
            if (Utility.IsAdminUser==true)
            {
                btndelete.Visible = true;
                btnfind.Visible = true;
                btnrefresh.Visible = true;
                txtName.ReadOnly = false;
            }
            else
            {
                btndelete.Visible = false;
                btnfind.Visible = false;
                btnrefresh.Visible = false;
                txtName.ReadOnly = true;
            }
            // A TaxMethod other than 'E' or 'I' leaves the Exclusive default from ClearForm.
            if(objCentre.TaxMethod=='E')
            {
                rdoExclusive.Checked=true;
            }
            else if(objCentre.TaxMethod=='I')
            {
                rdoInclusive.Checked=true;
            }
            // This runs after the admin branch, so name and code are read-only for every loaded
            // record whatever the role.
            txtName.ReadOnly = true;
            txtShort_Name.ReadOnly = true;
            // The license is needed only when creating a record. The terms links appear here
            // because they need a saved, non-zero id.
            lblLicenseKey.Visible = false;
            txtLicenseKey.Visible = false;
            lblLicStar.Visible = false;
            lnkAddTNC.Visible = true;
            lnkReceiptTNC.Visible = true;
            linkLabel1.Visible = true;
            txtCentre_Id.Text = objCentre.Centre_Id + "";
            if((!string.IsNullOrEmpty(objCentre.Short_Name.ToString())))
            {
                txtShort_Name.Text = objCentre.Short_Name.Trim();
            }
            txtServiceTaxNo.Text = objCentre.ServiceTaxNo;
            if ((!string.IsNullOrEmpty(objCentre.Name.ToString())))
            {
                txtName.Text = objCentre.Name.Trim();
            }

            if ((!string.IsNullOrEmpty(objCentre.Address.ToString())))
            {
                txtAddress.Text = objCentre.Address.Trim();
            }


            if (objCentre.FontFamily != null)
            {
                txtFontName.Text = Convert.ToString(objCentre.FontFamily).Trim();
            }   
            
           
            // With no role, the combo is left empty, and ValidateData will block saving until one
            // is chosen.
            if (objCentre.CentreRole!= null  )
            {
                cmbCentreRole.SelectedValue = objCentre.CentreRole.CentreRoleId;
            }
            else
            {
                cmbCentreRole.SelectedIndex = -1;
            }


            if (objCentre.StateId != null)
            {
                cmbState.SelectedValue = objCentre.StateId;
            }
            else
            {
                cmbState.SelectedIndex = -1;
            }


            if (objCentre.GSTIN != null)
            {
                txtGSTRegistrationNo.Text = Convert.ToString(objCentre.GSTIN);
            }
            else
            {
                txtGSTRegistrationNo.Text = "";
            }


            picStudent.ImageLocation = string.Empty;
            // A null or zero-length logo clears the picture instead of decoding it.
            if (objCentre.Logo != null && objCentre.Logo.Length != 0)
            {
                byte[] byData = new byte[0];

                byData = objCentre.Logo.ToArray();
                MemoryStream ms = new MemoryStream(byData);
                Image img = Image.FromStream(ms);

                picStudent.Image = img;
            }
            else
            {
                picStudent.Image = null;
                picStudent.ImageLocation = "";
            }


            lblValidTill.Visible = true;
            lblValidTillDate.Visible = true;
            // Reads the first CatlogIndex row's Windows value, which Setdata wrote as
            // "code?endDate", so token 1 is the end date. Because of .Date, the time part always
            // shows 12:00 AM.
            string _windowsLicensekey = Utility.DecryptTripleDES(objCentre.CatlogIndexes[0].Windows);
            string[] _tokens = _windowsLicensekey.Split('?');
            string _endDate = _tokens[1];
            lblValidTillDate.Text =Convert.ToDateTime(_endDate.ToString()).Date.ToString("dd-MMM-yyyy hh:mm tt");

            // A null IsTaxApplicable matches no branch and keeps the current-rate default from
            // ClearForm.
            if (objCentre.IsTaxApplicable == 0 && objCentre.IsTaxApplicable!=null )
            {
                rdoNoTax.Checked = true;
            }
            else if (objCentre.IsTaxApplicable == 1 && objCentre.IsTaxApplicable != null)
            {
                rdoApplyCurrentTaxRate.Checked = true;
            }
            else if (objCentre.IsTaxApplicable == 2 && objCentre.IsTaxApplicable != null)
            {
                rdoApplyInvoiceTaxRate.Checked = true;
            }
                  

        }

        /// <summary>
        /// Used To define Update Data
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext ctx = new GARLELIADataContext())
            {


                Centre objCentre = ctx.Centres.Where(c => c.Centre_Id == Convert.ToInt32(txtCentre_Id.Text)).SingleOrDefault();
                if (objCentre != null)
                {
                    // For any non-zero id, only the id itself is reassigned, so the stored name
                    // and code are not changed. They are copied only when the id text is empty or
                    // "0".
                    if (string.IsNullOrEmpty(txtCentre_Id.Text) == false && txtCentre_Id.Text != "0")
                    {

                        objCentre.Centre_Id = Convert.ToInt32(txtCentre_Id.Text);
                    }
                    else
                    {

                        objCentre.Name = txtName.Text.Trim();
                        objCentre.Short_Name = txtShort_Name.Text.Trim();
                    }
                    objCentre.Address = txtAddress.Text.Trim();
                    if (rdoApplyCurrentTaxRate.Checked == true)
                    {
                        objCentre.IsTaxApplicable = 1;
                    }
                    else if (rdoApplyInvoiceTaxRate.Checked == true)
                    {
                        objCentre.IsTaxApplicable = 2;
                    }
                    else if (rdoNoTax.Checked == true)
                    {
                        objCentre.IsTaxApplicable = 0;
                    }
                    objCentre.ServiceTaxNo = txtServiceTaxNo.Text;
                    objCentre.LastUpdated_By = 1;
                    objCentre.CentreRoleId = Convert.ToInt32(cmbCentreRole.SelectedValue);
                    objCentre.LastUpdated_Date = DateTime.Now;
                    if(rdoExclusive.Checked==true)
                        objCentre.TaxMethod = 'E';
                    else if(rdoInclusive.Checked==true)
                        objCentre.TaxMethod = 'I';
                    // With no picture, the existing stored logo is kept rather than cleared.
                    if (picStudent.Image != null)
                    {
                        Bitmap objBitmap = new Bitmap(150, 80);
                        Graphics g = Graphics.FromImage(objBitmap);
                        g.DrawImage(picStudent.Image, 0, 0, 150, 80);
                        g.Dispose();
                        objCentre.Logo = ConvertImageToBytes(objBitmap);
                    }
                    ctx.SubmitChanges();
                    if (Utility.Centre_Id==objCentre.Centre_Id)
                    {
                        // When the saved values are null, the cached settings fall back to tax
                        // code 1 and method "E".
                        Utility.IsTaxApplicable =objCentre.IsTaxApplicable==null?1:Convert.ToInt32(objCentre.IsTaxApplicable);
                        Utility.IsTaxMethod = objCentre.TaxMethod==null?"E":objCentre.TaxMethod.ToString();
                    }
                }
            }


        }
        #endregion

        #region "Event"
        private void btnok_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The form is cleared only after a successful save; on an exception the entered
                // values stay for correction.
                if (ValidateData() == true)
                {
                    this.Setdata();
                     
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Puts the form into new-record state: id "0", license key visible and marked required,
        /// terms links and validity date hidden, defaults of current tax rate and Exclusive. Delete
        /// stays hidden for admins until Getdata loads a record.
        /// </summary>
        private void ClearForm()
        {
            Authorization(4, "A");
            if (Utility.IsAdminUser)
            { 
            btndelete.Visible = false;
            btnfind.Visible = true;
            btnrefresh.Visible = true;
            cmbCentreRole.Enabled = true;
            }
            else
            {
                cmbCentreRole.Enabled = false;
                btndelete.Visible = false;
                btnfind.Visible = false;
                btnrefresh.Visible = false;
            }
            rdoApplyCurrentTaxRate.Checked = true;
            rdoApplyInvoiceTaxRate.Checked = false;
            rdoNoTax.Checked = false;
            txtName.ReadOnly = false;
            txtShort_Name.ReadOnly = false;
            lblLicenseKey.Visible = true;
            txtLicenseKey.Visible = true;
            txtLicenseKey.Text = "";
            cmbCentreRole.SelectedIndex = -1;
            cmbState.SelectedIndex = -1;
            txtCentre_Id.Text = "0";
            errorProvider1.Clear();
            txtServiceTaxNo.Text = "";
            txtName.Text = "";
            txtShort_Name.Text = "";
            txtAddress.Text = "";
            txtFontName.Text = "";
            txtGSTRegistrationNo.Text = "";
            picStudent.Image = null;
            lblLicStar.Visible = true;
            lnkAddTNC.Visible = false;
            linkLabel1.Visible = false;
            lnkReceiptTNC.Visible = false;
            rdoExclusive.Checked = true;
            lblValidTill.Visible = false;
            lblValidTillDate.Visible = false;
        }

        private void btndelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If no centre matches the id, nothing is deleted and no message is shown. Any
                // failure in the query or the delete is reported only with the generic
                // cannot-be-deleted message.
                DialogResult result = UMessageBox.Show("Do you want to delete this record ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "School/College", UMessageBox.AnimateStyle.FadeIn);
                if (result == DialogResult.Yes)
                {
                    using (GARLELIADataContext ctx = new GARLELIADataContext())
                    {
                        Centre objCentre = ctx.Centres.Where(c => c.Centre_Id == Convert.ToInt32(txtCentre_Id.Text)).SingleOrDefault();
                        if (objCentre != null)
                        {
                            ctx.Centres.DeleteOnSubmit(objCentre);
                            ctx.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("School/College deleted successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                UMessageBox.Show("This School/College cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, System.EventArgs e)
        {
            try
            {
                // ListDetails hands back the chosen id through Utility.id, where 0 means nothing
                // was picked.
                ListDetails ls = new ListDetails(4, string.Empty);
                ls.ShowDialog();

                if (Utility.id != 0)
                {
                    using (GARLELIADataContext ctx = new GARLELIADataContext())
                    {
                        Centre objCentre = ctx.Centres.Where(c => c.Centre_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        Getdata(objCentre);
                        // Reset so that a later search does not reload a stale selection.
                        Utility.id = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
        }


        /// <summary>
        /// Checks run in order and stop at the first failure, so only one error is flagged at a
        /// time. An oversized logo only asks the user and can be accepted.
        /// </summary>
        protected bool ValidateData()
        {
            errorProvider1.Clear();
            Image img = picStudent.Image;
            if (img != null)
            {
                if (img.Height > 80 || img.Width > 150)
                {
                    DialogResult result = UMessageBox.Show("Logo Size should be 150 X 80 Dimensions. Logo might not be display properly. Do you want to continue?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Users", UMessageBox.AnimateStyle.FadeIn);
                    if (result == DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            if (string.IsNullOrEmpty(txtName.Text))
            {
                errorProvider1.SetError(txtName, "Please enter School/College Name.");
                return (false);
            }


            if (string.IsNullOrEmpty(txtShort_Name.Text))
            {
                errorProvider1.SetError(txtShort_Name, "Please enter School/College Code.");
                return (false);
            }

            if (cmbCentreRole.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbCentreRole, "Please select School/College Role.");
                return (false);
            }

            
            // Passes the current id so the record being edited is not counted as its own
            // duplicate.
            if (Utility.IsDucplicateRecord("Centre", "Short_Name", txtShort_Name.Text, "Centre_Id", txtCentre_Id.Text))
            {
                errorProvider1.SetError(txtShort_Name, txtShort_Name.Text + " already exist.Duplicate entry not allowed.");
                return (false);
            }
           
            if (txtCentre_Id.Text == "0" )
            {
                if (string.IsNullOrEmpty(txtLicenseKey.Text))
                {
                    errorProvider1.SetError(txtLicenseKey, "Please enter License Key.");
                    return (false);
                }  
            }

            try
            {
                // For a new record, the license must decrypt to at least three '?'-separated
                // tokens. The code and name must equal the untrimmed textbox text exactly, case
                // included, and the end date must not be past. Example: license code S1 with "s1"
                // typed fails. Any decrypt, split or date parse error lands in the catch below.
                if (txtCentre_Id.Text == "0")
                {
                    string decLicense = Utility.DecryptTripleDES(txtLicenseKey.Text);
                    string[] tokens = decLicense.Split('?');
                    string Short_Name = tokens[0];
                    string Name = tokens[1];
                    string endDate = tokens[2];

                    if (txtCentre_Id.Text == "0")
                    {
                        if (Short_Name != txtShort_Name.Text || Name != txtName.Text || Convert.ToDateTime(endDate) < DateTime.Now)
                        {
                            errorProvider1.SetError(txtLicenseKey, "Invalid License key. Contact Examplesoft Solutions.");
                            return false;
                        }
                    }
                }

            }
            catch
            {
                errorProvider1.SetError(txtLicenseKey, "Invalid License key. Contact Examplesoft Solutions.");
                return false;
            }
            return true;
        }
        #endregion

        private void lnkAttachedStudent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only opens the dialog; the file is loaded in openFileDialog1_FileOk once the
                // user confirms.
                openFileDialog1.ShowDialog();

            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // The chosen file is resized to the picture box size before display. A file that
                // is not a readable image raises an exception, which is shown as a message.
                System.Drawing.Image image = System.Drawing.Image.FromFile(openFileDialog1.FileName);
                System.Drawing.Image thumbnail = GARLELIA.Brarorex.Utility.ResizeImage(image, new Size(picStudent.Width, picStudent.Height), true);
                MemoryStream fileStream = new MemoryStream();
                thumbnail.Save(fileStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                picStudent.Image = thumbnail;

            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Returns null for a null image. Otherwise it gets the bytes by writing the image as JPEG
        /// to "test.jpg" in the current working directory and reading that file back whole.
        /// </summary>
        public byte[] ConvertImageToBytes(System.Drawing.Image image)
        {
            if (image != null)
            {
                MemoryStream objmemoryStream = new System.IO.MemoryStream();
                using (MemoryStream ms = objmemoryStream)
                {
                    // Convert Image to byte[]
                 
                    try
                    {
                        image.Save("test.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    catch
                    {

                    }
                    Image imageIn = Image.FromFile("test.jpg", false);
                    imageIn.Dispose();
                    FileStream objfilestream = new FileStream("test.jpg", FileMode.Open, FileAccess.Read);
                    byte[] imageBytes = new byte[objfilestream.Length];
                    objfilestream.Read(imageBytes, 0, imageBytes.Length);
                    objfilestream .Close();
                    return imageBytes;
               }

           }
           else
            {
                return null;
           }
        }       


        private void frmCentreCourse_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(pnBody);            
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }  
        }

        /// <summary>
        /// This link and the two below it are visible only after Getdata has loaded a record, so
        /// they pass a real centre id to their dialogs.
        /// </summary>
        private void lnkAddTNC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmAdmissionTNC obj = new frmAdmissionTNC(Convert.ToInt32(txtCentre_Id.Text));
                obj.ShowDialog();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
                
        }

        /// <summary>
        /// Opens the receipt terms editor for the loaded centre.
        /// </summary>
        private void lnkReceiptTNC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmReceiptTNC obj = new frmReceiptTNC(Convert.ToInt32(txtCentre_Id.Text));
                obj.ShowDialog();
            }

                catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Opens the hall-ticket terms editor for the loaded centre.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                frmHallticketTNC obj = new frmHallticketTNC(Convert.ToInt32(txtCentre_Id.Text));
                obj.ShowDialog();
            }


            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "School/College", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void label35_Click(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls, sets the defaults (id "0", Exclusive and current tax
        /// rate checked, terms links and validity labels hidden) and wires the button, link and
        /// dialog event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFontName = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoApplyInvoiceTaxRate = new System.Windows.Forms.RadioButton();
            this.rdoApplyCurrentTaxRate = new System.Windows.Forms.RadioButton();
            this.rdoNoTax = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.rdoInclusive = new System.Windows.Forms.RadioButton();
            this.rdoExclusive = new System.Windows.Forms.RadioButton();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblValidTillDate = new System.Windows.Forms.Label();
            this.lblValidTill = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lnkReceiptTNC = new System.Windows.Forms.LinkLabel();
            this.lnkAddTNC = new System.Windows.Forms.LinkLabel();
            this.lblLicStar = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.lblLicenseKey = new System.Windows.Forms.Label();
            this.cmbCentreRole = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtServiceTaxNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.picStudent = new System.Windows.Forms.PictureBox();
            this.lnkAttachedStudent = new System.Windows.Forms.LinkLabel();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtShort_Name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCentre_Id = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label46 = new System.Windows.Forms.Label();
            this.txtGSTRegistrationNo = new System.Windows.Forms.TextBox();
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStudent)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblHead
            // 
            this.lblHead.Text = "School/College";
            // 
            // btnClose
            // 
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.btnrefresh.TabIndex = 150;
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.btnok.TabIndex = 26;
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.txtGSTRegistrationNo);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.cmbState);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtFontName);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.lblValidTillDate);
            this.groupBox1.Controls.Add(this.lblValidTill);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.lnkReceiptTNC);
            this.groupBox1.Controls.Add(this.lnkAddTNC);
            this.groupBox1.Controls.Add(this.lblLicStar);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtLicenseKey);
            this.groupBox1.Controls.Add(this.lblLicenseKey);
            this.groupBox1.Controls.Add(this.cmbCentreRole);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtServiceTaxNo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.picStudent);
            this.groupBox1.Controls.Add(this.lnkAttachedStudent);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.txtShort_Name);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCentre_Id);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(10, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 579);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "School/College";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(248, 234);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(46, 16);
            this.label35.TabIndex = 224;
            this.label35.Text = "State";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbState.Location = new System.Drawing.Point(397, 231);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(280, 24);
            this.cmbState.TabIndex = 223;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(247, 303);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.TabIndex = 190;
            this.label11.Text = "Select Default Font";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFontName
            // 
            this.txtFontName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFontName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFontName.Location = new System.Drawing.Point(397, 301);
            this.txtFontName.MaxLength = 50;
            this.txtFontName.Name = "txtFontName";
            this.txtFontName.Size = new System.Drawing.Size(280, 23);
            this.txtFontName.TabIndex = 189;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoApplyInvoiceTaxRate);
            this.groupBox3.Controls.Add(this.rdoApplyCurrentTaxRate);
            this.groupBox3.Controls.Add(this.rdoNoTax);
            this.groupBox3.Location = new System.Drawing.Point(397, 380);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(446, 53);
            this.groupBox3.TabIndex = 188;
            this.groupBox3.TabStop = false;
            // 
            // rdoApplyInvoiceTaxRate
            // 
            this.rdoApplyInvoiceTaxRate.AutoSize = true;
            this.rdoApplyInvoiceTaxRate.Location = new System.Drawing.Point(184, 20);
            this.rdoApplyInvoiceTaxRate.Name = "rdoApplyInvoiceTaxRate";
            this.rdoApplyInvoiceTaxRate.Size = new System.Drawing.Size(156, 20);
            this.rdoApplyInvoiceTaxRate.TabIndex = 185;
            this.rdoApplyInvoiceTaxRate.Text = "Apply Invoice Tax Rate";
            this.rdoApplyInvoiceTaxRate.UseVisualStyleBackColor = true;
            // 
            // rdoApplyCurrentTaxRate
            // 
            this.rdoApplyCurrentTaxRate.AutoSize = true;
            this.rdoApplyCurrentTaxRate.Checked = true;
            this.rdoApplyCurrentTaxRate.Location = new System.Drawing.Point(16, 19);
            this.rdoApplyCurrentTaxRate.Name = "rdoApplyCurrentTaxRate";
            this.rdoApplyCurrentTaxRate.Size = new System.Drawing.Size(159, 20);
            this.rdoApplyCurrentTaxRate.TabIndex = 184;
            this.rdoApplyCurrentTaxRate.TabStop = true;
            this.rdoApplyCurrentTaxRate.Text = "Apply Current Tax Rate";
            this.rdoApplyCurrentTaxRate.UseVisualStyleBackColor = true;
            // 
            // rdoNoTax
            // 
            this.rdoNoTax.AutoSize = true;
            this.rdoNoTax.Location = new System.Drawing.Point(348, 21);
            this.rdoNoTax.Name = "rdoNoTax";
            this.rdoNoTax.Size = new System.Drawing.Size(66, 20);
            this.rdoNoTax.TabIndex = 186;
            this.rdoNoTax.Text = "No Tax";
            this.rdoNoTax.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.rdoInclusive);
            this.groupBox2.Controls.Add(this.rdoExclusive);
            this.groupBox2.Location = new System.Drawing.Point(397, 332);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(446, 49);
            this.groupBox2.TabIndex = 187;
            this.groupBox2.TabStop = false;
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(171, 19);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(188, 16);
            this.label42.TabIndex = 180;
            this.label42.Text = "(Can be change in Admission)";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoInclusive
            // 
            this.rdoInclusive.AutoSize = true;
            this.rdoInclusive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoInclusive.Location = new System.Drawing.Point(95, 19);
            this.rdoInclusive.Name = "rdoInclusive";
            this.rdoInclusive.Size = new System.Drawing.Size(71, 18);
            this.rdoInclusive.TabIndex = 178;
            this.rdoInclusive.Text = "Inclusive";
            this.rdoInclusive.UseVisualStyleBackColor = true;
            // 
            // rdoExclusive
            // 
            this.rdoExclusive.AutoSize = true;
            this.rdoExclusive.Checked = true;
            this.rdoExclusive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdoExclusive.Location = new System.Drawing.Point(16, 19);
            this.rdoExclusive.Name = "rdoExclusive";
            this.rdoExclusive.Size = new System.Drawing.Size(73, 18);
            this.rdoExclusive.TabIndex = 179;
            this.rdoExclusive.TabStop = true;
            this.rdoExclusive.Text = "Exclusive";
            this.rdoExclusive.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(395, 553);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(223, 16);
            this.linkLabel1.TabIndex = 183;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Setup HallTicket Terms and Condition";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblValidTillDate
            // 
            this.lblValidTillDate.AutoSize = true;
            this.lblValidTillDate.ForeColor = System.Drawing.Color.Red;
            this.lblValidTillDate.Location = new System.Drawing.Point(547, 49);
            this.lblValidTillDate.Name = "lblValidTillDate";
            this.lblValidTillDate.Size = new System.Drawing.Size(0, 16);
            this.lblValidTillDate.TabIndex = 182;
            this.lblValidTillDate.Visible = false;
            // 
            // lblValidTill
            // 
            this.lblValidTill.AutoSize = true;
            this.lblValidTill.ForeColor = System.Drawing.Color.Red;
            this.lblValidTill.Location = new System.Drawing.Point(491, 48);
            this.lblValidTill.Name = "lblValidTill";
            this.lblValidTill.Size = new System.Drawing.Size(57, 16);
            this.lblValidTill.TabIndex = 181;
            this.lblValidTill.Text = "Valid Till";
            this.lblValidTill.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(248, 355);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(119, 16);
            this.label43.TabIndex = 177;
            this.label43.Text = "Default Tax Method";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkReceiptTNC
            // 
            this.lnkReceiptTNC.AutoSize = true;
            this.lnkReceiptTNC.Location = new System.Drawing.Point(395, 529);
            this.lnkReceiptTNC.Name = "lnkReceiptTNC";
            this.lnkReceiptTNC.Size = new System.Drawing.Size(210, 16);
            this.lnkReceiptTNC.TabIndex = 171;
            this.lnkReceiptTNC.TabStop = true;
            this.lnkReceiptTNC.Text = "Setup Receipt Terms and Condition";
            this.lnkReceiptTNC.Visible = false;
            this.lnkReceiptTNC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReceiptTNC_LinkClicked);
            // 
            // lnkAddTNC
            // 
            this.lnkAddTNC.AutoSize = true;
            this.lnkAddTNC.Location = new System.Drawing.Point(395, 507);
            this.lnkAddTNC.Name = "lnkAddTNC";
            this.lnkAddTNC.Size = new System.Drawing.Size(226, 16);
            this.lnkAddTNC.TabIndex = 170;
            this.lnkAddTNC.TabStop = true;
            this.lnkAddTNC.Text = "Setup Admission Terms and Condition";
            this.lnkAddTNC.Visible = false;
            this.lnkAddTNC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddTNC_LinkClicked);
            // 
            // lblLicStar
            // 
            this.lblLicStar.AutoSize = true;
            this.lblLicStar.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblLicStar.ForeColor = System.Drawing.Color.Red;
            this.lblLicStar.Location = new System.Drawing.Point(374, 477);
            this.lblLicStar.Name = "lblLicStar";
            this.lblLicStar.Size = new System.Drawing.Size(18, 19);
            this.lblLicStar.TabIndex = 167;
            this.lblLicStar.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(374, 448);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 19);
            this.label10.TabIndex = 166;
            this.label10.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(374, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 19);
            this.label8.TabIndex = 165;
            this.label8.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(374, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 19);
            this.label16.TabIndex = 164;
            this.label16.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(248, 404);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 16);
            this.label9.TabIndex = 44;
            this.label9.Text = "Tax Applicable";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.BackColor = System.Drawing.Color.White;
            this.txtLicenseKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicenseKey.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicenseKey.Location = new System.Drawing.Point(398, 475);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(280, 23);
            this.txtLicenseKey.TabIndex = 41;
            this.txtLicenseKey.TabStop = false;
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.AutoSize = true;
            this.lblLicenseKey.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseKey.Location = new System.Drawing.Point(256, 477);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Size = new System.Drawing.Size(74, 16);
            this.lblLicenseKey.TabIndex = 40;
            this.lblLicenseKey.Text = "License Key";
            this.lblLicenseKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCentreRole
            // 
            this.cmbCentreRole.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbCentreRole.FormattingEnabled = true;
            this.cmbCentreRole.Location = new System.Drawing.Point(398, 445);
            this.cmbCentreRole.Name = "cmbCentreRole";
            this.cmbCentreRole.Size = new System.Drawing.Size(280, 24);
            this.cmbCentreRole.TabIndex = 39;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(248, 448);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 16);
            this.label7.TabIndex = 38;
            this.label7.Text = "School/College Role";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(25, 507);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 16);
            this.label6.TabIndex = 37;
            this.label6.Text = "Service Tax No.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Visible = false;
            // 
            // txtServiceTaxNo
            // 
            this.txtServiceTaxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServiceTaxNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServiceTaxNo.Location = new System.Drawing.Point(129, 505);
            this.txtServiceTaxNo.MaxLength = 50;
            this.txtServiceTaxNo.Name = "txtServiceTaxNo";
            this.txtServiceTaxNo.Size = new System.Drawing.Size(71, 23);
            this.txtServiceTaxNo.TabIndex = 36;
            this.txtServiceTaxNo.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(651, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 16);
            this.label4.TabIndex = 35;
            this.label4.Text = "150 X 80";
            // 
            // picStudent
            // 
            this.picStudent.BackColor = System.Drawing.Color.White;
            this.picStudent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStudent.Location = new System.Drawing.Point(455, 141);
            this.picStudent.Name = "picStudent";
            this.picStudent.Size = new System.Drawing.Size(150, 80);
            this.picStudent.TabIndex = 34;
            this.picStudent.TabStop = false;
            // 
            // lnkAttachedStudent
            // 
            this.lnkAttachedStudent.AutoSize = true;
            this.lnkAttachedStudent.Location = new System.Drawing.Point(618, 176);
            this.lnkAttachedStudent.Name = "lnkAttachedStudent";
            this.lnkAttachedStudent.Size = new System.Drawing.Size(115, 16);
            this.lnkAttachedStudent.TabIndex = 33;
            this.lnkAttachedStudent.TabStop = true;
            this.lnkAttachedStudent.Text = "Attach Logo Image";
            this.lnkAttachedStudent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAttachedStudent_LinkClicked);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(247, 77);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(144, 16);
            this.Label3.TabIndex = 29;
            this.Label3.Text = "Address/Contact Details";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(398, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(280, 23);
            this.txtName.TabIndex = 31;
            this.txtName.TabStop = false;
            // 
            // txtShort_Name
            // 
            this.txtShort_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShort_Name.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShort_Name.Location = new System.Drawing.Point(398, 45);
            this.txtShort_Name.MaxLength = 10;
            this.txtShort_Name.Name = "txtShort_Name";
            this.txtShort_Name.Size = new System.Drawing.Size(90, 23);
            this.txtShort_Name.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(247, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 16);
            this.label1.TabIndex = 28;
            this.label1.Text = "School/College Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCentre_Id
            // 
            this.txtCentre_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCentre_Id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCentre_Id.Location = new System.Drawing.Point(683, 18);
            this.txtCentre_Id.Name = "txtCentre_Id";
            this.txtCentre_Id.ReadOnly = true;
            this.txtCentre_Id.Size = new System.Drawing.Size(27, 23);
            this.txtCentre_Id.TabIndex = 30;
            this.txtCentre_Id.Text = "0";
            this.txtCentre_Id.Visible = false;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(398, 75);
            this.txtAddress.MaxLength = 250;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(280, 57);
            this.txtAddress.TabIndex = 1;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(248, 47);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(126, 16);
            this.Label5.TabIndex = 32;
            this.Label5.Text = "School/College Code";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(249, 267);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(96, 20);
            this.label46.TabIndex = 230;
            this.label46.Text = "GSTIN";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGSTRegistrationNo
            // 
            this.txtGSTRegistrationNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGSTRegistrationNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGSTRegistrationNo.Location = new System.Drawing.Point(397, 266);
            this.txtGSTRegistrationNo.MaxLength = 50;
            this.txtGSTRegistrationNo.Name = "txtGSTRegistrationNo";
            this.txtGSTRegistrationNo.Size = new System.Drawing.Size(280, 23);
            this.txtGSTRegistrationNo.TabIndex = 229;
            // 
            // frmCentreCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 660);
            this.Name = "frmCentreCourse";
            this.Load += new System.EventHandler(this.frmCentreCourse_Load);
            this.pnBody.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStudent)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
