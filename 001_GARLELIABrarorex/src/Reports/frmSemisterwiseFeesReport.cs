/*
 * Fills the filter drop-downs from database queries when the form is built, turns the chosen
 * filters into a SQL WHERE clause when Display is clicked, and passes that query plus a readable
 * filter summary to LoadReport, which binds the first result table to an embedded RDLC report.
 * Every list gets an extra row with value "0" at index 0, so the filter code treats SelectedIndex
 * 0 as "no filter". University and course selections cascade into the course and semester lists.
 * The last table shown is kept in DT for the SMS and email buttons, and is set to null when a
 * query returns no rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using GARLELIA.Brarorex.Controls;

namespace GARLELIA.Brarorex.Reports
{
    public partial class frmSemisterwiseFeesReport : TReport
    {

        /// <summary>
        /// btnDisplay_Click appends a WHERE clause and ORDER BY to this text, so it must stay a
        /// bare SELECT; the filters use view columns such as Centre_Id, Course_ID and Module_Id
        /// that are not in this list.
        /// </summary>
        public string strSelect = " SELECT Enq_Id,Student_Name,Add_Id, Semester_Year,Net_Fees,ExTaxAmount,TotalTax,CourseName,GrossTotal,CenterShortName,CenterName,AdmissionDate,StudentStatus,UniversityName,ReceivedAmount,TotalDiscount,TotalAmount,TotalBalance,ReceivedTax From vw_FeesHistorySummary";
        /// <summary>
        /// Backing field for DT.
        /// </summary>
        private DataTable _dt;
        /// <summary>
        /// DocId is passed on to the export-permission and SMS/email authorization checks.
        /// </summary>
        public frmSemisterwiseFeesReport(int DocId)
        {
            InitializeComponent();
            LoadAllDropDown(DocId);
        }

        /// <summary>
        /// Catches any failure while loading and shows it in a message box, so the form can still
        /// open with partly filled lists.
        /// </summary>
        public void LoadAllDropDown(int DocId)
        {
            try
            {
                LoadUniversity();
                LoadAllCourse();
                LoadAllSemester();
                LoadStudent();
                LoadStatus();
                // Overrides the index 2 that LoadStatus sets, so the status filter starts at "All
                // Student".
                cmbStatus.SelectedIndex = 0;
                // The From date keeps the current time of day, but the filter only uses its Date
                // part; both pickers start unchecked in the designer, so these defaults do not
                // filter until the user ticks them.
                dtpAddFrom.Value = System.DateTime.Now.Subtract(new TimeSpan(30, 0, 0, 0));
                dtpAddTo.Value = DateTime.Now.Date;
                Utility.CheckExportPermission(reportViewer1, DocId);

                SMSEmailAuthorization(DocId);


                // Non-admin with a fixed centre sees neither control; admin with a fixed centre
                // sees only the link; admin with Centre_Id 0 sees both. A non-admin with Centre_Id
                // 0 matches no branch, so the designer settings stay.
                if ((Utility.IsAdminUser != true) && (Utility.Centre_Id != 0))
                {
                    picCentre.Visible = false;
                    lnkCentre.Visible = false;
                }
                else
                    if ((Utility.IsAdminUser == true) && (Utility.Centre_Id != 0))
                    {
                        picCentre.Visible = false;
                        lnkCentre.Visible = true;
                    }
                    else
                        if (Utility.IsAdminUser == true)
                        {
                            picCentre.Visible = true;
                            lnkCentre.Visible = true;
                        }

            }
            catch (System.Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message, "Semesterwise Fees Report"); }
        }

        /// <summary>
        /// Query is run as given; Filter is the comma-terminated summary built by btnDisplay_Click.
        /// </summary>
        protected void LoadReport(string Query, string Filter)
        {


            DataSet ds = Utility.GetDataSet(Query);

            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {

                // Only an admin with Centre_Id 0 takes the else branch, which uses the
                // AdminReports layout and also sets a CentreShortNames parameter; every other user
                // gets the Reports layout. Both bind the table under the name "DataSet1".
                if ((Utility.IsAdminUser != true) || (Utility.Centre_Id != 0))
                {
                    ReportDataSource rds1 = new ReportDataSource("DataSet1", ds.Tables[0]);
                    reportViewer1.LocalReport.DataSources.Clear();
                    reportViewer1.LocalReport.DataSources.Add(rds1);
                    DT = ds.Tables[0];


                    reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS.SemesterwiseFees.rdlc";
                    reportViewer1.RefreshReport();

                    // Drops the trailing comma, e.g. " Semester : Sem 1," becomes " Semester : Sem
                    // 1"; the length check matters because Substring(0, -1) on an empty string
                    // would throw.
                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter par = new ReportParameter("Filter", Filter.ToString());
                    reportViewer1.LocalReport.SetParameters(par);
                    reportViewer1.RefreshReport();

                }
                else
                {
                    ReportDataSource rds = new ReportDataSource("DataSet1", ds.Tables[0]);
                    reportViewer1.LocalReport.DataSources.Clear();
                    reportViewer1.LocalReport.DataSources.Add(rds);
                    DT = ds.Tables[0];


                    reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.AdminReports.SSRS.SemesterwiseFees.rdlc";
                    reportViewer1.RefreshReport();

                    if (Filter.Length > 0)
                    {
                        Filter = Filter.ToString().Substring(0, Filter.Length - 1);
                    }
                    ReportParameter par = new ReportParameter("Filter", Filter.ToString());
                    reportViewer1.LocalReport.SetParameters(par);
                    reportViewer1.RefreshReport();

                    // The centre short-name list is read from Utility, the same shared state that
                    // drives the centre filter in btnDisplay_Click.
                    ReportParameter abc = new ReportParameter("CentreShortNames", Utility.CentreShortNameFilterList);
                    reportViewer1.LocalReport.SetParameters(abc);
                    reportViewer1.RefreshReport();
                }


            }
            else
            {
                // Clearing DT means the SMS and email forms receive null after a search with no
                // rows.
                DT = null;
                MessageBox.Show("No Record Found", "Semesterwise Fees Report");
                return;
            }

        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // strFilter gathers the readable summary for the report's Filter parameter, while
                // sb gathers the SQL conditions.
                System.Text.StringBuilder strFilter = new System.Text.StringBuilder();
                System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
                strQuery.Append(strSelect);
                // "1=1" lets every later condition begin with " and" whether or not any came
                // before it.
                System.Text.StringBuilder sb = new System.Text.StringBuilder(" Where 1=1");

                // A fixed Centre_Id takes priority; otherwise CentreFilterList, a comma-separated
                // list placed inside IN (...), restricts the centres, and an empty list applies no
                // centre condition.
                if (Utility.Centre_Id != 0)
                {
                    sb.Append(" and Centre_Id=" + Utility.Centre_Id);
                }
                else
                    if (Utility.CentreFilterList != "")
                    {
                        sb.Append(" and Centre_Id IN (" + Utility.CentreFilterList + ")");
                    }

                // Index 0 is the inserted "All" row, so only a real selection adds a condition;
                // SelectedValue is written into the SQL text as is.
                if (cmbStudent.SelectedIndex > 0)
                {
                    sb.Append(" and Enq_Id=" + cmbStudent.SelectedValue + "");
                    strFilter.Append(" Student : " + cmbStudent.Text + ",");
                }
                if (cmbCourse.SelectedIndex > 0)
                {
                    sb.Append(" and Course_ID =" + cmbCourse.SelectedValue + "");
                    strFilter.Append(" Cource : " + cmbCourse.Text + ",");
                }
                if (cmbUniversity.SelectedIndex > 0)
                {
                    sb.Append(" and University_Id =" + cmbUniversity.SelectedValue + "");
                    strFilter.Append(" University : " + cmbUniversity.Text + ",");
                }
                if (cmbSemester.SelectedIndex > 0)
                {
                    sb.Append(" and Module_Id =" + cmbSemester.SelectedValue + "");
                    strFilter.Append(" Semester : " + cmbSemester.Text + ",");
                }
                if (cmbStatus.SelectedIndex > 0)
                {
                    // Convert.ToChar needs a one-character status code; a longer code throws, and
                    // the catch below shows the message instead of running the report.
                    sb.Append(" and StudentStatus = '" + Convert.ToChar(cmbStatus.SelectedValue) + "'");
                    strFilter.Append(" StudentStatus : " + cmbStatus.Text + ",");
                }
                if (dtpAddFrom.Checked)
                {
                    // Dates use the invariant "s" pattern (yyyy-MM-ddTHH:mm:ss) at midnight of the
                    // chosen day, and the comparison is strictly greater than that moment.
                    sb.Append(" and AdmissionDate > '" + dtpAddFrom.Value.Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "'");
                    strFilter.Append(" Admission Date From : " + dtpAddFrom.Value.Date.ToShortDateString() + ",");
                }
                if (dtpAddTo.Checked)
                {
                    // Adding a day and comparing with strict less-than includes the whole To day:
                    // for day D the condition is < D+1 00:00:00, so 23:59 on D is kept.
                    sb.Append(" and AdmissionDate < '" + dtpAddTo.Value.AddDays(1).Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "'");
                    strFilter.Append(" and Till : " + dtpAddTo.Value.Date.ToShortDateString() + ",");
                }
                LoadReport(strQuery.ToString() + sb.ToString() + "  ORDER BY Student_Name", strFilter.ToString());
            }
            catch (System.Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message, "Semesterwise Fees Report"); }
        }

        /// <summary>
        /// With a fixed centre, students show by name only; otherwise each name gets "-" and the
        /// centre short name, so same-named students of different centres stay apart.
        /// </summary>
        private void LoadStudent()
        {
            string strQuery = "";

            // Unbinding first stops the combo from showing the old table while the new one is
            // built.
            cmbStudent.DataSource = null;
            if (Utility.Centre_Id != 0)
            {
                strQuery = "Select Distinct Enq_Id, Student_Name from  vw_FeesHistorySummary Where Centre_Id=" + Utility.Centre_Id + " Order by Student_Name";
            }
            else
            {
                strQuery = "Select Distinct Enq_Id, Student_Name +'-'+ CenterShortName AS Student_Name from  vw_FeesHistorySummary";
                if (Utility.CentreFilterList != "")
                {
                    strQuery = strQuery + " Where Centre_Id IN (" + Utility.CentreFilterList + ")";
                }
                strQuery = strQuery + " Order by Student_Name +'-'+ CenterShortName";
            }

            DataSet ds = Utility.GetDataSet(strQuery);

            DataTable dt = ds.Tables[0];
            DataRow dr = dt.NewRow();
            // The "0" value in column 0 and the label in column 1 match how the DisplayMember and
            // ValueMember are chosen below by column position.
            dr[0] = "0";
            dr[1] = "All Students";
            dt.Rows.InsertAt(dr, 0);
            cmbStudent.DataSource = dt;
            cmbStudent.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbStudent.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbStudent.Items.Count > 0)
            {
                cmbStudent.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Binds the table before adding the "All University" row; the row still shows because the
        /// combo is bound to that same DataTable.
        /// </summary>
        public void LoadUniversity()
        {
            string strQuery = "";

            strQuery = "Select UniversityId,UniversityName from University Order By UniversityName";

            DataSet ds = Utility.GetDataSet(strQuery);
            cmbUniversity.DataSource = ds.Tables[0];
            DataTable dt = ds.Tables[0];
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "All University";
            dt.Rows.InsertAt(dr, 0);
            cmbUniversity.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbUniversity.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbUniversity.Items.Count > 0)
            {
                cmbUniversity.SelectedIndex = 0;
            }
            // Switches the designer's DropDownList to DropDown at run time, so text can be typed
            // in the box.
            cmbUniversity.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// The DataRowView check skips the cascade while SelectedValue is still the whole row
        /// rather than the id. For index 0, LoadCourse first runs with value 0 and LoadAllCourse
        /// then replaces its list.
        /// </summary>
        private void cmbUniversity_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbUniversity.SelectedValue != null && cmbUniversity.SelectedValue != null && cmbUniversity.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                LoadCourse();
            }
            if (cmbUniversity.SelectedIndex == 0)
            {
                LoadAllCourse();
            }
        }

        /// <summary>
        /// Lists the courses linked to the selected university; the query returns Course_Id twice,
        /// and only the first two columns are bound.
        /// </summary>
        public void LoadCourse()
        {
            string strQuery = "";

            strQuery = "SELECT Course.Course_Id,Course.CourseName,Course_University.Course_Id FROM Course LEFT OUTER JOIN Course_University ON Course.Course_Id = Course_University.Course_Id WHERE Course_University.Univesity_Id=" + cmbUniversity.SelectedValue + "";

            DataSet ds = Utility.GetDataSet(strQuery);
            cmbCourse.DataSource = ds.Tables[0];
            DataTable dt = ds.Tables[0];
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "All Courses";
            dt.Rows.InsertAt(dr, 0);
            cmbCourse.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbCourse.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbCourse.Items.Count > 0)
            {
                cmbCourse.SelectedIndex = 0;
            }
            cmbCourse.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public void LoadAllCourse()
        {
            string strQuery = "";

            strQuery = "SELECT [Course_Id],[CourseName] FROM [Course] Order by [CourseName]";

            DataSet ds = Utility.GetDataSet(strQuery);
            cmbCourse.DataSource = ds.Tables[0];
            DataTable dt = ds.Tables[0];
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "All Courses";
            dt.Rows.InsertAt(dr, 0);
            cmbCourse.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbCourse.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbCourse.Items.Count > 0)
            {
                cmbCourse.SelectedIndex = 0;
            }
            cmbCourse.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Mirrors the university cascade one level down: a chosen course limits the semester list,
        /// and index 0 brings back every module.
        /// </summary>
        private void cmbCourse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbCourse.SelectedValue != null && cmbCourse.SelectedValue != null && cmbCourse.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                LoadSemester();
            }
            if (cmbCourse.SelectedIndex == 0)
            {
                LoadAllSemester();
            }
        }

        /// <summary>
        /// Lists the modules linked to the selected course through CourseModules.
        /// </summary>
        public void LoadSemester()
        {
            string strQuery = "";

            strQuery = "SELECT dbo.CourseModules.ModuleId, dbo.Module.ModuleName FROM dbo.CourseModules INNER JOIN dbo.Module ON dbo.CourseModules.ModuleId = dbo.Module.ModuleId where dbo.CourseModules.Course_Id=" + cmbCourse.SelectedValue + "";

            DataSet ds = Utility.GetDataSet(strQuery);
            cmbSemester.DataSource = ds.Tables[0];
            DataTable dt = ds.Tables[0];
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "All Semester";
            dt.Rows.InsertAt(dr, 0);
            cmbSemester.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbSemester.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbSemester.Items.Count > 0)
            {
                cmbSemester.SelectedIndex = 0;
            }
            cmbSemester.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public void LoadAllSemester()
        {
            string strQuery = "";

            strQuery = "SELECT [ModuleId], [ModuleName] FROM [Module] Order by [ModuleName]";

            DataSet ds = Utility.GetDataSet(strQuery);
            cmbSemester.DataSource = ds.Tables[0];
            DataTable dt = ds.Tables[0];
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "All Semester";
            dt.Rows.InsertAt(dr, 0);
            cmbSemester.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbSemester.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbSemester.Items.Count > 0)
            {
                cmbSemester.SelectedIndex = 0;
            }
            cmbSemester.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// SelectedIndex 2 needs at least two status rows after the inserted one, or it throws;
        /// LoadAllDropDown then sets the index back to 0.
        /// </summary>
        public void LoadStatus()
        {
            string strQuery = "";

            strQuery = "SELECT [StatusCode],[StatusName] FROM [AddmissionStatus] Order by [StatusName]";

            DataSet ds = Utility.GetDataSet(strQuery);
            cmbStatus.DataSource = ds.Tables[0];
            DataTable dt = ds.Tables[0];
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "All Student";
            dt.Rows.InsertAt(dr, 0);
            cmbStatus.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbStatus.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            cmbStatus.SelectedIndex = 2;
            cmbStatus.DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Opens the centre selection dialog modally and passes this form to it.
        /// </summary>
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmCenterSelection oCost = new frmCenterSelection(this);
                oCost.ShowDialog();
            }
            catch (System.Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message, "Semesterwise Fees Report"); }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearForm();
            }

            catch (System.Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message, "Semesterwise Fees Report"); }
        }

        /// <summary>
        /// Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the handlers
        /// are called directly to restore the full course and semester lists. DT is not reset here,
        /// so it keeps the last table shown.
        /// </summary>
        public void ClearForm()
        {
            cmbUniversity.SelectedIndex = 0;
            cmbUniversity_SelectionChangeCommitted(this, new EventArgs());
            cmbCourse.SelectedIndex = 0;
            cmbCourse_SelectionChangeCommitted(this, new EventArgs());
            cmbSemester.SelectedIndex = 0;
            cmbStudent.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            dtpAddFrom.Value = System.DateTime.Now.Subtract(new TimeSpan(30, 0, 0, 0));
            dtpAddTo.Value = DateTime.Now.Date;
            dtpAddFrom.Checked = false;
            dtpAddTo.Checked = false;
            reportViewer1.Clear();
        }

        /// <summary>
        /// Holds the table last bound to the report, or null after an empty result or before any
        /// search.
        /// </summary>
        public DataTable DT
        {
            get { return _dt; }
            set { _dt = value; }
        }

        /// <summary>
        /// Passes DT as it stands, which may be null, together with the fixed arguments 77 and 2.
        /// </summary>
        private void btnSMS_Click(object sender, EventArgs e)
        {
            try
            {
                frmSMS frm = new frmSMS(DT, 77, 2);
                frm.ShowDialog();
            }
            catch (System.Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message, "Semesterwise Fees Report"); }
        }

        /// <summary>
        /// Same as the SMS handler, but opens the email form with the same table and arguments.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {

            try
            {
                frmEmail frm = new frmEmail(DT, 77, 2);
                frm.ShowDialog();
            }
            catch (System.Exception ex)
            { System.Windows.Forms.MessageBox.Show(ex.Message, "Semesterwise Fees Report"); }
        }
    }

}
