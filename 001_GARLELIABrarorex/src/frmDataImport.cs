/*
 * Reads a CSV file whole, finds the needed columns by their header titles, and queues one Enquiry
 * with its first follow-up for each row that has a name and a mobile number. All of them are
 * inserted in one submit at the end. btnok_Click checks that the file exists and that a source is
 * chosen before it calls ImportFile, then shows the returned text both on the form and in a
 * message box. Every line is split at each comma, with no quoting, so a value holding a comma
 * shifts the columns after it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Enquiry import: reads the enquiries of a CSV file in the format Utility.ExportToExcel
    /// writes (a header line of column titles, then one line per row, commas inside values
    /// turned to ';') into Enquiry for the working centre, with the enquiry source picked here.
    /// The columns are found by title (Name, Mobile No, E-Mail ID, Address, Remark); a row without
    /// a name or a mobile number is refused and named in the closing message.
    /// </summary>
    public class frmDataImport : TMaster
    {
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtFile;
        private Button btnBrowse;
        private Label label2;
        private ComboBox cmbEnquirySource;
        private Label lblResult;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Header titles accepted for each column, compared ignoring case; if several columns
        /// match, FindIndex keeps the first.
        /// </summary>
        private static readonly string[] NameTitles = { "Name", "Student Name", "Student_Name" };
        private static readonly string[] MobileTitles = { "Mobile No", "Mobile No.", "Mob" };
        private static readonly string[] EmailTitles = { "E-Mail ID", "E_Mail", "E-Mail" };

        public frmDataImport()
        {
            InitializeComponent();
            Authorization(Utility.DataImportList, "A");
            Utility.LoadCombo(cmbEnquirySource, "SELECT Source_Id, SourceName FROM Enquiry_Source ORDER BY SourceName");
        }

        /// <summary>
        /// Imports the rows of the file and returns the message that tells the result.
        /// </summary>
        protected string ImportFile(string FileName)
        {
            string[] lines = File.ReadAllLines(FileName);
            // An empty file yields no titles, so the check below returns the missing-column
            // message.
            List<string> Titles = lines.Length > 0 ? lines[0].Split(',').Select(t => t.Trim()).ToList() : new List<string>();
            int NameIndex = Titles.FindIndex(t => NameTitles.Contains(t, StringComparer.OrdinalIgnoreCase));
            int MobileIndex = Titles.FindIndex(t => MobileTitles.Contains(t, StringComparer.OrdinalIgnoreCase));
            int EmailIndex = Titles.FindIndex(t => EmailTitles.Contains(t, StringComparer.OrdinalIgnoreCase));
            int AddressIndex = Titles.FindIndex(t => t.Equals("Address", StringComparison.OrdinalIgnoreCase));
            int RemarkIndex = Titles.FindIndex(t => t.Equals("Remark", StringComparison.OrdinalIgnoreCase));
            // Only Name and Mobile No are required; a missing E-Mail, Address or Remark column
            // keeps index -1, which Value turns into an empty string.
            if (NameIndex == -1 || MobileIndex == -1)
                return "The file has no Name or Mobile No column.";

            List<string> Refused = new List<string>();
            int Imported = 0;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // Starts at 1 to skip the header; blank lines are skipped without counting as
                // refused.
                for (int i = 1; i < lines.Length; i++)
                {
                    if (lines[i].Trim() == "")
                        continue;
                    string[] Values = lines[i].Split(',');
                    // Handles rows shorter than the header: a column past the row's end reads as
                    // empty instead of throwing.
                    Func<int, string> Value = Index => Index != -1 && Index < Values.Length ? Values[Index].Trim() : "";
                    if (Value(NameIndex) == "" || Value(MobileIndex) == "")
                    {
                        // Row numbers are file lines counted from 1, with the header as row 1, so
                        // i = 3 is reported as "Row 4", e.g. "Row 4 (name): no mobile number".
                        Refused.Add("Row " + (i + 1) + (Value(NameIndex) == "" ? ": no name" : " (" + Value(NameIndex) + "): no mobile number"));
                        continue;
                    }
                    Enquiry objEnquiry = new Enquiry();
                    objEnquiry.Centre_Id = Utility.Centre_Id;
                    objEnquiry.Enq_Date = DateTime.Now;
                    objEnquiry.Student_Name = Value(NameIndex);
                    objEnquiry.Mob = Value(MobileIndex);
                    objEnquiry.E_Mail = Value(EmailIndex);
                    objEnquiry.Address = Value(AddressIndex);
                    objEnquiry.Remark = Value(RemarkIndex);
                    objEnquiry.Gender = "";
                    objEnquiry.Marital = "";
                    // The source chosen on the form applies to every imported row; btnok_Click has
                    // already made sure one is selected.
                    objEnquiry.Source_Id = Convert.ToDecimal(cmbEnquirySource.SelectedValue);
                    objEnquiry.Emp_Id = Utility.EmployeeId;
                    objEnquiry.IsFollowUpRequired = true;
                    objEnquiry.LastUpdated_By = Utility.UserId;
                    objEnquiry.Last_Updated_Date = DateTime.Now;
                    // Its first follow-up, due now, as a new enquiry saved on frmEnquiry gets.
                    objEnquiry.EnquiryFollowUps.Add(new EnquiryFollowUp { Centre_Id = Utility.Centre_Id, FollowupDueDate = DateTime.Now, LastUpdated_By = Utility.UserId, Last_Updated_Date = DateTime.Now });
                    objGARLELIADataContext.Enquiries.InsertOnSubmit(objEnquiry);
                    // Counted when queued; nothing is written until SubmitChanges below.
                    Imported++;
                }
                // One submit for the whole file, which LINQ to SQL runs in one transaction, so a
                // failure saves none of the rows and the catch shows its message instead of a
                // count.
                objGARLELIADataContext.SubmitChanges();
            }
            // Example: 12 imported and 2 refused gives "12 enquiries imported." followed by "2
            // rows refused:" and one line per refused row.
            return Imported + " enquiries imported." + (Refused.Count > 0 ? "\n" + Refused.Count + " rows refused:\n" + string.Join("\n", Refused) : "");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dialog.FileName;
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // File.Exists is false for an empty box too, so this also covers the case where no
                // file was chosen.
                if (!File.Exists(txtFile.Text))
                {
                    UMessageBox.Show("Please select the file to import.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Import", UMessageBox.AnimateStyle.FadeIn);
                    return;
                }
                if (cmbEnquirySource.SelectedIndex == -1)
                {
                    UMessageBox.Show("Please select the Enquiry Source.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Import", UMessageBox.AnimateStyle.FadeIn);
                    return;
                }
                lblResult.Text = ImportFile(txtFile.Text);
                UMessageBox.Show(lblResult.Text, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Import", UMessageBox.AnimateStyle.FadeIn);
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Import", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            txtFile.Text = "";
            // Clears the source choice so the next import must pick one again.
            cmbEnquirySource.SelectedIndex = -1;
            lblResult.Text = "";
        }

        private void frmDataImport_Load(object sender, EventArgs e)
        {
            // The base form's find and delete buttons have no use on this screen.
            btnfind.Visible = false;
            btndelete.Visible = false;
            Utility.SetSelectedFocus(this.pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection ObjfrmCenterSelection = new frmCenterSelection(this);
            ObjfrmCenterSelection.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls in code and wires the base form's OK, refresh and centre-link events
        /// to this form's handlers; OK is relabelled Import.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.txtFile = new TextBox();
            this.btnBrowse = new Button();
            this.label2 = new Label();
            this.cmbEnquirySource = new ComboBox();
            this.lblResult = new Label();
            this.pnBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.btnrefresh.Click += new EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btnok.Text = "&Import";
            this.lnkCentre.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            this.toolTip1.SetToolTip(this.btnok, "Import Alt+I");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.lblname.Text = "Enquiry Import";

            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.txtFile, this.btnBrowse, this.label2, this.cmbEnquirySource, this.lblResult });
            this.groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.groupBox1.Location = new Point(100, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(560, 400);
            this.groupBox1.Text = "Enquiries from a CSV file";

            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 32);
            this.label1.Text = "CSV File";
            this.txtFile.Location = new Point(160, 29);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new Size(300, 21);
            this.txtFile.TabIndex = 0;
            this.btnBrowse.Location = new Point(465, 27);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(70, 25);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);

            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 65);
            this.label2.Text = "Enquiry Source";
            this.cmbEnquirySource.Location = new Point(160, 62);
            this.cmbEnquirySource.Name = "cmbEnquirySource";
            this.cmbEnquirySource.Size = new Size(300, 21);
            this.cmbEnquirySource.TabIndex = 2;

            this.lblResult.Font = new Font("Tahoma", 9F);
            this.lblResult.Location = new Point(30, 100);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(500, 280);

            this.ClientSize = new Size(776, 500);
            this.Name = "frmDataImport";
            this.Load += new EventHandler(this.frmDataImport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
