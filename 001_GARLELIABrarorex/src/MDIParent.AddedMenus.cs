/*
 * Menu click handlers for the MDI parent: each one first closes the open child windows with
 * CloseAll, then creates a new form, makes this window its MDI parent and shows it. The
 * center-dependent screens open only when Utility.IsCenterSelected returns true. The settings and
 * ticket-generation report handlers skip that check.
 */
using System;
using GARLELIA.Brarorex.Reports;
using System.Windows.Forms;

namespace GARLELIA.Brarorex
{
    public partial class MDIParent : GradientForm
    {
        private void applicationSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
            frmApplicationSettings frm = new frmApplicationSettings();
            // Setting MdiParent before Show makes the form open inside this window instead of as a
            // separate top-level window.
            frm.MdiParent = this;
            frm.Show();
        }
        private void enquiryImportToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            CloseAll();
            // When this is false, the windows CloseAll just closed stay closed and no form opens.
            if (Utility.IsCenterSelected())
            {
                frmDataImport Frm = new frmDataImport();
                Frm.MdiParent = this;
                Frm.Show();

            }
        }
        private void bulkEnquiriesAssignmentToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            CloseAll();
            if (Utility.IsCenterSelected())
            {
                frmBulkEnquiryAssignment Frm = new frmBulkEnquiryAssignment();
                Frm.MdiParent = this;
                Frm.Show();
            }
        }
        private void ticketGenerationReportToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            CloseAll();
            // The menu item's Tag is converted to an int for the report form. Convert.ToInt32
            // gives 0 for a null Tag and throws on a non-numeric string.
            frmTicketGenerationReport Frm = new frmTicketGenerationReport(Convert.ToInt32(ticketGenerationReportToolStripMenuItem.Tag));
            Frm.MdiParent = this;
            Frm.Show();
        }
        private void courseFeesOptionToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            CloseAll();
            if (Utility.IsCenterSelected())
            {
                frmCourseFeesOption Frm = new frmCourseFeesOption();
                Frm.MdiParent = this;
                Frm.Show();

            }
        }
        private void campaignToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {

            CloseAll();
            if (Utility.IsCenterSelected())
            {
                frmCampaign Frm = new frmCampaign();
                Frm.MdiParent = this;
                Frm.Show();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is checked for null before it is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
