using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// What InstallmentAdjustment chose for the part of an installment left unpaid by a receipt,
    /// read by frmFeesReceipt.SaveReceipt: AddInstallment is "Create New Installment" (a new
    /// installment due on NewInstallmentDate) or "Add In Existing Installment" (added to the
    /// installment SelectedInstallment); null leaves it on the installment being paid.
    /// </summary>
    public static class NewInstallment
    {
        public static DateTime NewInstallmentDate = DateTime.Today;
        public static string AddInstallment = null;
        public static int SelectedInstallment = -1;
    }

    /// <summary>
    /// Asked when a receipt pays less than its installment: moves what is left of installment
    /// InstallmentId to a new installment or to another installment of the admission. Only a
    /// user with the installment adjustment right (Utility.Receipt_InstallmentAdjustment) may
    /// move it; otherwise it stays on the installment.
    /// </summary>
    public partial class InstallmentAdjustment : Form
    {
        public InstallmentAdjustment(int Add_Id, int InstallmentId)
        {
            try
            {
                InitializeComponent();
                NewInstallment.AddInstallment = null;
                NewInstallment.SelectedInstallment = -1;
                btnNewInstallment.Visible = Utility.Receipt_InstallmentAdjustment;
                btnExistingInstallment.Visible = Utility.Receipt_InstallmentAdjustment;
                dtpNewInstallmentDate.Value = DateTime.Today.AddMonths(1);

                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // The other installments of the admission without a receipt, in the order they fall due.
                    var Installments = objGARLELIADataContext.Installments.Where(c => c.Add_Id == Add_Id && c.InstallmentId != InstallmentId && !c.Receipts.Any())
                        .OrderBy(c => c.InstallmentDueDate).ThenBy(c => c.InstallmentNo).ToList();
                    foreach (Installment objInstallment in Installments)
                        gdInstallment.Rows.Add(objInstallment.InstallmentId, objInstallment.InstallmentNo, objInstallment.InstallmentDueDate.ToString("dd-MMM-yyyy"), objInstallment.Amount);
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Installment Adjustment", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnNewInstallment_Click(object sender, EventArgs e)
        {
            NewInstallment.AddInstallment = "Create New Installment";
            NewInstallment.NewInstallmentDate = dtpNewInstallmentDate.Value.Date;
            this.Close();
        }

        private void btnExistingInstallment_Click(object sender, EventArgs e)
        {
            if (gdInstallment.CurrentRow == null)
            {
                UMessageBox.Show("Please select an installment.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Installment Adjustment", UMessageBox.AnimateStyle.FadeIn);
                return;
            }
            NewInstallment.AddInstallment = "Add In Existing Installment";
            NewInstallment.SelectedInstallment = Convert.ToInt32(gdInstallment.CurrentRow.Cells["InstallmentId"].Value);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
