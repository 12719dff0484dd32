/*
 * Narrows the statistics screen to the current centre and adds a month-by-month grid below it. The
 * base constructor builds and titles the form first; this one then retitles it, shrinks the upper
 * grid and adds the second grid. Its Load override fetches five monthly series for the same span
 * and merges them into one row per month.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Centre Statistics for a centre user (Alert > Centre Statistics, alert 8): the statistics
    /// of the current centre, and below them its leads, sales, collection, expenses and cash flow
    /// month by month (the GetCentre*Performcance procedures).
    /// </summary>
    public class frmStatisticsCenter : frmStatistics
    {
        private DataGridView gdPerformance;

        public frmStatisticsCenter(int daysBefore) : base(daysBefore)
        {
            this.Name = "frmStatisticsCenter";
            lblname.Text = Utility.Centre_FullName + ": statistics of the last " + daysBefore + " days";
            // At 80 pixels the upper grid ends at 116. That clears the performance grid, placed
            // from 124 to 336, which sits above the Close button at 344.
            gdStatistics.Height = 80;
            gdPerformance = new DataGridView();
            gdPerformance.AllowUserToAddRows = false;
            gdPerformance.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gdPerformance.Location = new System.Drawing.Point(12, 124);
            gdPerformance.Name = "gdPerformance";
            gdPerformance.ReadOnly = true;
            gdPerformance.Size = new System.Drawing.Size(600, 212);
            this.Controls.Add(gdPerformance);
        }

        /// <summary>
        /// The Load event targets the virtual base handler, so this override runs in its place, and
        /// the statistics grid holds only this centre's figures.
        /// </summary>
        protected override void frmStatistics_Load(object sender, EventArgs e)
        {
            LoadStatistics(Utility.Centre_Id);
            DateTime FromDate = DateTime.Now.Date.AddDays(-DaysBefore);
            DateTime ToDate = DateTime.Now.Date.AddDays(1);
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                var Leads = objGARLELIADataContext.GetCentreLeadPerformcance(Utility.Centre_Id, FromDate, ToDate).ToList();
                var Sales = objGARLELIADataContext.GetCentreSalesPerformcance(Utility.Centre_Id, FromDate, ToDate).ToList();
                var Collections = objGARLELIADataContext.GetCentreCollectionPerformcance(Utility.Centre_Id, FromDate, ToDate).ToList();
                var Expenses = objGARLELIADataContext.GetCentreExpensesPerformcance(Utility.Centre_Id, FromDate, ToDate).ToList();
                var CashFlows = objGARLELIADataContext.GetCentreCashFlowPerformcance(Utility.Centre_Id, FromDate, ToDate).ToList();
                // Anonymous types with matching member names and types are one type, so the five
                // projections concatenate once the cash-flow columns are renamed. Distinct
                // compares by value, so a month found in several series appears once, ordered by
                // year then month.
                var Months = Leads.Select(c => new { c.Year, c.Month }).Concat(Sales.Select(c => new { c.Year, c.Month }))
                    .Concat(Collections.Select(c => new { c.Year, c.Month })).Concat(Expenses.Select(c => new { c.Year, c.Month }))
                    .Concat(CashFlows.Select(c => new { Year = c.YEAR, Month = c.MONTH })).Distinct().OrderBy(c => c.Year).ThenBy(c => c.Month);
                // A month missing from a series sums to zero in that column. Month 3 shows as "3-"
                // followed by the year.
                gdPerformance.DataSource = Months.Select(m => new
                {
                    Period = m.Month + "-" + m.Year,
                    Leads = Leads.Where(c => c.Year == m.Year && c.Month == m.Month).Sum(c => c.Total),
                    Sales = Sales.Where(c => c.Year == m.Year && c.Month == m.Month).Sum(c => c.Total),
                    Collection = Collections.Where(c => c.Year == m.Year && c.Month == m.Month).Sum(c => c.Total),
                    Expenses = Expenses.Where(c => c.Year == m.Year && c.Month == m.Month).Sum(c => c.Total),
                    CashFlow = CashFlows.Where(c => c.YEAR == m.Year && c.MONTH == m.Month).Sum(c => c.Amount)
                }).ToList();
            }
        }
    }
}
