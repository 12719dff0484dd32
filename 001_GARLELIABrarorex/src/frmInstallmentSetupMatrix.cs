/*
 * Splits a fee amount into a down-payment row plus numbered installment rows in a grid, then
 * passes each positive row back to the frmCourseSemesterMatrix given to the constructor. The
 * constructor puts the installment count and the amount into hidden text boxes, and every later
 * method reads them back from there. Setup seeds the "D.P." row, fills an even split through
 * CalculateInstallmentRows, which grows the grid one row at a time with AddInstallmentRow, and
 * then totals it. Editing one cell to the full amount zeroes the others. Save checks the grid
 * total against the amount before calling back and closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Message;

namespace GARLELIA.Brarorex
{
    public partial class frmInstallmentSetupMatrix : Form
    {      
        /// <summary>
        /// Set from the constructor argument and read only by the Save handler, which calls
        /// SetInstallment once for each row with a positive amount.
        /// </summary>
        public frmCourseSemesterMatrix frmCourseSemesterMatrix { get; set; }
        
        
        /// <summary>
        /// Any exception during setup is shown as a message, and the form is still created with
        /// whatever rows were built. One example is a fractional amount such as 1000.5, which
        /// Convert.ToInt32 cannot parse.
        /// </summary>
        public frmInstallmentSetupMatrix(int Fees_Id, int NoOfInstallment, double Amount, frmCourseSemesterMatrix objfrmCourseSemesterMatrix)
        {
            try
            {
                InitializeComponent();

                this.frmCourseSemesterMatrix = objfrmCourseSemesterMatrix;

                txtNoOfInstallment.Text = NoOfInstallment.ToString();
                lblExTaxAmt.Text = Amount.ToString();

                // The order matters. The split writes into row 0, so the D.P. row must exist
                // first, and the total is summed only after the rows hold amounts.
                AddDefaultInstallment();
                CalculateInstallmentRows();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Installment Setup", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Resets the grid to a single row labelled "D.P." with Id "0" and an empty amount;
        /// CalculateInstallmentRows then fills that row as the first share.
        /// </summary>
        public void AddDefaultInstallment()
        {
            gdInstallment.Rows.Clear();
            gdInstallment.RowCount = 1;
            gdInstallment.Rows[0].Cells["InstallmentNo"].Value = "D.P.";
            gdInstallment.Rows[0].Cells["Id"].Value = "0";
        }

        /// <summary>
        /// Divides the amount by the count and puts one share in the D.P. row and in each middle
        /// row. AddInstallmentRow appends each new row holding the still unallocated remainder, so
        /// the last row absorbs the rounding. With 1000 and 3, the share is 333 and D.P. gets 333.
        /// Row 1 is added with 667 and overwritten with 333. Row 2 is added with 334 and kept,
        /// giving 1000. A count of 0 or less leaves the grid as it is.
        /// </summary>
        private void CalculateInstallmentRows()
        {
            int NoOfInstallment = Convert.ToInt32(txtNoOfInstallment.Text);
            if (!string.IsNullOrEmpty(txtNoOfInstallment.Text) && NoOfInstallment > 0)
            {
                // Trims back to the D.P. row so that the new rows are not stacked on rows from an
                // earlier split.
                while (gdInstallment.Rows.Count != 1)
                {
                    gdInstallment.Rows.RemoveAt(gdInstallment.Rows.Count - 1);
                }

                Int32 TotalAmt = Convert.ToInt32(lblExTaxAmt.Text);
                Int32 RemainAmt = 0;

                if (txtNoOfInstallment.Text != null && txtNoOfInstallment.Text != "" && Convert.ToInt32(txtNoOfInstallment.Text) > 0)
                {
                    RemainAmt = TotalAmt;
                }
                else
                {
                    int DepositeAmt = Convert.ToInt32(gdInstallment.Rows[0].Cells["Amount"].Value);
                    RemainAmt = TotalAmt - DepositeAmt;
                }
                
                // RemainAmt / NoOfInstallment is integer division, truncated before the decimal
                // conversion, so Math.Round has no fraction left to round.
                decimal DivAmt = Math.Round( Convert.ToDecimal(RemainAmt / NoOfInstallment), 0);

                for (int i = 0; i < Convert.ToInt32(txtNoOfInstallment.Text); i++)
                {
                    if (i == 0)
                    {
                        gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["Amount"].Value = DivAmt;
                    }
                    else
                    {
                        // When the share is 0, for example 2 split 3 ways, AddInstallmentRow flags
                        // row 0 and returns false. The split then stops with only the D.P. row.
                        if (AddInstallmentRow() == true)
                        {
                            // On the last pass the remainder that AddInstallmentRow wrote is kept
                            // instead of being overwritten with the share.
                            if (i < Convert.ToInt32(txtNoOfInstallment.Text) - 1)
                            {
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["Amount"].Value = DivAmt;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Appends one row whose amount is the fee amount minus the sum of the visible rows, and
        /// renumbers the rows. It returns false without adding when a visible row is non-numeric or
        /// not above zero; that cell is then set to 0 and given error text. It also returns false,
        /// with a message, when the sum already equals or exceeds the amount.
        /// </summary>
        private bool AddInstallmentRow()
        {
            bool IsErr = false;
            Int32 intCount = 0;

            Double clcAmt = 0;
            Int32 intNo = 0;

            for (int j = 0; j < gdInstallment.Rows.Count; j++)
            {
                if (gdInstallment.Rows[j].Visible)
                {
                    if ((IsNumeric(gdInstallment.Rows[j].Cells["Amount"].Value) == false) || Convert.ToInt32(gdInstallment.Rows[j].Cells["Amount"].Value) <= 0)
                    {
                        gdInstallment.Rows[j].Cells["Amount"].Value = 0;
                        gdInstallment.Rows[j].Cells["Amount"].ErrorText = "Amount should be greater than zero.";
                        IsErr = true;
                        break;
                    }
                    else
                    {
                        gdInstallment.Rows[j].Cells["Amount"].ErrorText = "";
                        clcAmt = clcAmt + Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value.ToString());
                    }
                }
            }

            if (IsErr == true)
            {
                return false;
            }
            else if (Convert.ToDouble(lblExTaxAmt.Text) > clcAmt)
            {
                gdInstallment.Rows.Add();

                // Numbers the visible rows after the first as 1, 2, 3 in grid order; row 0 keeps
                // its "D.P." label.
                for (int j = 0; j < gdInstallment.Rows.Count; j++)
                {
                    if (gdInstallment.Rows[j].Visible)
                    {
                        if (j != 0)
                        {
                            gdInstallment.Rows[j].Cells["InstallmentNo"].Value = intNo;    
                        }
                        intCount++;
                        intNo++;
                    }
                }
                
                if (gdInstallment.Rows.Count > 1)
                {
                    // intCount counts the visible rows including D.P., so intCount - 1 is the new
                    // row's installment number. The amount is stored as a string, which the later
                    // Convert calls accept.
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["InstallmentNo"].Value = intCount - 1;
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["Id"].Value = 0;
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["Amount"].Value = Convert.ToString(Convert.ToDouble(lblExTaxAmt.Text) - clcAmt);
                }
            }
            else if (Convert.ToDouble(lblExTaxAmt.Text) == clcAmt)
            {
                UMessageBox.Show("No need to add new Installment. Installment Total is equals to Fees Amount.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Installment Setup", UMessageBox.AnimateStyle.FadeIn);                
                return false;
            }
            else
            {
                UMessageBox.Show("Installment total is greater than Fees Amount.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Installment Setup", UMessageBox.AnimateStyle.FadeIn);                
                return false;
            }
            return true;
        }

        /// <summary>
        /// A null value makes ToString throw, and the catch turns that into false as well.
        /// </summary>
        protected bool IsNumeric(object value)
        {
            try
            {
                double.Parse(value.ToString());
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rows whose amount is zero or empty are skipped, so zeroed rows are not sent. The D.P.
        /// row is passed as installment number 0. The form closes only when ValidateData passes;
        /// any exception is shown and the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    for (int i = 0; i < gdInstallment.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value) > 0)
                        {
                            frmCourseSemesterMatrix.SetInstallment(Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value), (Convert.ToString(gdInstallment.Rows[i].Cells["InstallmentNo"].Value) == "D.P.") ? 0 : Convert.ToInt32(gdInstallment.Rows[i].Cells["InstallmentNo"].Value));
                        }                        
                    }

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Installment Setup", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        protected bool ValidateData()
        {
            bool IsErr = false;

            double clcAmt = 0;
            for (int j = 0; j < gdInstallment.Rows.Count; j++)
            {
                clcAmt = clcAmt + Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value);
            }

            if (IsErr == false)
            {
                if (clcAmt != Convert.ToDouble(lblExTaxAmt.Text))
                {
                    IsErr = true;
                    errorProvider1.SetError(gdInstallment, "All installment(S) total should be equal to Rs." + lblExTaxAmt.Text);
                }
            }

            for (int i = 0; i < gdInstallment.Rows.Count; i++)
            {
                if (gdInstallment.Rows[i].Cells["Amount"].Value != null)
                {
                    if ((IsNumeric(gdInstallment.Rows[i].Cells["Amount"].Value.ToString()) == false) || Convert.ToInt32(gdInstallment.Rows[i].Cells["Amount"].Value.ToString()) < 0)
                    {
                        gdInstallment.Rows[i].Cells["Amount"].ErrorText = "Fees should be in number and should not be less than 0";
                        IsErr = true;
                    }
                }
            }

            if (IsErr == true)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void gdInstallment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                    if (Convert.ToDouble(gdInstallment.Rows[e.RowIndex].Cells["Amount"].Value) == Convert.ToDouble(lblExTaxAmt.Text))
                    {
                        for (int i = 0; i < gdInstallment.Rows.Count; i++)
                        {
                            if (e.RowIndex != i)
                            {
                                gdInstallment.Rows[i].Cells["Amount"].Value = 0;
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Installment Setup", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Sums only the positive amounts, treating empty cells as 0, into the hidden total box. It
        /// runs once, from the constructor.
        /// </summary>
        public void CalculateTotal()
        {
            Double tempAmt = 0;
            for (int i = 0; i < gdInstallment.Rows.Count; i++)
            {
                if (Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value) > 0)
                {
                    tempAmt = tempAmt + Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value);
                }
            }
            txtTotal.Text = tempAmt.ToString();
        }
    }
}
