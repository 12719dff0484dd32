/*
 * Lets a user pick one of the current centre's students, see their stored photo and signature,
 * choose new image files and save them onto that admission row. Choosing a student clears both
 * path boxes and loads the stored images. Browse fills a path box and its preview. OK reads the
 * files in the non-empty boxes into the row and submits it, so nothing is written before OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Photo/Sign upload: a student's photo and signature, read from image files, stored in the
    /// admission's StudentImage and StudentSignature columns.
    /// </summary>
    public class frmStudentImageUpload : TMaster
    {
        public frmStudentImageUpload()
        {
            try
            {
                InitializeComponent();
                // ISNULL stops a student with no ID card number from turning the whole text null,
                // since adding a null string in SQL yields null.
                Utility.LoadCombo(cmbStudent, "SELECT Add_Id, ISNULL(IdCardNo, '') + ' - ' + Student_Name AS Student FROM Addmission WHERE Centre_Id=" + Utility.Centre_Id + " ORDER BY Student_Name");
                Authorization(Utility.PhotoSignUpload, "A");
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Photo/Sign Upload", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Shows the picked student's stored photo and signature.
        /// </summary>
        private void cmbStudent_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clearing the paths stops a file picked for the previous student from being saved
            // onto this one.
            txtPhotoPath.Text = "";
            txtSignPath.Text = "";
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Single throws unless exactly one admission has the picked Add_Id.
                Addmission objAddmission = objGARLELIADataContext.Addmissions.Single(a => a.Add_Id == Convert.ToDecimal(cmbStudent.SelectedValue));
                // A null column clears the preview rather than leaving the last student's picture
                // in it.
                picPhoto.Image = objAddmission.StudentImage == null ? null : Image.FromStream(new MemoryStream(objAddmission.StudentImage.ToArray()));
                picSign.Image = objAddmission.StudentSignature == null ? null : Image.FromStream(new MemoryStream(objAddmission.StudentSignature.ToArray()));
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();
                if (cmbStudent.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cmbStudent, "Please select Student.");
                    return;
                }
                // At least one path is required; either may be left blank.
                if (txtPhotoPath.Text == "" && txtSignPath.Text == "")
                {
                    errorProvider1.SetError(txtPhotoPath, "Please select Photo or Signature.");
                    return;
                }
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Addmission objAddmission = objGARLELIADataContext.Addmissions.Single(a => a.Add_Id == Convert.ToDecimal(cmbStudent.SelectedValue));
                    // Only a non-empty path replaces its column, so saving a new signature alone
                    // keeps the stored photo. A path typed into the box is read the same way as
                    // one picked by Browse.
                    if (txtPhotoPath.Text != "")
                        objAddmission.StudentImage = File.ReadAllBytes(txtPhotoPath.Text);
                    if (txtSignPath.Text != "")
                        objAddmission.StudentSignature = File.ReadAllBytes(txtSignPath.Text);
                    objAddmission.LastUpdated_By = Utility.UserId;
                    objAddmission.Last_Updated_Date = DateTime.Now;
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Photo/Sign Upload", UMessageBox.AnimateStyle.FadeIn);
            }
            catch (Exception ex)
            {
                // A missing or unreadable file, or a database error, is reported here in place of
                // the success message.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Photo/Sign Upload", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Opens the image file dialog; the picked file's path goes in the box and its image in the preview.
        /// </summary>
        private void Pick(TextBox path, PictureBox preview)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif" };
            // Cancelling the dialog leaves both the path and the preview as they were.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                path.Text = dialog.FileName;
                // The preview shows the picked file, not what is stored, until OK saves it.
                preview.Image = Image.FromFile(dialog.FileName);
            }
        }

        private void lnkPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Pick(txtPhotoPath, picPhoto);
        }

        private void lnkSign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Pick(txtSignPath, picSign);
        }

        #region "Windows Form Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the inherited find, delete, refresh and print buttons and the centre link, leaving
        /// OK as the only action. The student list is drop-down-only, so a selection always comes
        /// from the loaded rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new ErrorProvider(this.components) { ContainerControl = this };
            this.cmbStudent = new ComboBox { Name = "cmbStudent", Location = new Point(200, 50), Size = new Size(300, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmbStudent.SelectionChangeCommitted += new EventHandler(this.cmbStudent_SelectionChangeCommitted);
            this.txtPhotoPath = new TextBox { Name = "txtPhotoPath", Location = new Point(200, 90), Size = new Size(300, 22) };
            this.txtSignPath = new TextBox { Name = "txtSignPath", Location = new Point(200, 260), Size = new Size(300, 22) };
            this.picPhoto = new PictureBox { Location = new Point(200, 118), Size = new Size(110, 130), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
            this.picSign = new PictureBox { Location = new Point(200, 288), Size = new Size(200, 60), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
            LinkLabel lnkPhoto = new LinkLabel { Text = "Browse", Location = new Point(510, 93), Size = new Size(60, 16) };
            lnkPhoto.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkPhoto_LinkClicked);
            LinkLabel lnkSign = new LinkLabel { Text = "Browse", Location = new Point(510, 263), Size = new Size(60, 16) };
            lnkSign.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkSign_LinkClicked);
            this.pnBody.Controls.AddRange(new Control[] {
                new Label { Text = "Student", Location = new Point(80, 53), Size = new Size(110, 16) }, this.cmbStudent,
                new Label { Text = "Photo", Location = new Point(80, 93), Size = new Size(110, 16) }, this.txtPhotoPath, lnkPhoto, this.picPhoto,
                new Label { Text = "Signature", Location = new Point(80, 263), Size = new Size(110, 16) }, this.txtSignPath, lnkSign, this.picSign });
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btnfind.Visible = false;
            this.btndelete.Visible = false;
            this.btnrefresh.Visible = false;
            this.btnPrint.Visible = false;
            this.lnkCentre.Visible = false;
            this.lblname.Text = "Photo/Sign Upload";
            this.ClientSize = new Size(776, 500);
            this.Name = "frmStudentImageUpload";
        }

        internal ComboBox cmbStudent;
        internal TextBox txtPhotoPath;
        internal TextBox txtSignPath;
        private PictureBox picPhoto;
        private PictureBox picSign;
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
