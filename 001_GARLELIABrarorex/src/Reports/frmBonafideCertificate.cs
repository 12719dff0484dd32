/*
 * Lets the user pick one student and one of eight letter formats, then renders the chosen letter
 * from a database view in the report viewer. The constructor builds the controls, then
 * LoadAllDropDown fills the student list, applies the export and SMS/email checks for the given
 * DocId, selects defaults and shows or hides the centre picker. btnDisplay_Click builds a filtered
 * query and hands it to LoadReport, which picks an embedded RDLC by the exact format text and sets
 * the Filter, FinancialYear and FontFamily parameters. The table last shown is kept in DT, and the
 * SMS and email buttons pass it to their dialogs, so they act on whatever was displayed last. The
 * student list and the report query both narrow rows by the same Utility centre settings.
 */
#region USING DIRECTIVES

using GARLELIA.Brarorex;
using GARLELIA.Brarorex.Controls;

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using Microsoft.Reporting.WinForms;

#endregion USING DIRECTIVES

namespace GARLELIA.Brarorex.Reports
{
    #region Class frmBonafideCertificate
	/// <summary>
	/// This report shows the Bonafide Certificate and related letters.
	/// </summary>
    public class frmBonafideCertificate : TReport
	{
        #region Declaration

        /// <summary>
        /// Base query with no WHERE clause; btnDisplay_Click appends a clause that starts with a
        /// space and " Where", so this text must not end with its own WHERE or a trailing
        /// condition.
        /// </summary>
        public string strSelect = " SELECT * From vw_BONAFIDE_CERTIFICATE";
        private System.ComponentModel.IContainer components;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Label label3;
        private ComboBox cmbStudent;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Label label1;
        private ComboBox cmbFormat;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape3;
        /// <summary>
        /// Backing field for DT. It is null until a display returns rows, and LoadReport sets it
        /// back to null when a display returns none.
        /// </summary>
        private DataTable _dt;

        #endregion Declaration

        #region Constructor, Destructor, and Initialization

        //Initialization
        public frmBonafideCertificate(int DocId)
        {
            // Must run before LoadAllDropDown, because it creates cmbStudent and cmbFormat and
            // fills the eight format names that later code selects and compares against.
            InitializeComponent();
                      

            // DocId is used only here, for the export and SMS/email checks run inside
            // LoadAllDropDown.
            LoadAllDropDown(DocId);

        }
        #endregion Constructor, Destructor, and Initialization
        #region METHODS
        
        /// This Method is used to bind Dropdownlist
        public void LoadAllDropDown(int DocId)
        {
            // Any exception during loading is shown in a message box rather than thrown, so the
            // form can still open with an empty or partly set up student list.
            try
            {
                // This Method is used to bind Dropdownlist Student
                LoadStudent();
                              
                Utility.CheckExportPermission(this.reportViewer1, DocId);
                
                SMSEmailAuthorization(DocId);


                if (cmbStudent.Items.Count > 0)
                {
                    cmbStudent.SelectedIndex = 0;
                }
                // cmbFormat is filled by InitializeComponent, so index 0 makes "Bus Pass" the
                // default format.
                if (cmbFormat.Items.Count > 0)
                {
                    cmbFormat.SelectedIndex = 0;
                }

                // centre wise authorization

                if (!(Utility.IsAdminUser) && Utility.Centre_Id != 0)
                {
                    // Non-admin user fixed to one centre: both the centre icon and the centre link
                    // are hidden, so the user stays within Utility.Centre_Id.
                    this.picCentre.Visible = false;
                    this.lnkCentre.Visible = false;
                }
                else if (Utility.IsAdminUser && Utility.Centre_Id != 0)
                {
                    // Admin working inside one centre: the link that opens centre selection is
                    // shown, but the icon is hidden.
                    this.picCentre.Visible = false;
                    this.lnkCentre.Visible = true;
                }
                else if (Utility.IsAdminUser)
                {
                    // Admin with no fixed centre shows both. A non-admin with Centre_Id 0 matches
                    // no branch, so both controls keep the visibility set by the base form.
                    this.picCentre.Visible = true;
                    this.lnkCentre.Visible = true;
                }
            }
            catch (Exception err)
            {
                // The report title is used as the caption of every error box on this form.
                MessageBox.Show(err.Message, "Bonafide Certificate Report");
            }
        }


