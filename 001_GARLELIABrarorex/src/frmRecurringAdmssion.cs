/*
 * Shows two read-only grids filled from tables the caller supplies. On Update, it sends every
 * admission id found in either table to one stored-procedure call, then closes. The form keeps no
 * state beyond the grids' DataSource tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Recurring Fees Updation (Alert, alert 9): the recurring admissions due now and those past
    /// and not yet updated (MDIParent.DisplayRecurringAdmissions). Update adds the next
    /// installment of each listed admission and moves its recurring date on
    /// (sp_UpdateRecurringFees).
    /// </summary>
    public class frmRecurringAdmssion : Form
    {
        private Label lblDue;
        private DataGridView gdDue;
        private Label lblPending;
        private DataGridView gdPending;
        private Button btnok;
        private Button btnclose;

        public frmRecurringAdmssion(DataTable dtDue, DataTable dtPending)
        {
            InitializeComponent();
            // The tables are bound as they are given. Both must have an Add_Id column, because
            // Update reads it from each row.
            gdDue.DataSource = dtDue;
            gdPending.DataSource = dtPending;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Ids from both grids are joined and de-duplicated, so an admission that is both due
            // and pending is sent once. For example, rows 12, 15 and 12 give "12,15". Two empty
            // tables give an empty string, and that is still passed on.
            string AddIds = string.Join(",", ((DataTable)gdDue.DataSource).Rows.Cast<DataRow>().Concat(((DataTable)gdPending.DataSource).Rows.Cast<DataRow>())
                .Select(r => Convert.ToString(r["Add_Id"])).Distinct());
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                objGARLELIADataContext.sp_UpdateRecurringFees(AddIds, Utility.UserId);
            }
            // This message and Close run only if the procedure call returns without throwing. An
            // exception from the call is not caught in this handler.
            UMessageBox.Show("Recurring fees updated", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Recurring Fees Updation", UMessageBox.AnimateStyle.FadeIn);
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblDue = new Label();
            this.gdDue = new DataGridView();
            this.lblPending = new Label();
            this.gdPending = new DataGridView();
            this.btnok = new Button();
            this.btnclose = new Button();
            this.SuspendLayout();
            this.lblDue.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDue.Location = new System.Drawing.Point(12, 9);
            this.lblDue.Size = new System.Drawing.Size(700, 20);
            this.lblDue.Text = "Recurring fees due";
            this.gdDue.AllowUserToAddRows = false;
            this.gdDue.Location = new System.Drawing.Point(12, 32);
            this.gdDue.Name = "gdDue";
            this.gdDue.ReadOnly = true;
            this.gdDue.Size = new System.Drawing.Size(700, 180);
            this.lblPending.Font = this.lblDue.Font;
            this.lblPending.Location = new System.Drawing.Point(12, 220);
            this.lblPending.Size = new System.Drawing.Size(700, 20);
            this.lblPending.Text = "Recurring fees pending";
            this.gdPending.AllowUserToAddRows = false;
            this.gdPending.Location = new System.Drawing.Point(12, 243);
            this.gdPending.Name = "gdPending";
            this.gdPending.ReadOnly = true;
            this.gdPending.Size = new System.Drawing.Size(700, 180);
            this.btnok.Location = new System.Drawing.Point(556, 431);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 30);
            this.btnok.Text = "&Update";
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btnclose.Location = new System.Drawing.Point(637, 431);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 30);
            this.btnclose.Text = "&Close";
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            this.ClientSize = new System.Drawing.Size(724, 471);
            this.Controls.Add(this.lblDue);
            this.Controls.Add(this.gdDue);
            this.Controls.Add(this.lblPending);
            this.Controls.Add(this.gdPending);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnclose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecurringAdmssion";
            this.Text = "Recurring Fees Updation";
            this.ResumeLayout(false);
        }
    }
}
