/*
 * Shows a grid of per-centre figures over a span of days ending today. The day count is stored
 * before the controls are built. The Load handler is virtual and wired in InitializeComponent, and
 * it fills the grid through LoadStatistics for all centres unless a derived form overrides it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Centre Statistics for the administrator (Alert > Centre Statistics, alert 8): enquiries,
    /// admissions, fees received and fees receivable of every centre over the last daysBefore
    /// days (fn_getStatastics).
    /// </summary>
    public class frmStatistics : Form
    {
        protected Label lblname;
        protected DataGridView gdStatistics;
        private Button btnclose;
        protected readonly int DaysBefore;

        public frmStatistics(int daysBefore)
        {
            DaysBefore = daysBefore;
            InitializeComponent();
            lblname.Text = "Centre Statistics of the last " + daysBefore + " days";
        }

        /// <summary>
        /// The rows of fn_getStatastics; a null centre gives every centre.
        /// </summary>
        protected void LoadStatistics(decimal? CentreId)
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // With DaysBefore 7 the span starts at midnight seven days back and ends at the
                // next midnight, so today is included. ToList copies the rows before the context
                // is disposed.
                gdStatistics.DataSource = objGARLELIADataContext.fn_getStatastics(CentreId, DateTime.Now.Date.AddDays(-DaysBefore), DateTime.Now.Date.AddDays(1))
                    .Select(c => new { Centre = c.Short_Name, c.Enquiry, c.Admission, c.FeesReceived, c.FeesReceivable }).ToList();
            }
        }

        protected virtual void frmStatistics_Load(object sender, EventArgs e)
        {
            LoadStatistics(null);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblname = new Label();
            this.gdStatistics = new DataGridView();
            this.btnclose = new Button();
            this.SuspendLayout();
            this.lblname.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblname.Location = new System.Drawing.Point(12, 9);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(600, 20);
            this.gdStatistics.AllowUserToAddRows = false;
            this.gdStatistics.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gdStatistics.Location = new System.Drawing.Point(12, 36);
            this.gdStatistics.Name = "gdStatistics";
            this.gdStatistics.ReadOnly = true;
            this.gdStatistics.Size = new System.Drawing.Size(600, 300);
            this.btnclose.Location = new System.Drawing.Point(537, 344);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 30);
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            this.ClientSize = new System.Drawing.Size(624, 384);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.gdStatistics);
            this.Controls.Add(this.btnclose);
            this.Name = "frmStatistics";
            this.Text = "Centre Statistics";
            this.Load += new EventHandler(this.frmStatistics_Load);
            this.ResumeLayout(false);
        }
    }
}