        /// This Method is used to Display the Report
        protected void LoadReport(string Query, string Filter)
        {
            // Runs the finished SQL from btnDisplay_Click. Each of the eight branches below does
            // the same steps and differs only in the RDLC resource name, so a change to one step
            // has to be made in all eight. If the selected text matches none of them, nothing is
            // rendered and DT keeps its previous value.
            DataSet ds = Utility.GetDataSet(Query);

            // ds.Tables[0] is read only after ds is known to be non-null. An empty result goes to
            // the else branch, which clears DT and reports that no record was found.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                // Branches are chosen by exact item text, so these strings must match the Items
                // list in InitializeComponent character for character, including the trailing
                // period on the no-objection entry.
                if (cmbFormat.SelectedItem.ToString() != "" && cmbFormat.SelectedItem.ToString() == "Bus Pass")
                {
                    // "DataSet1" must match the dataset name declared inside each RDLC, or the
                    // report finds no data.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", ds.Tables[0]);

                    // The sources are cleared first, so the table from an earlier display is
                    // replaced rather than kept beside the new one.
                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.DataSources.Add(datasource);

                    // DT is stored here, so the SMS and email buttons later work on exactly the
                    // rows now shown.
                    DT = ds.Tables[0];
                    // Manifest resource name of the embedded RDLC; renaming or moving the .rdlc
                    // file changes this name and the report would no longer load.
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.BONAFIDECERTIFICATE1.rdlc";
                    this.reportViewer1.RefreshReport();

                    // btnDisplay_Click ends the filter text with a comma, and this drops the last
                    // character. For example " Student : A-12," becomes " Student : A-12". An
                    // empty filter is passed through unchanged.
                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    // The RDLC must declare a parameter named Filter, or SetParameters throws and
                    // the error reaches the message box in btnDisplay_Click.
                    ReportParameter P = new ReportParameter("Filter", Filter.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P });
                    reportViewer1.RefreshReport();

                    string FinancialYear;
                    // Builds an April-to-March year label. In month 5 of year Y this branch gives
                    // "Y-(Y+1)". In month 2 the else branch gives "(Y-1)-Y". Inside each branch
                    // the inner month test always takes the same side: Year+1 here and Year below.
                    if (DateTime.Now.Month > 3)
                    {
                        FinancialYear = DateTime.Now.Year + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }
                    else
                    {
                        FinancialYear = (DateTime.Now.Year - 1) + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }


                    // Each parameter is set with its own call followed by a refresh. The RDLC must
                    // declare FinancialYear as well.
                    ReportParameter P1 = new ReportParameter("FinancialYear", FinancialYear.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P1 });

                    reportViewer1.RefreshReport();

