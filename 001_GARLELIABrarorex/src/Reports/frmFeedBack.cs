/*
 * Shows a feedback report: it fills a combo box with feedback forms, builds a SQL query on
 * vw_rptFeedback from the chosen form and the user's centre scope, and renders the rows in a
 * ReportViewer using one of four embedded RDLC layouts. The constructor builds the controls first,
 * then LoadAllDropDown fills the combo and applies export, SMS/email and centre-link rules. A
 * Display click composes the query and a label text and passes both to LoadReport, which stores
 * the result table in DT. The SMS and Email buttons hand DT to their dialogs, so they see the last
 * displayed result, or null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// reportViewer1, the buttons, picCentre, lnkCentre, groupBox1 and panel1 are used but not
    /// declared here, so they are inherited from TReport.
    /// </summary>
    public class frmFeedBack : TReport
    {
        #region Methods

        /// <summary>
        /// InitializeComponent must run first, because LoadAllDropDown binds cmbStudent and sets
        /// visibility on controls it creates or lays out.
        /// </summary>
        public frmFeedBack(int DocId)
        {
            InitializeComponent();

            LoadAllDropDown(DocId);
        }

        /// <summary>
        /// DocId is passed on to the export-permission and SMS/email checks. An exception from
        /// LoadFeedback skips both checks and shows only a message box.
        /// </summary>
        public void LoadAllDropDown(int DocId)
        {
            try
            {

                LoadFeedback();

                Utility.CheckExportPermission(this.reportViewer1, DocId);
                SMSEmailAuthorization(DocId);

                // Admin with a centre shows only the link; admin with Centre_Id 0 shows both. A
                // non-admin with Centre_Id 0 matches no branch, so both keep their current
                // visibility.
                if ((Utility.IsAdminUser == false) && (Utility.Centre_Id != 0))
                {
                    picCentre.Visible = false;
                    lnkCentre.Visible = false;
                }
                else if ((Utility.IsAdminUser == true) && (Utility.Centre_Id != 0))
                {
                    picCentre.Visible = false;
                    lnkCentre.Visible = true;
                }
                else if ((Utility.IsAdminUser == true))
                {
                    picCentre.Visible = true;
                    lnkCentre.Visible = true;
                }
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Report", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Needs at least one row in the first table. rdoOptionWise picks the FeedBack layout,
        /// otherwise FeedBackMarks; an admin with Centre_Id 0 gets the AdminReports variant plus a
        /// CentreShortNames parameter.
        /// </summary>
        protected void LoadReport(string Query, string Filter)
        {
            DataSet ds = Utility.GetDataSet(Query);
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                string ReportPath = Application.StartupPath + "\\Reports";
                if (rdoOptionWise.Checked == true)
                {
                    // Centre-level layout for a non-admin or anyone tied to a centre. An admin
                    // with Centre_Id 5 lands here, while an admin with Centre_Id 0 goes to the
                    // else branch.
                    if ((Utility.IsAdminUser == false) || (Utility.Centre_Id != 0))
                    {
                        // "DataSet1" must match the dataset name inside the RDLC, or the report
                        // finds no data.
                        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", (DataTable)ds.Tables[0]);
                        // Cleared first so a data source from an earlier Display does not stay
                        // bound alongside the new one.
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                        // Kept so the SMS and Email dialogs work on exactly the rows shown.
                        DT = ds.Tables[0];
                        this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.FeedBack.rdlc";


                        this.reportViewer1.RefreshReport();
                        // Each part from btnDisplay_Click ends in a comma, so the last character
                        // is cut: " Feedback Form : X," becomes " Feedback Form : X". An empty
                        // filter stays empty.
                        if (Filter.Length > 0)
                        {
                            Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                        }

                        // "Filter" must match a parameter declared in the RDLC; SetParameters
                        // fails on an unknown name.
                        Microsoft.Reporting.WinForms.ReportParameter FilterParameter = new Microsoft.Reporting.WinForms.ReportParameter("Filter", Filter.ToString());
                        this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { FilterParameter });


                        this.reportViewer1.RefreshReport();
                    }
                    else
                    {
                        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", (DataTable)ds.Tables[0]);
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                        DT = ds.Tables[0];
                        this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.AdminReports.SSRS.FeedBack.rdlc";



                        this.reportViewer1.RefreshReport();
                        if (Filter.Length > 0)
                        {
                            Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                        }

                        Microsoft.Reporting.WinForms.ReportParameter FilterParameter = new Microsoft.Reporting.WinForms.ReportParameter("Filter", Filter.ToString());
                        this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { FilterParameter });

                        this.reportViewer1.RefreshReport();


                        // Only the admin layouts receive the centre short-name list from Utility.
                        Microsoft.Reporting.WinForms.ReportParameter CentreShortNameFilterParameter = new Microsoft.Reporting.WinForms.ReportParameter("CentreShortNames", Utility.CentreShortNameFilterList);
                        this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { CentreShortNameFilterParameter });
                        this.reportViewer1.RefreshReport();
                    }
                }
                else
                {
                    // Same centre test as the option-wise branch, choosing between the two marks
                    // layouts.
                    if ((Utility.IsAdminUser == false) || (Utility.Centre_Id != 0))
                    {
                        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", (DataTable)ds.Tables[0]);
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                        DT = ds.Tables[0];
                        this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.FeedBackMarks.rdlc";

                        this.reportViewer1.RefreshReport();
                        if (Filter.Length > 0)
                        {
                            Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                        }

                        Microsoft.Reporting.WinForms.ReportParameter FilterParameter = new Microsoft.Reporting.WinForms.ReportParameter("Filter", Filter.ToString());
                        this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { FilterParameter });

                        this.reportViewer1.RefreshReport();
                    }
                    else
                    {
                        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", (DataTable)ds.Tables[0]);
                        this.reportViewer1.LocalReport.DataSources.Clear();
                        this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
                        DT = ds.Tables[0];
                        // Admin marks layout; it also needs the CentreShortNames parameter set
                        // below.
                        this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.AdminReports.SSRS.FeedBackMarks.rdlc";



                        this.reportViewer1.RefreshReport();
                        if (Filter.Length > 0)
                        {
                            Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                        }

                        Microsoft.Reporting.WinForms.ReportParameter FilterParameter = new Microsoft.Reporting.WinForms.ReportParameter("Filter", Filter.ToString());
                        this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { FilterParameter });

                        this.reportViewer1.RefreshReport();
                        Microsoft.Reporting.WinForms.ReportParameter CentreShortNameFilterParameter = new Microsoft.Reporting.WinForms.ReportParameter("CentreShortNames", Utility.CentreShortNameFilterList);
                        this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { CentreShortNameFilterParameter });
                        this.reportViewer1.RefreshReport();
                    }
                }
            }
            else
            {
                // Cleared so SMS and Email do not send rows from an earlier, different query.
                DT = null;
                MessageBox.Show("No Record Found", "Feedback Report");
            }
        }


        #endregion

        #region Event Handling

        /// <summary>
        /// Builds strSelect + " Where 1=1" + clauses. With Centre_Id 3 and form 12 chosen, the
        /// query is " SELECT * From vw_rptFeedback Where 1=1 and Centre_Id=3 and
        /// FeedbackForm_Id=12".
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // ReportFilter is the label text for the report; "where" holds the SELECT text
                // despite its name.
                System.Text.StringBuilder ReportFilter = new System.Text.StringBuilder();
                System.Text.StringBuilder where = new System.Text.StringBuilder();
                where.Append(strSelect);

                // "1=1" lets every later clause begin with " and" whether or not an earlier one
                // was added.
                System.Text.StringBuilder Filter = new System.Text.StringBuilder(" Where 1=1");

                // A fixed centre wins over the list. With Centre_Id 0 and an empty list, no centre
                // clause is added.
                if (Utility.Centre_Id != 0)
                {
                    Filter.Append(" and Centre_Id=" + Utility.Centre_Id);
                }
                else if (Utility.CentreFilterList != "")
                {
                    Filter.Append(" and Centre_Id IN (" + Utility.CentreFilterList + ")");
                }

                // Index 0 is the "All Feedback Forms" row added by LoadFeedback, so only a real
                // form adds a clause.
                if (cmbStudent.SelectedIndex > 0)
                {
                    Filter.Append(" and FeedbackForm_Id=" + cmbStudent.SelectedValue);
                    ReportFilter.Append(" Feedback Form : " + cmbStudent.Text + ",");
                }
                LoadReport(where.ToString() + Filter.ToString(), ReportFilter.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Feedback Report");
            }
        }


        /// <summary>
        /// Null before the first Display and after a query with no rows.
        /// </summary>
        DataTable _dt;
        public DataTable DT
        {
            get { return _dt; }
            set { _dt = value; }
        }



        /// <summary>
        /// A centre user sees form names for that centre, newest first. Otherwise names are
        /// prefixed with Short_Name and '-' and limited to CentreFilterList when it is set. A row
        /// with id "0" is inserted at the top for "All".
        /// </summary>
        private void LoadFeedback()
        {
            cmbStudent.DataSource = null;
            string str = "";
            if (Utility.Centre_Id != 0)
            {
                str = "Select Distinct FeedbackForm_Id,FeedbackForm_Name,ActiveDate from vw_rptFeedback Where Centre_Id=" + Utility.Centre_Id + " Order By ActiveDate DESC";
            }
            else
            {
                str = "Select Distinct FeedbackForm_Id,Short_Name+'-'+FeedbackForm_Name AS FeedbackForm_Name,ActiveDate from vw_rptFeedback";
                if (Utility.CentreFilterList != "")
                {
                    str += " Where vw_rptFeedback.Centre_Id IN (" + Utility.CentreFilterList + ")";
                }
                str += " Order By Short_Name+'-'+FeedbackForm_Name,ActiveDate DESC";
            }

            DataSet ds = Utility.GetDataSet(str);

            DataTable dtProduct = ds.Tables[0];
            DataRow dr = dtProduct.NewRow();
            dr[0] = "0";
            dr[1] = "All Feedback Forms";
            dtProduct.Rows.InsertAt(dr, 0);
            cmbStudent.DataSource = dtProduct;
            // Column 1 is shown and column 0 is the value, matching the order in both SELECT
            // lists.
            cmbStudent.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbStudent.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            // The inserted row guarantees at least one item, so index 0 is the "All" entry.
            if (cmbStudent.Items.Count > 0) cmbStudent.SelectedIndex = 0;
            // Switches from the designer's DropDownList to DropDown, so the user can type and use
            // the SuggestAppend autocomplete.
            cmbStudent.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// DT is passed as is, so it is null if nothing was displayed or the last query found no
        /// rows.
        /// </summary>
        private void btnSMS_Click(object sender, EventArgs e)
        {
            try
            {
                GARLELIA.Brarorex.Controls.frmSMS SmsForm = new GARLELIA.Brarorex.Controls.frmSMS(DT, 75, 7);
                SmsForm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Report", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                GARLELIA.Brarorex.Controls.frmEmail EmailForm = new GARLELIA.Brarorex.Controls.frmEmail(DT, 75, 7);
                EmailForm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Report", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// The selection dialog receives this form and runs modally until it closes.
        /// </summary>
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmCenterSelection dd = new frmCenterSelection(this);
                dd.ShowDialog();
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Report", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }


        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearForm();
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Feedback Report", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Resets the combo to "All" and the layout to option-wise and empties the viewer; DT keeps
        /// the last result.
        /// </summary>
        public void ClearForm()
        {
            cmbStudent.SelectedIndex = 0;
            rdoOptionWise.Checked = true;
            this.reportViewer1.Clear();
        }


        #endregion


        /// <summary>
        /// btnDisplay_Click appends " Where 1=1" directly, so this text must end without its own
        /// WHERE or ORDER BY.
        /// </summary>
        public string strSelect = " SELECT * From vw_rptFeedback";
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbStudent;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;

        private System.ComponentModel.IContainer components = null;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(x, 0) moves x to the front, so the last one called, groupBox2, ends
        /// on top. rdoOptionWise starts checked, which makes option-wise the default layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoMarksWise = new System.Windows.Forms.RadioButton();
            this.rdoOptionWise = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbStudent);
            this.groupBox1.Controls.Add(this.shapeContainer1);
            this.groupBox1.Controls.SetChildIndex(this.shapeContainer1, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnSMS, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnEmail, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnDisplay, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnClear, 0);
            this.groupBox1.Controls.SetChildIndex(this.cmbStudent, 0);
            this.groupBox1.Controls.SetChildIndex(this.label4, 0);
            this.groupBox1.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // btnEmail
            // 
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnSMS
            // 
            this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
            // 
            // lblHead
            // 
            this.lblHead.Text = "Feedback Report";
            // 
            // btnDisplay
            // 
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnClear
            // 
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 75;
            this.label4.Text = "Feedback Form";
            // 
            // cmbStudent
            // 
            this.cmbStudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStudent.FormattingEnabled = true;
            this.cmbStudent.Location = new System.Drawing.Point(4, 44);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(197, 22);
            this.cmbStudent.TabIndex = 74;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.Color.LightGray;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = -6;
            this.lineShape1.X2 = 207;
            this.lineShape1.Y1 = 60;
            this.lineShape1.Y2 = 60;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(3, 18);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(201, 616);
            this.shapeContainer1.TabIndex = 76;
            this.shapeContainer1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoMarksWise);
            this.groupBox2.Controls.Add(this.rdoOptionWise);
            this.groupBox2.Location = new System.Drawing.Point(4, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(197, 60);
            this.groupBox2.TabIndex = 77;
            this.groupBox2.TabStop = false;
            // 
            // rdoMarksWise
            // 
            this.rdoMarksWise.AutoSize = true;
            this.rdoMarksWise.Location = new System.Drawing.Point(9, 34);
            this.rdoMarksWise.Name = "rdoMarksWise";
            this.rdoMarksWise.Size = new System.Drawing.Size(81, 17);
            this.rdoMarksWise.TabIndex = 18;
            this.rdoMarksWise.Text = "Marks Wise";
            this.rdoMarksWise.UseVisualStyleBackColor = true;
            // 
            // rdoOptionWise
            // 
            this.rdoOptionWise.AutoSize = true;
            this.rdoOptionWise.Checked = true;
            this.rdoOptionWise.Location = new System.Drawing.Point(9, 10);
            this.rdoOptionWise.Name = "rdoOptionWise";
            this.rdoOptionWise.Size = new System.Drawing.Size(83, 17);
            this.rdoOptionWise.TabIndex = 17;
            this.rdoOptionWise.TabStop = true;
            this.rdoOptionWise.Text = "Option Wise";
            this.rdoOptionWise.UseVisualStyleBackColor = true;
            // 
            // frmFeedBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1020, 670);
            this.Name = "frmFeedBack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// LoadReport reads only rdoOptionWise; the marks layouts are used whenever it is
        /// unchecked.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoOptionWise;
        private System.Windows.Forms.RadioButton rdoMarksWise;




    }
}
