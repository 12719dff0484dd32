using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Base of the report screens that show the rows of one view for the filters a user picks:
    /// the centre (Utility.Centre_Id, or the centres of the centre selection), a date range on the
    /// view's date column, and the lists a derived screen adds with AddFilter. Display hands the
    /// rows to reportViewer1 as data source "DataSet1" of the screen's layout; SMS and E-mail hand
    /// the same rows to Controls.frmSMS and Controls.frmEmail.
    /// </summary>
    public class TViewReport : TReport
    {
        #region Fields

        private readonly int DocId;
        private readonly string Title;
        private readonly string View;
        private readonly string DateColumn;
        private readonly int IdIndex;
        private readonly List<KeyValuePair<string, ComboBox>> Filters = new List<KeyValuePair<string, ComboBox>>();
        private int NextTop = 21;

        /// <summary>The select list, "*" unless a summary screen groups the rows.</summary>
        protected string Columns = "*";
        /// <summary>A condition every row of the screen meets, e.g. "Receipt_No IS NULL".</summary>
        protected string Condition = "";
        /// <summary>GROUP BY and ORDER BY text after the filters.</summary>
        protected string GroupBy = "";
        /// <summary>False where the view has no Centre_Id column.</summary>
        protected bool HasCentre = true;

        protected DateTimePicker dtpFrom;
        protected DateTimePicker dtpTo;

        /// <summary>The rows last displayed; the SMS and E-mail buttons pass them on.</summary>
        public DataTable DT;

        #endregion

        #region Constructor

        public TViewReport()
        {
        }

        /// <param name="dateColumn">The view's date column the From/To dates filter; null for none.</param>
        /// <param name="idIndex">The column index of the row's id, for frmSMS and frmEmail.</param>
        public TViewReport(int DocId, string title, string view, string dateColumn, int idIndex)
        {
            this.DocId = DocId;
            this.Title = title;
            this.View = view;
            this.DateColumn = dateColumn;
            this.IdIndex = idIndex;
            this.lblHead.Text = title;
            this.Text = title;
            this.Name = GetType().Name;
            if (dateColumn != null)
            {
                dtpFrom = AddDate("From Date", new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1));
                dtpTo = AddDate("To Date", DateTime.Today);
            }
            this.btnDisplay.Click += new EventHandler(this.btnDisplay_Click);
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnSMS.Click += new EventHandler(this.btnSMS_Click);
            this.btnEmail.Click += new EventHandler(this.btnEmail_Click);
            this.lnkCentre.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            LoadAllDropDown(DocId);
        }

        #endregion

        #region Methods

        public void LoadAllDropDown(int DocId)
        {
            try
            {
                Utility.CheckExportPermission(this.reportViewer1, DocId);
                SMSEmailAuthorization(DocId);
                // As in the other reports: a user of one centre sees no centre controls, an
                // administrator may pick the centres.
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
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, Title, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private DateTimePicker AddDate(string caption, DateTime value)
        {
            DateTimePicker dtp = new DateTimePicker();
            dtp.Format = DateTimePickerFormat.Short;
            dtp.Value = value;
            dtp.Name = caption == "From Date" ? "dtpFrom" : "dtpTo";
            AddControl(caption, dtp);
            return dtp;
        }

        /// <summary>
        /// Adds a list to the filter box: Query gives the ids and names (it may read the user's
        /// centre, 0 for the head office, as @Centre_Id), the first row "All" adds no clause, any
        /// other row filters Column by its id.
        /// </summary>
        protected ComboBox AddFilter(string caption, string column, string query)
        {
            ComboBox cmb = new ComboBox();
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.Name = "cmb" + column;
            AddControl(caption, cmb);
            DataTable dt = Utility.GetDataSetWithParameters(query, new SqlParameter("@Centre_Id", Utility.Centre_Id)).Tables[0];
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = "All";
            dt.Rows.InsertAt(dr, 0);
            cmb.DataSource = dt;
            cmb.DisplayMember = dt.Columns[1].ColumnName;
            cmb.ValueMember = dt.Columns[0].ColumnName;
            Filters.Add(new KeyValuePair<string, ComboBox>(column, cmb));
            return cmb;
        }

        private void AddControl(string caption, Control control)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Text = caption;
            label.Location = new Point(4, NextTop);
            control.Location = new Point(4, NextTop + 18);
            control.Size = new Size(197, 22);
            groupBox1.Controls.Add(label);
            groupBox1.Controls.Add(control);
            NextTop += 48;
        }

        /// <summary>
        /// Shows the rows of the query, or "No Record Found"; the filter text is the report's Filter
        /// parameter.
        /// </summary>
        protected void LoadReport(string Query, string Filter, params SqlParameter[] Parameters)
        {
            DataSet ds = Utility.GetDataSetWithParameters(Query, Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DT = ds.Tables[0];
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", DT));
                this.reportViewer1.LocalReport.ReportEmbeddedResource = "GARLELIA.Brarorex.Reports.SSRS." + GetType().Name.Substring(3) + ".rdlc";
                this.reportViewer1.RefreshReport();
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("Filter", Filter) });
                this.reportViewer1.RefreshReport();
            }
            else
            {
                this.reportViewer1.Clear();
                DT = null;
                MessageBox.Show("No Record Found", Title);
            }
        }

        #endregion

        #region Event Handling

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                List<SqlParameter> Parameters = new List<SqlParameter>();
                List<string> ReportFilter = new List<string>();
                System.Text.StringBuilder Query = new System.Text.StringBuilder("SELECT " + Columns + " FROM " + View + " WHERE 1=1");
                if (Condition != "")
                    Query.Append(" AND " + Condition);
                if (HasCentre && Utility.Centre_Id != 0)
                {
                    Query.Append(" AND Centre_Id = @Centre_Id");
                    Parameters.Add(new SqlParameter("@Centre_Id", Utility.Centre_Id));
                }
                else if (HasCentre && Utility.CentreFilterList != "")
                {
                    string[] Centres = Utility.CentreFilterList.Split(',');
                    Query.Append(" AND Centre_Id IN (" + string.Join(",", Centres.Select((c, i) => "@Centre" + i)) + ")");
                    Parameters.AddRange(Centres.Select((c, i) => new SqlParameter("@Centre" + i, Convert.ToDecimal(c.Trim()))));
                }
                if (DateColumn != null)
                {
                    Query.Append(" AND " + DateColumn + " >= @FromDate AND " + DateColumn + " < @ToDate");
                    Parameters.Add(new SqlParameter("@FromDate", dtpFrom.Value.Date));
                    Parameters.Add(new SqlParameter("@ToDate", dtpTo.Value.Date.AddDays(1)));
                    ReportFilter.Add(" From : " + dtpFrom.Value.ToString("dd-MMM-yyyy") + " To : " + dtpTo.Value.ToString("dd-MMM-yyyy"));
                }
                for (int i = 0; i < Filters.Count; i++)
                {
                    ComboBox cmb = Filters[i].Value;
                    if (cmb.SelectedIndex > 0)
                    {
                        Query.Append(" AND " + Filters[i].Key + " = @Filter" + i);
                        Parameters.Add(new SqlParameter("@Filter" + i, cmb.SelectedValue));
                        ReportFilter.Add(" " + cmb.Text);
                    }
                }
                Query.Append(" " + GroupBy);
                LoadReport(Query.ToString(), string.Join(",", ReportFilter), Parameters.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Title);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (dtpFrom != null)
            {
                dtpFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                dtpTo.Value = DateTime.Today;
            }
            foreach (KeyValuePair<string, ComboBox> Filter in Filters)
                Filter.Value.SelectedIndex = 0;
            this.reportViewer1.Clear();
        }

        private void btnSMS_Click(object sender, EventArgs e)
        {
            try
            {
                GARLELIA.Brarorex.Controls.frmSMS SmsForm = new GARLELIA.Brarorex.Controls.frmSMS(DT, DocId, IdIndex);
                SmsForm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, Title, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                GARLELIA.Brarorex.Controls.frmEmail EmailForm = new GARLELIA.Brarorex.Controls.frmEmail(DT, DocId, IdIndex);
                EmailForm.ShowDialog();
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, Title, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmCenterSelection dd = new frmCenterSelection(this);
                dd.ShowDialog();
            }
            catch (Exception Ex)
            {
                Message.UMessageBox.Show(Ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, Title, Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion
    }
}