                    // FontFamily comes from Utility, so every format uses the same font setting.
                    ReportParameter P2 = new ReportParameter("FontFamily", Utility.FontFamily);
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P2 });

                    reportViewer1.RefreshReport();
                }
                else if (cmbFormat.SelectedItem.ToString() != "" && cmbFormat.SelectedItem.ToString() == "Certificate Awaited")
                {
                    // Same steps as the Bus Pass branch, rendering BONAFIDECERTIFICATE2.rdlc.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", ds.Tables[0]);

                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.DataSources.Add(datasource);

                    DT = ds.Tables[0];
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.BONAFIDECERTIFICATE2.rdlc";
                    this.reportViewer1.RefreshReport();

                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter P = new ReportParameter("Filter", Filter.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P });
                    reportViewer1.RefreshReport();

                    string FinancialYear;
                    if (DateTime.Now.Month > 3)
                    {
                        FinancialYear = DateTime.Now.Year + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }
                    else
                    {
                        FinancialYear = (DateTime.Now.Year - 1) + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }


                    ReportParameter P1 = new ReportParameter("FinancialYear", FinancialYear.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P1 });

                    reportViewer1.RefreshReport();

                    ReportParameter P2 = new ReportParameter("FontFamily", Utility.FontFamily);
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P2 });

                    reportViewer1.RefreshReport();
                }
                else if (cmbFormat.SelectedItem.ToString() != "" && cmbFormat.SelectedItem.ToString() == "Educational Loan")
                {
                    // Same steps as the Bus Pass branch, rendering BONAFIDECERTIFICATE3.rdlc.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", ds.Tables[0]);

                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.DataSources.Add(datasource);

                    DT = ds.Tables[0];
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.BONAFIDECERTIFICATE3.rdlc";
                    this.reportViewer1.RefreshReport();

                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter P = new ReportParameter("Filter", Filter.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P });
                    reportViewer1.RefreshReport();

                    string FinancialYear;
                    if (DateTime.Now.Month > 3)
                    {
                        FinancialYear = DateTime.Now.Year + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }
                    else
                    {
                        FinancialYear = (DateTime.Now.Year - 1) + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }

                    ReportParameter P1 = new ReportParameter("FinancialYear", FinancialYear.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P1 });

                    reportViewer1.RefreshReport();

                    ReportParameter P2 = new ReportParameter("FontFamily", Utility.FontFamily);
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P2 });

                    reportViewer1.RefreshReport();
                }
                else if (cmbFormat.SelectedItem.ToString() != "" && cmbFormat.SelectedItem.ToString() == "Extension Of Visa")
                {
                    // Same steps as the Bus Pass branch, rendering BONAFIDECERTIFICATE4.rdlc.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", ds.Tables[0]);

                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.DataSources.Add(datasource);

                    DT = ds.Tables[0];
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.BONAFIDECERTIFICATE4.rdlc";
                    this.reportViewer1.RefreshReport();

                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter P = new ReportParameter("Filter", Filter.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P });
                    reportViewer1.RefreshReport();

                    string FinancialYear;
                    if (DateTime.Now.Month > 3)
                    {
                        FinancialYear = DateTime.Now.Year + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }
                    else
                    {
                        FinancialYear = (DateTime.Now.Year - 1) + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }


                    ReportParameter P1 = new ReportParameter("FinancialYear", FinancialYear.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P1 });

                    reportViewer1.RefreshReport();

                    ReportParameter P2 = new ReportParameter("FontFamily", Utility.FontFamily);
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P2 });

                    reportViewer1.RefreshReport();
                }
                // No Objection Certificate for transfer cases.
                else if (cmbFormat.SelectedItem.ToString() != "" && cmbFormat.SelectedItem.ToString() == "No Objection Certificate for transfer cases.")
                {
                    // Same steps again. This is the only format whose RDLC name does not follow
                    // the BONAFIDECERTIFICATE numbering.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", ds.Tables[0]);

                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.DataSources.Add(datasource);

                    DT = ds.Tables[0];
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.NoObjectionCertificate.rdlc";
                    this.reportViewer1.RefreshReport();

                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter P = new ReportParameter("Filter", Filter.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P });
                    reportViewer1.RefreshReport();

                    string FinancialYear;
                    if (DateTime.Now.Month > 3)
                    {
                        FinancialYear = DateTime.Now.Year + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }
                    else
                    {
                        FinancialYear = (DateTime.Now.Year - 1) + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }


                    ReportParameter P1 = new ReportParameter("FinancialYear", FinancialYear.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P1 });

                    reportViewer1.RefreshReport();

                    ReportParameter P2 = new ReportParameter("FontFamily", Utility.FontFamily);
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P2 });

                    reportViewer1.RefreshReport();
                }

                else if (cmbFormat.SelectedItem.ToString() != "" && cmbFormat.SelectedItem.ToString() == "Internship Letter")
                {
                    // Same steps, rendering PERMISSION_FOR_INTERNSHIP.rdlc.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", ds.Tables[0]);

                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.DataSources.Add(datasource);

                    DT = ds.Tables[0];
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.PERMISSION_FOR_INTERNSHIP.rdlc";
                    this.reportViewer1.RefreshReport();

                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter P = new ReportParameter("Filter", Filter.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P });
                    reportViewer1.RefreshReport();

                    string FinancialYear;
                    if (DateTime.Now.Month > 3)
                    {
                        FinancialYear = DateTime.Now.Year + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }
                    else
                    {
                        FinancialYear = (DateTime.Now.Year - 1) + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }


                    ReportParameter P1 = new ReportParameter("FinancialYear", FinancialYear.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P1 });

                    reportViewer1.RefreshReport();

                    ReportParameter P2 = new ReportParameter("FontFamily", Utility.FontFamily);
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P2 });

                    reportViewer1.RefreshReport();
                }
                else if (cmbFormat.SelectedItem.ToString() != "" && cmbFormat.SelectedItem.ToString() == "Permission for Case Study / Survey")
                {
                    // Same steps, rendering PERMISSION_FOR_CASE_STUDY_SURVEY.rdlc.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", ds.Tables[0]);

                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.DataSources.Add(datasource);

                    DT = ds.Tables[0];
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.PERMISSION_FOR_CASE_STUDY_SURVEY.rdlc";
                    this.reportViewer1.RefreshReport();

                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter P = new ReportParameter("Filter", Filter.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P });
                    reportViewer1.RefreshReport();

                    string FinancialYear;
                    if (DateTime.Now.Month > 3)
                    {
                        FinancialYear = DateTime.Now.Year + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }
                    else
                    {
                        FinancialYear = (DateTime.Now.Year - 1) + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }


                    ReportParameter P1 = new ReportParameter("FinancialYear", FinancialYear.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P1 });

                    reportViewer1.RefreshReport();

                    ReportParameter P2 = new ReportParameter("FontFamily", Utility.FontFamily);
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P2 });

                    reportViewer1.RefreshReport();
                }
                else if (cmbFormat.SelectedItem.ToString() != "" && cmbFormat.SelectedItem.ToString() == "Late Entry in the Hostel")
                {
                    // Same steps, rendering PERMISSION_FOR_LATE_ENTRY_IN_THE_HOSTEL.rdlc.
                    ReportDataSource datasource = new ReportDataSource("DataSet1", ds.Tables[0]);

                    this.reportViewer1.LocalReport.DataSources.Clear();
                    this.reportViewer1.LocalReport.DataSources.Add(datasource);

                    DT = ds.Tables[0];
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.PERMISSION_FOR_LATE_ENTRY_IN_THE_HOSTEL.rdlc";
                    this.reportViewer1.RefreshReport();

                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter P = new ReportParameter("Filter", Filter.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P });
                    reportViewer1.RefreshReport();

                    string FinancialYear;
                    if (DateTime.Now.Month > 3)
                    {
                        FinancialYear = DateTime.Now.Year + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }
                    else
                    {
                        FinancialYear = (DateTime.Now.Year - 1) + "-" + (DateTime.Now.Month >= 4 ? DateTime.Now.Year + 1 : DateTime.Now.Year).ToString();
                    }


                    ReportParameter P1 = new ReportParameter("FinancialYear", FinancialYear.ToString());
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P1 });

                    reportViewer1.RefreshReport();

                    ReportParameter P2 = new ReportParameter("FontFamily", Utility.FontFamily);
                    ((Microsoft.Reporting.WinForms.Report)this.reportViewer1.LocalReport).SetParameters(new ReportParameter[] { P2 });

                    reportViewer1.RefreshReport();
                }
            }
            else
            {
                // DT is cleared so SMS and email cannot send an earlier student's data, but the
                // viewer is not cleared and still shows the previous report.
                DT = null;
                MessageBox.Show("No Record Found", "Bonafide Certificate Report");
            }
        }

        /// This method displays Report
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // strFilter holds the readable description that becomes the report's Filter
                // parameter. RepQuery and sqlWhere hold the SQL.
                StringBuilder strFilter = new StringBuilder();
                StringBuilder RepQuery = new StringBuilder();

                RepQuery.Append(strSelect);
                // "1=1" lets every later condition be appended with a leading " and", whether or
                // not any condition came before it.
                StringBuilder sqlWhere = new StringBuilder(" Where 1=1");
                // A fixed centre takes priority over the centre list. CentreFilterList is inserted
                // directly into IN (...), so it must already be a comma-separated list of ids.
                if (Utility.Centre_Id != 0)
                    sqlWhere.Append(" and Centre_Id=" + Utility.Centre_Id);
                else if (Utility.CentreFilterList != "")
                    sqlWhere.Append(" and Centre_Id IN (" + Utility.CentreFilterList + ")");

                // With an empty student list SelectedIndex is -1, so no student condition is added
                // and the query returns every row in the centre scope.
                if (cmbStudent.SelectedIndex != -1)
                {
                    // SelectedValue is the Add_Id column bound in LoadStudent. The trailing comma
                    // added to the filter text is the one LoadReport strips.
                    sqlWhere.Append(" and Add_Id=" + Convert.ToInt64(cmbStudent.SelectedValue));
                    strFilter.Append(" Student : " + cmbStudent.Text + ",");
                }
                // Query and filter text are joined here. LoadReport handles an empty result by
                // itself.
                LoadReport(RepQuery.ToString() + sqlWhere.ToString(), strFilter.ToString());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Bonafide Certificate Report");
            }

        }

        
        /// This method is used to bind Dropdownlist Student
        private void LoadStudent()
        {
            // Builds one of two queries, depending on whether the user is fixed to a centre. Both
            // return Add_Id first and a display label second.
            string strQry = "";
            // Detaches the old table before the new one is bound.
            cmbStudent.DataSource = null;

            if (Utility.Centre_Id != 0)
            {
                // Fixed centre: the label is name and id, for example "A-12". Distinct and the
                // single-centre filter keep the list to that centre.
                strQry = "Select Distinct Add_Id,Student_Name+'-'+CONVERT(VARCHAR(50),[Add_Id]) from Addmission Where Centre_Id="
                    + Utility.Centre_Id + " Order by Student_Name+'-'+CONVERT(VARCHAR(50),[Add_Id])";
            }
            else
            {
                // No fixed centre: joins Centre so the label also shows the centre's short name,
                // for example "A-C1-12". Students are told apart across centres by that name and
                // the id.
                strQry = "Select  dbo.Addmission.Add_Id, dbo.Addmission.Student_Name+'-'+dbo.Centre.Short_Name+'-'+CONVERT(VARCHAR(50),[Add_Id]) AS Student_Name from " +
                        " dbo.Addmission INNER JOIN dbo.Centre ON dbo.Addmission.Centre_Id = dbo.Centre.Centre_Id";

                // Limits the list to the allowed centres when a list is set. Otherwise all
                // admissions are loaded.
                if (Utility.CentreFilterList != "")
                {
                    strQry = strQry + " Where dbo.Addmission.Centre_Id IN (" + Utility.CentreFilterList + ")";
                }

                // This sort leaves out the id, so students with the same name and centre have no
                // defined order among themselves.
                strQry += " Order by  dbo.Addmission.Student_Name+'-'+dbo.Centre.Short_Name";

            }

            DataSet ds = Utility.GetDataSet(strQry);
            DataTable dt = ds.Tables[0];
            this.cmbStudent.DataSource = dt;
            // Columns are bound by position rather than by name, so this works whether or not the
            // label expression has an alias. Column 1 is shown and column 0 becomes SelectedValue.
            this.cmbStudent.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            this.cmbStudent.ValueMember = ds.Tables[0].Columns[0].ColumnName;

            // Preselects the first student so a display can run without the user choosing one.
            if (cmbStudent.Items.Count > 0)
            {
                cmbStudent.SelectedIndex = 0;
            }

        }
        #endregion METHODS
        /// <summary>
        /// Public so other code can read the rows last displayed. LoadReport sets it, and
        /// btnSMS_Click and btnEmail_Click read it.
        /// </summary>
        public DataTable DT
        {
            get { return this._dt; }
            set { this._dt = value; }
        }
        private void btnSMS_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes DT as it stands, so it is null if nothing has been displayed yet or if
                // the last display found no records. The two numbers are the same fixed values the
                // email button uses.
                GARLELIA.Brarorex.Controls.frmSMS ermfeesrep = new GARLELIA.Brarorex.Controls.frmSMS(DT, 57, 9);
                ermfeesrep.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Bonafide Certificate Report");
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the SMS button, but opens the email dialog with the same DT and the same
                // fixed numbers.
                GARLELIA.Brarorex.Controls.frmEmail ermfeesrep = new GARLELIA.Brarorex.Controls.frmEmail(DT, 57, 9);
                ermfeesrep.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Bonafide Certificate Report");
            }
        }


        /// <summary>
        /// This method is used to clear the report
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {                
                // ClearForm is public, so the same reset can also be run from outside this form.
                ClearForm();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Bonafide Certificate Report");
            }
        }

        public void ClearForm()
        {
            // Goes back to the first student when the list has items, or to no selection when it
            // is empty.
            if (cmbStudent.Items.Count > 0)
            {
                cmbStudent.SelectedIndex = 0;
            }
            else
            {
                cmbStudent.SelectedIndex = -1;
            }

            // Relies on the eight format items added in InitializeComponent. An empty list would
            // make this assignment throw.
            cmbFormat.SelectedIndex = 0;
            // Clears only the rendered report. DT is not reset, so SMS and email still use the
            // last displayed rows.
            reportViewer1.Clear();
        }
        #region EVENTS

        #region LinkButton
        /// This method is called for centre wise authorization
        private void lnkCentre_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The selection dialog gets this form as its argument and is shown modally.
                frmCenterSelection frm = new frmCenterSelection(this);
                frm.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Bonafide Certificate Report");
            }
        }
        #endregion LinkButton

        #endregion EVENTS
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only for an explicit dispose, then lets the base
            // form release its own controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-generated setup. The viewer, buttons, group box, panel and centre controls used
        /// here are declared in TReport, and this method wires their click handlers and adds the
        /// two combos and labels. The default Certificate.rdlc set here is replaced by LoadReport
        /// before any data is bound. The cmbFormat item texts must stay in step with the
        /// comparisons in LoadReport.
        /// </summary>
        private void InitializeComponent()
        {
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbStudent = new System.Windows.Forms.ComboBox();
            this.cmbFormat = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.Certificate.rdlc";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbFormat);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbStudent);
            this.groupBox1.Controls.Add(this.shapeContainer1);
            this.groupBox1.Controls.SetChildIndex(this.btnClear, 0);
            this.groupBox1.Controls.SetChildIndex(this.shapeContainer1, 0);
            this.groupBox1.Controls.SetChildIndex(this.cmbStudent, 0);
            this.groupBox1.Controls.SetChildIndex(this.label3, 0);
            this.groupBox1.Controls.SetChildIndex(this.cmbFormat, 0);
            this.groupBox1.Controls.SetChildIndex(this.label1, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnSMS, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnEmail, 0);
            this.groupBox1.Controls.SetChildIndex(this.btnDisplay, 0);
            // 
            // btnEmail
            // 
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnSMS
            // 
            this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
            // 
            // _lblHead
            // 
            this.lblHead.Text = "Bonafide Certificate Report";
            // 
            // btnDisplay
            // 
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnClear
            // 
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.picCentre, "Filter report by centres");
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(3, 18);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape3,
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(201, 616);
            this.shapeContainer1.TabIndex = 75;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape3
            // 
            this.lineShape3.BorderColor = System.Drawing.Color.LightGray;
            this.lineShape3.Name = "lineShape3";
            this.lineShape3.X1 = -1;
            this.lineShape3.X2 = 201;
            this.lineShape3.Y1 = 134;
            this.lineShape3.Y2 = 134;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.Color.LightGray;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = -1;
            this.lineShape1.X2 = 201;
            this.lineShape1.Y1 = 63;
            this.lineShape1.Y2 = 63;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "Student";
            // 
            // cmbStudent
            // 
            this.cmbStudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStudent.FormattingEnabled = true;
            this.cmbStudent.Location = new System.Drawing.Point(7, 47);
            this.cmbStudent.Name = "cmbStudent";
            this.cmbStudent.Size = new System.Drawing.Size(191, 22);
            this.cmbStudent.TabIndex = 1;
            // 
            // cmbFormat
            // 
            this.cmbFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFormat.FormattingEnabled = true;
            this.cmbFormat.Items.AddRange(new object[] {
            "Bus Pass",
            "Certificate Awaited",
            "Educational Loan",
            "Extension Of Visa",
            "No Objection Certificate for transfer cases.",
            "Internship Letter",
            "Permission for Case Study / Survey",
            "Late Entry in the Hostel"});
            this.cmbFormat.Location = new System.Drawing.Point(7, 119);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Size = new System.Drawing.Size(191, 22);
            this.cmbFormat.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 14);
            this.label1.TabIndex = 79;
            this.label1.Text = "Certificate Format";
            // 
            // frmBonafideCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1020, 670);
            this.Name = "frmBonafideCertificate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCentre)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion Class frmBonafideCertificate
}
