using System;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Centre Statistics for a centre user (Alert > Centre Statistics, alert 8): the statistics
    /// of the current centre only.
    /// </summary>
    public class frmStatisticsCenter : frmStatistics
    {
        public frmStatisticsCenter(int daysBefore) : base(daysBefore)
        {
            this.Name = "frmStatisticsCenter";
            lblname.Text = Utility.Centre_FullName + ": statistics of the last " + daysBefore + " days";
        }

        protected override void frmStatistics_Load(object sender, EventArgs e)
        {
            LoadStatistics(Utility.Centre_Id);
        }
    }
}
