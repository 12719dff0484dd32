using System;
using System.Linq;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Installment Due Reminder (Alert, alert 7): the unpaid installments of the current centre's
    /// active students that fall due within daysBefore days, overdue ones included
    /// (vw_rptInstallment).
    /// </summary>
    public class frmInstallmentDue : frmStatistics
    {
        public frmInstallmentDue(int daysBefore) : base(daysBefore)
        {
            this.Name = "frmInstallmentDue";
            this.Text = "Installment Due Reminder";
            lblname.Text = "Installments due within " + daysBefore + " days";
        }

        protected override void frmStatistics_Load(object sender, EventArgs e)
        {
            DateTime DueBy = DateTime.Now.Date.AddDays(DaysBefore + 1);
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                gdStatistics.DataSource = objGARLELIADataContext.vw_rptInstallments
                    .Where(c => c.Centre_Id == Utility.Centre_Id && c.Status == 'A' && c.Receipt_No == null && c.InstallmentDueDate < DueBy)
                    .OrderBy(c => c.InstallmentDueDate)
                    .Select(c => new { Student = c.Student_Name, c.IdCardNo, c.Mob, c.InstallmentNo, DueDate = c.InstallmentDueDate, c.Amount }).ToList();
            }
        }
    }
}
