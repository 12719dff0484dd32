/*
 * Handles the fees-receipt form's tax and allowable-amount logic. Choosing invoice tax reloads the
 * tax grid from the admission record, and editing the tax grid's column 1 recalculates fees
 * through CalculateFeesAmount. CalculateAllowableReceiptAmount turns the selected taxes into an
 * effective percentage and fills each fee row's Allowable cell. Clicking a fee row's column 5
 * moves that amount into Received and reruns the row's end-edit handling. Both grids are shared
 * form state read by these handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Message;
using GARLELIA.Brarorex.Data;


namespace GARLELIA.Brarorex
{
    public partial class frmFeesReceipt : TTemplate
    {
        private void rdoApplyInvoiceTaxRate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // A fresh data context is used for this one lookup. If txtAdd_Id is not numeric,
                // the conversion throws and the catch shows the message instead.
                var dc = new GARLELIADataContext();
                var add = dc.Addmissions.SingleOrDefault(
                    c => c.Add_Id == Convert.ToInt32(txtAdd_Id.Text));
                    
                if (add != null)
                {
                    // The grid is cleared before FillTaxBreakup, so rows are replaced rather than
                    // appended. When no admission matches, the grid is left as it was but fees are
                    // still recalculated.
                    gdTaxDetails.Rows.Clear();
                    gdTaxDetails.ReadOnly = true;
                    FillTaxBreakup(add);                    
                }

                CalculateFeesAmount();

            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void rdoNoTax_CheckedChanged(object sender, EventArgs e)
        {
            // Only the rows are cleared. Fees are not recalculated here.
            gdTaxDetails.Rows.Clear();
        }

        private void gdTaxDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                gdTaxDetails.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";

                if (e.ColumnIndex == 1)
                {
                    int rowindex = e.RowIndex;
                    // && binds tighter than ||, so this reads as (selected and based on the fee
                    // amount) or (Calculated_On converts to null).
                    if (Convert.ToInt32(gdTaxDetails.Rows[rowindex].Cells["Select"].Value) == 1 && Convert.ToInt32(gdTaxDetails.Rows[rowindex].Cells["Calculated_On"].Value) == 0 || Convert.ToString(gdTaxDetails.Rows[rowindex].Cells["Calculated_On"].Value) == null)
                    {
                        CalculateFeesAmount();
                    }
                    else if (Convert.ToInt32(gdTaxDetails.Rows[rowindex].Cells["Select"].Value) == 0 && Convert.ToInt32(gdTaxDetails.Rows[rowindex].Cells["Calculated_On"].Value) == 0 || Convert.ToString(gdTaxDetails.Rows[rowindex].Cells["Calculated_On"].Value) == null)
                    {
                        // A tax was unchecked. Every tax computed on it (Calculated_On equal to
                        // its TaxId) is unchecked too, so no dependent tax stays selected without
                        // its base.
                        int TaxId = Convert.ToInt32(gdTaxDetails.Rows[rowindex].Cells["TaxId"].Value);
                        for (int i = 0; i < gdTaxDetails.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Calculated_On"].Value) == TaxId)
                            {
                                gdTaxDetails.Rows[i].Cells["Select"].Value = 0;
                            }
                        }
                        CalculateFeesAmount();
                    }
                    else
                        CalculateFeesAmount();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Fees Receipt", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void gdFeesBreakUp_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                // Only switches column 4 to automatic sorting. Exceptions are swallowed and no
                // sort result is set.
                DataGridViewColumn newColumn = gdFeesBreakUp.Columns[4];
                newColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            }
            catch { }
        }

        private void gdFeesBreakUp_SortCompare_1(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Values are compared as text, with ties broken by the Received column except when
            // column 4 is sorted. Handled tells the grid to use this result instead of its own.
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1),
                Convert.ToString(e.CellValue2));

            if (e.SortResult == 0 && e.Column.Index != 4)
            {
                e.SortResult = string.Compare(Convert.ToString(gdFeesBreakUp.Rows[e.RowIndex1].Cells["Received"].Value),
                    Convert.ToString(gdFeesBreakUp.Rows[e.RowIndex2].Cells["Received"].Value));
            }
            e.Handled = true;
        }
        
        public void CalculateAllowableReceiptAmount()
        {
            double net_Tax = 0;
            double sumTax = 0;

            // Maps a TaxId to the amount that taxes computed on it use as their base. Key 0 is the
            // fee itself, taken as 100. Example: a tax of 18 on key 0 gives 100*18/100 = 18. A tax
            // of 2 calculated on that tax gives 18*2/100 = 0.36, so sumTax = 18.36.
            var hash = new Hashtable();
            hash.Add(0, 100);

            for (int i = 0; i < gdTaxDetails.Rows.Count; i++)
            {
                if (Convert.ToDouble(gdTaxDetails.Rows[i].Cells["Select"].Value) == 1)
                {
                    var rate = Convert.ToDouble(gdTaxDetails.Rows[i].Cells["Rate"].Value);
                    // A base tax must appear in an earlier row than the taxes built on it.
                    // Otherwise the lookup finds no entry and that tax converts to 0.
                    net_Tax = Convert.ToDouble(hash[Convert.ToInt32(gdTaxDetails.Rows[i].Cells["Calculated_On"].Value)]) * rate / 100;
                    sumTax = sumTax + net_Tax;
                    gdTaxDetails.Rows[i].Cells["Net_Tax"].Value = Convert.ToString(net_Tax);
                    // Hashtable.Add throws if two selected rows share a TaxId, or if a TaxId is 0.
                    hash.Add(Convert.ToInt32(gdTaxDetails.Rows[i].Cells["TaxId"].Value), net_Tax);
                }
            }

            string isGovernment = txtCourseIsGov.Text;

            double allowableAmount = 0;
            double newAmount = 0;
            double allowableForTaxNotApplicable = 0;
            double diff = 0;

            double allowAmt = 0;

            string xreceived = txtReceived.Text;

            string feesTotal = txtFeesTotal.Text;

            double old_Received = Convert.ToDouble(xreceived);
            double newReceivedAmt = Convert.ToDouble(txtFeesReceived.Text);

            // With the fees-received box checked, the allowance is the change in the received
            // total. Otherwise it is what remains between the installment amount and the fees
            // total.
            if (chkFeesReceived.Checked)
                allowableAmount = (newReceivedAmt - old_Received);
            else
            {
                allowableAmount = (Convert.ToDouble(lblInstallmentAmount.Text) - Convert.ToDouble(feesTotal));
            }

            #region Manage Display column of gdFeesBreakup

            // The Allowable column is shown only when there is something to allow. Received totals
            // are compared after rounding to whole units.
            if (chkFeesReceived.Checked && Math.Round(Convert.ToDouble(xreceived), 0) != Math.Round(newReceivedAmt, 0))
                gdFeesBreakUp.Columns["Allowable"].Visible = true;
            else if (!chkFeesReceived.Checked && Convert.ToInt32(allowableAmount) != 0)
                gdFeesBreakUp.Columns["Allowable"].Visible = true;
            else
                gdFeesBreakUp.Columns["Allowable"].Visible = false;
            #endregion

            for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
            {
                // A row is taxed unless it is a Principle row on a government course or is marked
                // TaxNotApplicable.
                if ((isGovernment.Trim() != "Yes" ||
                    Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["Principle"].Value) != 1) &&
                    Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value) == 0)
                {
                    newAmount = 0;
                    if (chkFeesReceived.Checked)
                        newAmount = (100 * allowableAmount) / (100 + sumTax);
                    else
                        newAmount = allowableAmount;

                    var balance = Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["Balance"].Value);
                    var receivedAmt = Convert.ToInt32(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["Received"].Value));

                    // Clamps the allowance to the row's balance. A negative allowance is limited
                    // to -receivedAmt, so a reduction never exceeds what was received. Example:
                    // received 300 and allowance -500 gives -300.
                    if (balance < newAmount)
                        newAmount = balance;
                    else if (newAmount < 0 && (receivedAmt - (receivedAmt * 2)) > newAmount)
                        newAmount = receivedAmt - (receivedAmt * 2);
                    
                    // Each row is offered the whole allowance, not a share of it. Rows whose
                    // Received cell is read-only keep their Allowable value.
                    if (gdFeesBreakUp.Rows[i].Cells["Received"].ReadOnly == false)
                    {
                        gdFeesBreakUp.Rows[i].Cells["Allowable"].Value = newAmount;
                    }
                }
                else
                {
                    // Non-taxed rows get the allowance without removing tax, with the same
                    // clamping as taxed rows.
                    newAmount = allowableAmount;
                    var balance = Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["Balance"].Value);
                    var receivedAmt = Convert.ToInt32(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["Received"].Value));

                    if (balance < newAmount)
                        newAmount = balance;
                    else if (newAmount < 0 && (receivedAmt - (receivedAmt * 2)) > newAmount)
                        newAmount = receivedAmt - (receivedAmt * 2);
                    
                    if (gdFeesBreakUp.Rows[i].Cells["Received"].ReadOnly == false)
                    {
                        gdFeesBreakUp.Rows[i].Cells["Allowable"].Value = newAmount;
                    }
                }
            }
        }

        private void gdFeesBreakUp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks are ignored.
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                // Adds the clicked cell's value to Received, rounded to two decimals. The cell is
                // then zeroed, so a second click adds nothing.
                gdFeesBreakUp.Rows[e.RowIndex].Cells["Received"].Value = Math.Round(Convert.ToDouble(gdFeesBreakUp.Rows[e.RowIndex].Cells["Received"].Value) + Convert.ToDouble(gdFeesBreakUp.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), 2);
                gdFeesBreakUp.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                // Reuses the end-edit handler with this click's row and column, so the click runs
                // the same follow-up handling as an edit.
                gdFeesBreakUp_CellEndEdit(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the container. A finalizer call skips it and goes
            // straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
