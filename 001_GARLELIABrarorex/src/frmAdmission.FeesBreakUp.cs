/*
 * Works out the money side of an admission: the next ID card and invoice numbers from the centre's
 * latest admission, the net amount, tax and balance of each fee, and the installment schedule.
 * Edits to the amount, percentage or adjustment columns of gdFeesBreakUp, and
 * UpdateBreakeupThroughCourse, both end in UpdateBreakeUp, which does the central recalculation.
 * UpdateBreakeUp first works out an effective rate for every tax row into lstTaxDetail column 6
 * and sets the shared TotalTaxRate field. The per-fee tax and the totals read those values, so
 * that pass must come first. It then writes the totals to the text boxes and either reloads,
 * rebuilds or re-spreads gdInstallment. Which of these it does depends on whether the admission is
 * saved, whether it still matches its saved course, semester, university and tax method, and
 * whether it has paid installments.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.Linq;
using System.Collections;
using GARLELIA.Brarorex.Data;
using System.Linq;

namespace GARLELIA.Brarorex
{
    public partial class frmAdmission : TTemplate
    {
        /// <summary>
        /// Returns the next ID card number for the current centre. It takes the IdCardNo of the
        /// centre's admission with the highest Add_Id, adds one to its trailing run of digits and
        /// keeps everything before them. A centre with no admissions gets a fresh number built from
        /// its name and the current year and month.
        /// </summary>
        public string GetNextIDNumber()
        {
            GARLELIADataContext dc = new GARLELIADataContext();
            Table<Addmission> admTable = dc.Addmissions;
            // The latest row is chosen by Add_Id, not by the numeric value of its IdCardNo, and
            // FirstOrDefault gives null when this centre has no admissions yet.
            var admission = admTable.Where(c => c.Centre_Id == Utility.Centre_Id).OrderByDescending(c => c.Add_Id).Take(1).FirstOrDefault();
            if (admission != null)
            {
                char[] ch = admission.IdCardNo.ToCharArray();
                char chNumLast = '\0';
                int lengthOfNumber = 0;
                // Walks back from the last character and counts the trailing characters that parse
                // as a single digit; the first non-digit, such as '/', ends the count, so
                // "X/7/000009" gives 6.
                for (int i = ch.Length - 1; i > -1; i--)
                {
                    chNumLast = ch[i];
                    int iCharacter;
                    bool result = int.TryParse(chNumLast.ToString(), out iCharacter);
                    if (result == false)
                        break;
                    lengthOfNumber++;
                }

                // The stored number must end in at least one digit: with none, lengthOfNumber is
                // 0, this substring is empty and Convert.ToInt64 throws a FormatException.
                string strLastNumber = admission.IdCardNo.Substring(admission.IdCardNo.Length - lengthOfNumber);
                Int64 lastNumber = Convert.ToInt64(strLastNumber);
                Int64 next = lastNumber + 1;
                // Shrinking the replaced width to the width of the new number keeps the leading
                // zeros as padding. "000009" gives next 10, so only the last two characters are
                // replaced and "X/7/000009" becomes "X/7/000010". When the number gains a digit,
                // as "A/999" to 1000, nothing shrinks and the result is "A/1000", one character
                // wider.
                if (lengthOfNumber > next.ToString().Length)
                    lengthOfNumber = next.ToString().Length;
                string NextDocumentNo = admission.IdCardNo.Substring(0, admission.IdCardNo.Length - lengthOfNumber) + next.ToString();
                return NextDocumentNo;
            }
            else
            {
                int year = DateTime.Now.Year;
                int month = DateTime.Now.Month;
                // The month is not zero-padded, so month five yields ".../5/000001"; the six-digit
                // suffix is what later calls increment.
                string NextDocument = Utility.Centre_Name + "/" + year + "/" + month + "/" + "000001";
                return NextDocument;
            }
        }

        /// <summary>
        /// Applies the same trailing-digit increment as GetNextIDNumber to the Invoice_No of the
        /// same latest admission of this centre; an Invoice_No with no trailing digits makes
        /// Convert.ToInt64 throw in the same way.
        /// </summary>
        public string GetNextInvoiceID()
        {
            GARLELIADataContext dc = new GARLELIADataContext();
            Table<Addmission> admTable = dc.Addmissions;
            var admission = admTable.Where(c => c.Centre_Id == Utility.Centre_Id).OrderByDescending(c => c.Add_Id).Take(1).FirstOrDefault();

            if (admission != null)
            {
                char[] ch = admission.Invoice_No.ToCharArray();
                char chNumLast = '\0';
                int lengthOfNumber = 0;
                for (int i = ch.Length - 1; i > -1; i--)
                {
                    chNumLast = ch[i];
                    int iCharacter;
                    bool result = int.TryParse(chNumLast.ToString(), out iCharacter);
                    if (result == false)
                        break;
                    lengthOfNumber++;
                }

                string strLastNumber = admission.Invoice_No.Substring(admission.Invoice_No.Length - lengthOfNumber);
                Int64 lastNumber = Convert.ToInt64(strLastNumber);
                Int64 next = lastNumber + 1;
                if (lengthOfNumber > next.ToString().Length)
                    lengthOfNumber = next.ToString().Length;
                string NextDocumentNo = admission.Invoice_No.Substring(0, admission.Invoice_No.Length - lengthOfNumber) + next.ToString();
                return NextDocumentNo;
            }
            else
            {
                int year = DateTime.Now.Year;
                int month = DateTime.Now.Month;
                // Unlike the ID card fallback, a centre's first invoice number carries no year or
                // month: it is the centre name followed by "/000001".
                string NextDocument = Utility.Centre_Name + "/" + "000001";
                return NextDocument;
            }
        }

        /// <summary>
        /// Recursively fills the amount column (4) of lstTaxDetail. As used here, column 3 is the
        /// rate and column 5 names, by its column 1 id, the tax this one is charged on; "0" means
        /// the fee itself. A call handles every row whose column 5 equals CalculatedOn, using
        /// TaxAmount as the base. When a matching row is not the last, the row after it is skipped
        /// in this loop. A nested call then takes that row's column 5 as its key and this row's tax
        /// as its base.
        /// </summary>
        private void UpdateTaxLoop(string CalculatedOn, double TaxAmount, double iTaxTotal, double TotalTaxRate)
        {
            // The base is fixed on entry because TaxAmount is overwritten by each matching row, so
            // every match in one call is taxed on the same base, not on the previous match's tax.
            double BaseAmount = TaxAmount;
            for (int i = 0; i < lstTaxDetail.Items.Count; i++)
            {
                if (Convert.ToString(lstTaxDetail.Items[i].SubItems[5].Text) == CalculatedOn)
                {
                    double TaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[3].Text);
                    if (rdoExclusive.Checked)
                    {
                        iTaxTotal += TaxAmount = (BaseAmount * TaxRate) / 100;
                        lstTaxDetail.Items[i].SubItems[4].Text = TaxAmount.ToString();
                    }
                    else
                    {
                        // In inclusive mode a tax on the fee itself divides by TotalTaxRate, which
                        // UpdateBreakeUp sets to 100 plus the sum of effective rates, so it takes
                        // the tax share out of a tax-inclusive amount: base 1102, rate 10 and
                        // total 110.2 give 100. A tax on another tax is a plain percentage of its
                        // base.
                        if (CalculatedOn == "0")
                            iTaxTotal += TaxAmount = (BaseAmount * TaxRate) / TotalTaxRate;
                        else
                            iTaxTotal += TaxAmount = (BaseAmount * TaxRate) / 100;
                        // Inclusive amounts are rounded to two places for display; the exclusive
                        // branch writes them unrounded.
                        lstTaxDetail.Items[i].SubItems[4].Text = Math.Round(Convert.ToDouble(TaxAmount.ToString()), 2).ToString();
                    }
                    // This i++ and the loop's own increment together step over the next row in
                    // this call, and that row is handled by the nested call instead.
                    if (i + 1 < lstTaxDetail.Items.Count)
                    {
                        i++;
                        UpdateTaxLoop(Convert.ToString(lstTaxDetail.Items[i].SubItems[5].Text), TaxAmount, iTaxTotal, TotalTaxRate);
                    }
                }
            }
        }

        /// <summary>
        /// Works like UpdateTaxLoop, but writes a running total to the TaxAmount cell of fee row x.
        /// The inclusive base case here tests for "0", as in UpdateTaxLoop.
        /// </summary>
        private void UpdateTaxLoopFeesBreakUp(string CalculatedOn, double iNonTaxableFees, double iTaxTotal, double TotalTaxRate, double TaxAmount, double Total, int x)
        {
            // As in UpdateTaxLoop the base is fixed on entry, but Total is carried into nested
            // calls, so the cell ends up holding the sum over the whole chain. In exclusive mode,
            // with base 1000, 10% on the fee and 2% on that tax, the cell reads 100 and then 102.
            double BaseAmount = TaxAmount;
            for (int i = 0; i < lstTaxDetail.Items.Count; i++)
            {
                if (Convert.ToString(lstTaxDetail.Items[i].SubItems[5].Text) == CalculatedOn)
                {
                    double TaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[3].Text);
                    if (rdoExclusive.Checked)
                    {
                        iTaxTotal += TaxAmount = (BaseAmount * TaxRate) / 100;
                        // Each step is rounded to two places before it is added, so the cell holds
                        // a sum of rounded amounts, not a rounded sum.
                        Total += Math.Round(Convert.ToDouble(TaxAmount.ToString()), 2);
                        gdFeesBreakUp.Rows[x].Cells["TaxAmount"].Value = Total;
                    }
                    else
                    {
                        if (CalculatedOn == "0")
                        {
                            iTaxTotal += TaxAmount = (BaseAmount * TaxRate) / TotalTaxRate;
                            Total += Math.Round(Convert.ToDouble(TaxAmount.ToString()), 2);
                            gdFeesBreakUp.Rows[x].Cells["TaxAmount"].Value = Total;
                        }
                        else
                        {
                            iTaxTotal += TaxAmount = (BaseAmount * TaxRate) / 100;
                            Total += Math.Round(Convert.ToDouble(TaxAmount.ToString()), 2);
                            gdFeesBreakUp.Rows[x].Cells["TaxAmount"].Value = Total;
                        }
                    }
                    // Same step-over and recursion as in UpdateTaxLoop; iNonTaxableFees and
                    // TotalTaxRate pass through unchanged.
                    if (i + 1 < lstTaxDetail.Items.Count)
                    {
                        i++;
                        UpdateTaxLoopFeesBreakUp(Convert.ToString(lstTaxDetail.Items[i].SubItems[5].Text), iNonTaxableFees, iTaxTotal, TotalTaxRate, TaxAmount, Total, x);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the whole fee breakup from the grid and the tax list, and then the
        /// installment grid. The steps run in this order: effective tax rates; net amount, tax,
        /// balance and errors for each fee; tax list amounts and form totals; then the installment
        /// schedule. Convert calls on list and text box contents throw on text they cannot parse,
        /// and gdFeesBreakUp_CellEndEdit shows such errors in a message box.
        /// </summary>
        protected void UpdateBreakeUp()
        {
            double courseFee = 0;
            double qty = 0;
            double chgper = 0;
            double amtscadj = 0;
            double LowestAmount = 0;
            double Total = 0;
            double NonTaxableFees = 0;
            string TaxMethod = "";
            // TotalTaxRate is a form field, reset here so each run starts from zero; with an empty
            // tax list it stays 0 and no 100 is added for inclusive mode.
            TotalTaxRate = 0;

            // Maps each tax's id (column 1) to its raw rate (column 3) so that a later row can
            // find the rate of the tax it is charged on; a repeated id makes Hashtable.Add throw
            // ArgumentException.
            Hashtable hashTaxRates = new Hashtable();
            double taxRate;
            if (lstTaxDetail.Items.Count > 0)
            {
                taxRate = 0;
                for (int i = 0; i < lstTaxDetail.Items.Count; i++)
                {
                    hashTaxRates.Add(Convert.ToInt32(lstTaxDetail.Items[i].SubItems[1].Text), Convert.ToDouble(lstTaxDetail.Items[i].SubItems[3].Text));
                    taxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[3].Text);
                    // Column 5 equal to 0 means the tax is on the fee itself and its rate counts
                    // as it stands. Otherwise the effective rate is the parent's raw rate times
                    // this rate over 100. For 10% on the fee and 2% on that tax, the effective
                    // rates are 10 and 0.2, so TotalTaxRate is 10.2.
                    if (Convert.ToInt32(lstTaxDetail.Items[i].SubItems[5].Text) == 0)
                    {
                        TotalTaxRate += taxRate;
                    }
                    else
                    {
                        taxRate = Convert.ToDouble(hashTaxRates[Convert.ToInt32(lstTaxDetail.Items[i].SubItems[5].Text)]) * (Convert.ToDouble(taxRate)) / 100;
                        TotalTaxRate += taxRate;
                    }
                    // Column 6 now holds the effective rate that the per-fee and total tax loops
                    // below multiply by.
                    lstTaxDetail.Items[i].SubItems[6].Text = taxRate.ToString();
                }
                // In inclusive mode the extra 100 turns TotalTaxRate into the divisor that strips
                // tax out of a gross amount: 10.2 becomes 110.2, and 1102 * 100 / 110.2 is 1000.
                if (rdoInclusive.Checked == true)
                    TotalTaxRate = TotalTaxRate + 100;
            }


            double TaxAmount = 0;
            double tempTax = 0;
            double iTaxRate;
            double tempWorking;
            double iTaxableFees = 0;
            // For each fee row, column 4 is the entered amount, 5 a percentage taken off it, 6 a
            // flat amount taken off, 7 the resulting net amount, 8 a flag tested below, and 1 a
            // flag set from whether the amount is positive.
            for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
            {
                // Blank, null or non-numeric amounts, percentages and adjustments, as judged by
                // IsNumeric, count as 0.
                if (gdFeesBreakUp.Rows[i].Cells[4].Value != null && gdFeesBreakUp.Rows[i].Cells[4].Value.ToString() != "" && IsNumeric(gdFeesBreakUp.Rows[i].Cells[4].Value.ToString()))
                    qty = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[4].Value);
                else
                    qty = 0;
                if (gdFeesBreakUp.Rows[i].Cells[5].Value != null && gdFeesBreakUp.Rows[i].Cells[5].Value.ToString() != "" && IsNumeric(gdFeesBreakUp.Rows[i].Cells[5].Value.ToString()))
                    chgper = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[5].Value);
                else
                    chgper = 0;
                if (gdFeesBreakUp.Rows[i].Cells[6].Value != null && gdFeesBreakUp.Rows[i].Cells[6].Value.ToString() != "" && IsNumeric(gdFeesBreakUp.Rows[i].Cells[6].Value.ToString()))
                    amtscadj = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[6].Value);
                else
                    amtscadj = 0;
                // Writing the parsed values back makes blank percentage and adjustment cells show
                // 0.
                gdFeesBreakUp.Rows[i].Cells[5].Value = chgper;
                gdFeesBreakUp.Rows[i].Cells[6].Value = amtscadj;
                if (qty > 0)
                {
                    gdFeesBreakUp.Rows[i].Cells[1].Value = 1;
                    // The net amount is the amount less its percentage less the flat adjustment:
                    // 1000 with 10 and 50 gives 1000 - 100 - 50 = 850. Only rows whose
                    // TaxNotApplicable is empty or 0 add it to iTaxableFees, which drives the tax
                    // list amounts below.
                    gdFeesBreakUp.Rows[i].Cells[7].Value = qty - (qty * (chgper / 100)) - amtscadj;
                    if (gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value == null || Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value) == 0)
                        iTaxableFees += Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[7].Value);
                }
                else
                {
                    // Rows with no positive amount get 0 in both the flag and the net amount.
                    gdFeesBreakUp.Rows[i].Cells[1].Value = 0;

                    gdFeesBreakUp.Rows[i].Cells[7].Value = 0;
                }

                // courseFee starts at 0 and is only ever lowered, so it changes only if a row
                // flagged in column 8 has a negative NetFees. It is then subtracted from the
                // taxable amount of flagged rows, while unflagged rows are taxed on their full
                // NetFees.
                if (Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells[8].Value) == 1)
                {
                    LowestAmount = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value);
                    if (courseFee > LowestAmount)
                        courseFee = LowestAmount;
                }
                if (gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value == null || Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value) == 0)
                {
                    tempTax = Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells[8].Value) == 1 ? Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value) - courseFee : Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value);
                    tempWorking = 0;
                    TaxAmount = 0;

                    // Inclusive mode first strips tax out of the row's gross amount, while
                    // exclusive mode taxes the amount as it stands; with neither radio checked,
                    // tempWorking stays 0 and so does the row's tax. The row tax is the base times
                    // each effective rate, summed: 1102 inclusive with rates 10 and 0.2 gives a
                    // base of 1000, then 100 + 2 = 102.
                    if (rdoInclusive.Checked)
                        tempWorking = tempTax * 100 / TotalTaxRate;
                    else if (rdoExclusive.Checked)
                        tempWorking = tempTax;
                    for (int j = 0; j < lstTaxDetail.Items.Count; j++)
                    {
                        iTaxRate = Convert.ToDouble(lstTaxDetail.Items[j].SubItems[6].Text);
                        TaxAmount += tempWorking * iTaxRate / 100;
                    }
                    gdFeesBreakUp.Rows[i].Cells["TaxAmount"].Value = Math.Round(TaxAmount, 2);
                }
                else
                {
                    // Non-taxable rows get no computed tax. Their NetFees are gathered in
                    // NonTaxableFees, which later seeds receivedAmount for the installment spread.
                    NonTaxableFees += Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value);
                }
                // With tax applied inclusively, the row's NetFees is reduced by its rounded tax,
                // so NetFees and the Total built from it exclude tax: 1102 becomes 1000. A
                // non-taxable row subtracts whatever its TaxAmount cell holds, which counts as 0
                // when the cell is null.
                if(chkApplyTax.Checked == true && rdoInclusive.Checked==true)
                {
                    gdFeesBreakUp.Rows[i].Cells["NetFees"].Value = Math.Round(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value),2)- Math.Round(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["TaxAmount"].Value), 2);
                }
                double balAmount = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[7].Value) - Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["ReceivedAmount"].Value);
                // A row with no balance, nothing received and a positive amount takes the whole
                // amount as its balance. Otherwise the balance is net fee minus received, both
                // without tax, after the inclusive adjustment above.
                if (Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value.ToString()) == 0 && Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["ReceivedAmount"].Value) == 0 && Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells[4].Value) > 0)
                    gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value = gdFeesBreakUp.Rows[i].Cells[4].Value.ToString();
                else
                    gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value = balAmount;

                // Total sums NetFees after that adjustment, each rounded to two places, and
                // becomes the ex-tax amount shown below.
                Total += Math.Round(Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value), 2);
                double RecdAmount = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["ReceivedAmount"].Value);
                // A fee whose NetFees falls below what has already been received for it gets an
                // error on its amount cell, and the error is cleared once it no longer does; rows
                // with nothing received keep whatever error text they had.
                if (RecdAmount > 0)
                {
                    if (Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value) < RecdAmount)
                        gdFeesBreakUp.Rows[i].Cells[4].ErrorText = "Amount should not be less than " + RecdAmount;
                    else
                        gdFeesBreakUp.Rows[i].Cells[4].ErrorText = "";
                }
            }
            // The tax list amounts are based on iTaxableFees. This is the sum of the taxable net
            // amounts taken before the inclusive NetFees adjustment and without the courseFee
            // deduction. In inclusive mode tax is stripped out of it in the same way as for each
            // row.
            tempWorking = 0;
            if (rdoInclusive.Checked)
                tempWorking = iTaxableFees * 100 / TotalTaxRate;
            else if (rdoExclusive.Checked)
                tempWorking = iTaxableFees;

            tempTax = 0;
            // Each tax row's amount is the base times its effective rate, rounded to two places.
            for (int i = 0; i < lstTaxDetail.Items.Count; i++)
            {
                iTaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[6].Text);
                tempTax = tempWorking * iTaxRate / 100;
                lstTaxDetail.Items[i].SubItems[4].Text = Convert.ToString(Math.Round(tempTax, 2));
            }
            // The total shown is the sum of the rounded amounts in the tax list, so it matches the
            // figures listed there.
            tempTax = 0;
            for (int i = 0; i < lstTaxDetail.Items.Count; i++)
            {
                tempTax += Convert.ToDouble(lstTaxDetail.Items[i].SubItems[4].Text);
            }
            txtTaxTotal.Text = Math.Round(tempTax, 2).ToString();
            // lblExTaxAmt keeps two decimals, while txtCoursefee and txtNetFee are rounded to
            // whole units; txtNetFee is ex-tax plus tax, so 1000 and 102 give 1102.
            lblExTaxAmt.Text = Math.Round(Total, 2).ToString();
            txtCoursefee.Text = Math.Round(Total, 0).ToString();
            txtNetFee.Text = Math.Round(Convert.ToDouble(lblExTaxAmt.Text) + Convert.ToDouble(txtTaxTotal.Text), 0).ToString();
            // The installment caption shows the ex-tax amount in exclusive mode and the net fee
            // with tax otherwise, including when neither radio is checked.
            if (rdoExclusive.Checked)
            {
                groupBox2.Text = "Installment Setup for Rs." + lblExTaxAmt.Text;
            }
            else
            {
                groupBox2.Text = "Installment Setup for Rs." + txtNetFee.Text;
            }           

            double installmentAmount = 0;
            // NonTaxableFees seeds the amount set against installment rows in order: rows it fully
            // covers get no tax, and the first row it only partly covers is taxed on the rest.
            double receivedAmount = NonTaxableFees;
            bool blnInstallmentReceived = false;
            // A Silver back colour marks a paid installment; the reload branch below colours rows
            // with a receipt number that way.
            for (int i = 0; i < gdInstallment.Rows.Count; i++)
            {
                if (gdInstallment.Rows[i].DefaultCellStyle.BackColor == Color.Silver)
                {
                    blnInstallmentReceived = true;
                    break;
                }
            }
            // TaxMethod is compared with the saved txtTaxMethod to decide whether the saved
            // installments can be reloaded as they are.
            if (chkApplyTax.Checked)
            {
                if (rdoInclusive.Checked == true)
                {
                    TaxMethod = "I";
                }
                else if (rdoExclusive.Checked == true)
                {
                    TaxMethod = "E";
                }
            }
            else
            {
                TaxMethod = "";
            }
            // The first branch runs for a new admission or one with no paid installment shown;
            // otherwise the existing rows are re-spread, but only if the first row is still
            // editable.
            if (txtAdd_Id.Text.Trim() == "0" || blnInstallmentReceived == false)
            {
                // A saved admission whose course, semester, university and tax method all match
                // the saved values reloads its installments from the database, replacing whatever
                // the grid holds. When this test reaches them, txtOldSemester and txtOldUniversity
                // must hold integers or Convert.ToInt32 throws.
                if (txtOldCourse_Id.Text != "0" && txtOldCourse_Id.Text == Convert.ToString(cmbCourse.SelectedValue) && txtAdd_Id.Text != "0" && Convert.ToInt32(txtOldSemester.Text) == Convert.ToInt32(cmbSemester.SelectedValue) && Convert.ToInt32(txtOldUniversity.Text) == Convert.ToInt32(cmbUniversity.SelectedValue) && txtTaxMethod.Text == TaxMethod)
                {
                    GARLELIADataContext db = new GARLELIADataContext();
                    var installments = db.GetAdmissionwiseInstallment(Convert.ToInt32(txtAdd_Id.Text));
                    double paidAmount = 0;
                    gdInstallment.Rows.Clear();
                    int iRow = 0;
                    foreach (var installment in installments)
                    {
                        gdInstallment.Rows.Add();
                        iRow = gdInstallment.Rows.Count - 1;
                        gdInstallment.Rows[iRow].Cells[0].Value = installment.InstallmentId;
                        // Installment number 0 is shown as "D.P."; later rows show their number.
                        gdInstallment.Rows[iRow].Cells[1].Value = installment.InstallmentNo == 0 ? "D.P." : installment.InstallmentNo.ToString();
                        gdInstallment.Rows[iRow].Cells[2].Value = installment.InstallmentDueDate;
                        if (rdoExclusive.Checked)
                        {
                            gdInstallment.Rows[iRow].Cells["Amount"].Value = installment.Amount;
                            gdInstallment.Rows[iRow].Cells["Total_Amount"].Value = installment.Balance;
                            // In both modes Balance (with tax) - Amount (without) is the tax. In
                            // inclusive mode Amount and Balance are placed in swapped columns.
                            gdInstallment.Rows[iRow].Cells["Tax_Amount"].Value = Math.Round(Convert.ToDecimal(installment.Balance - installment.Amount), 2);
                        }
                        else if (rdoInclusive.Checked)
                        {
                            gdInstallment.Rows[iRow].Cells["Total_Amount"].Value = installment.Amount;
                            gdInstallment.Rows[iRow].Cells["Amount"].Value = installment.Balance;
                            gdInstallment.Rows[iRow].Cells["Tax_Amount"].Value = Math.Round(Convert.ToDecimal(installment.Balance - installment.Amount), 2);
                            
                        }
                        // A row with a receipt is made read-only, coloured Silver and counted into
                        // paidAmount, and the course, semester, university and session choices are
                        // disabled. The Silver colour makes blnInstallmentReceived true on the
                        // next run, so later recalculations take the final re-spread branch
                        // instead of reloading.
                        if (installment.Receipt_No != null)
                        {
                            gdInstallment.Rows[iRow].Cells[4].Value = installment.Receipt_No;
                            gdInstallment.Rows[iRow].ReadOnly = true;
                            gdInstallment.Rows[iRow].DefaultCellStyle.BackColor = Color.Silver;
                            paidAmount += installment.Amount;
                            cmbUniversity.Enabled = false;
                            cmbSemester.Enabled = false;
                            cmbCourse.Enabled = false;
                            cmbSession.Enabled = false;
                        }
                        else
                        {
                            gdInstallment.Rows[iRow].ReadOnly = false;
                            gdInstallment.Rows[iRow].DefaultCellStyle.BackColor = Color.White;
                        }
                        // lblRecdAmt is rewritten for each row and ends as the sum of the stored
                        // Amount of the paid rows; with no installments returned it is left
                        // unchanged.
                        lblRecdAmt.Text = paidAmount.ToString();
                    }
                }
                else if (rdoInclusive.Checked && txtAdd_Id.Text != "0" && txtOldCourse_Id.Text != "0" && txtOldCourse_Id.Text == Convert.ToString(cmbCourse.SelectedValue) && txtAdd_Id.Text != "0" && Convert.ToInt32(txtOldSemester.Text) == Convert.ToInt32(cmbSemester.SelectedValue) && Convert.ToInt32(txtOldUniversity.Text) == Convert.ToInt32(cmbUniversity.SelectedValue))
                {                    
                    for (int i = 0; i < gdInstallment.Rows.Count; i++)
                    {
                        // Each row that receivedAmount fully covers gets zero tax and a total
                        // equal to its amount. The first row not fully covered is taxed on its
                        // amount minus what is left, and every later row on its full amount. With
                        // 300 left and rows of 500 and 500, the rows are taxed on 200 and 500.
                        // With 600 left, the first row gets no tax and the second is taxed on 400.
                        if (receivedAmount >= Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value))
                        {
                            installmentAmount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value);
                            gdInstallment.Rows[i].Cells["Tax_Amount"].Value = 0;
                            gdInstallment.Rows[i].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value), 2);
                            receivedAmount = receivedAmount - installmentAmount;
                        }
                        else
                        {
                            installmentAmount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value) - receivedAmount;
                            CalculateInstallmentRows_Amount_WithTax(installmentAmount, i);
                            receivedAmount = 0;
                        }
                    }
                }
                else if (rdoExclusive.Checked && txtAdd_Id.Text != "0" && txtOldCourse_Id.Text != "0" && txtOldCourse_Id.Text == Convert.ToString(cmbCourse.SelectedValue) && txtAdd_Id.Text != "0" && Convert.ToInt32(txtOldSemester.Text) == Convert.ToInt32(cmbSemester.SelectedValue) && Convert.ToInt32(txtOldUniversity.Text) == Convert.ToInt32(cmbUniversity.SelectedValue))
                {
                    for (int i = 0; i < gdInstallment.Rows.Count; i++)
                    {
                        if (receivedAmount >= Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value))
                        {
                            installmentAmount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value);
                            gdInstallment.Rows[i].Cells["Tax_Amount"].Value = 0;
                            gdInstallment.Rows[i].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value), 2);
                            receivedAmount = receivedAmount - installmentAmount;
                        }
                        else
                        {
                            installmentAmount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value) - receivedAmount;
                            CalculateInstallmentRows_Amount_WithTax(installmentAmount, i);
                            receivedAmount = 0;
                        }
                    }
                }
                else if (txtAdd_Id.Text != "0" || (txtNoOfInstall.Text != null && txtNoOfInstall.Text!="" && Convert.ToInt32(txtNoOfInstall.Text)>0))
                {
                    gdInstallment.Rows.Clear();
                    AddDefaultInstallment();
                    txtNoOfInstallment.Text = "0";
                    CalculateInstallmentRows_Amount(receivedAmount);
                }
                else
                {
                    // A new admission without an installment count keeps a single row holding the
                    // whole fee, less whatever receivedAmount covers. That fee is the ex-tax
                    // amount in exclusive mode and the net fee with tax in inclusive mode. With no
                    // rows at all, nothing is done.
                    if (gdInstallment.Rows.Count > 0)
                    {
                        if (rdoExclusive.Checked)
                        {
                            gdInstallment.Rows[0].Cells["Amount"].Value = Math.Round(Convert.ToDouble(lblExTaxAmt.Text), 2);
                            gdInstallment.Rows[0].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(lblExTaxAmt.Text), 2);
                            double installmentamt = Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value);
                            if (receivedAmount >= Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value))
                            {
                                installmentAmount = Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value);
                                gdInstallment.Rows[0].Cells["Tax_Amount"].Value = 0;
                                gdInstallment.Rows[0].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value), 2);
                                receivedAmount = receivedAmount - installmentAmount;
                            }
                            else
                            {
                                installmentAmount = Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value) - receivedAmount;
                                CalculateInstallmentRows_Amount_WithTax(installmentAmount, 0);
                                receivedAmount = 0;
                            }
                        }
                        else if (rdoInclusive.Checked)
                        {
                            gdInstallment.Rows[0].Cells["Amount"].Value = Convert.ToDouble(txtNetFee.Text);
                            gdInstallment.Rows[0].Cells["Total_Amount"].Value = Convert.ToDouble(txtNetFee.Text);
                            double installmentamt = Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value);
                            if (receivedAmount >= Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value))
                            {
                                installmentAmount = Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value);
                                gdInstallment.Rows[0].Cells["Tax_Amount"].Value = 0;
                                gdInstallment.Rows[0].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value), 2);
                                receivedAmount = receivedAmount - installmentAmount;
                            }
                            else
                            {
                                installmentAmount = Convert.ToDouble(gdInstallment.Rows[0].Cells["Amount"].Value) - receivedAmount;
                                CalculateInstallmentRows_Amount_WithTax(installmentAmount, 0);
                                receivedAmount = 0;
                            }
                        }
                        // Removes the row at index 1 and re-reads the row count each pass, so rows
                        // are dropped until only the first remains: four rows take three removals.
                        for (int i = gdInstallment.Rows.Count, j = 1; j < i; i = gdInstallment.Rows.Count)
                        {
                            gdInstallment.Rows.RemoveAt(j);                            
                        }
                    }
                }
            }
            else if (gdInstallment.Rows[0].ReadOnly == false)
            {
                for (int i = 0; i < gdInstallment.Rows.Count; i++)
                {
                    if (rdoExclusive.Checked)
                    {
                        if (receivedAmount >= Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value))
                        {
                            installmentAmount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value);
                            gdInstallment.Rows[i].Cells["Tax_Amount"].Value = 0;
                            gdInstallment.Rows[i].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value), 2);
                            receivedAmount = receivedAmount - installmentAmount;
                        }
                        else
                        {
                            installmentAmount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value) - receivedAmount;
                            CalculateInstallmentRows_Amount_WithTax(installmentAmount, i);
                            receivedAmount = 0;
                        }
                    }
                    else if (receivedAmount >= Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value))
                    {
                        installmentAmount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value);
                        gdInstallment.Rows[i].Cells["Tax_Amount"].Value = 0;
                        gdInstallment.Rows[i].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value), 2);
                        receivedAmount = receivedAmount - installmentAmount;
                    }
                    else
                    {
                        installmentAmount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value) - receivedAmount;
                        CalculateInstallmentRows_Amount_WithTax(installmentAmount, i);
                        receivedAmount = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the edited cell's error text, then recomputes the breakup when the amount,
        /// percentage or adjustment column (4, 5 or 6) changed; UpdateBreakeUp may then set the
        /// amount cell's error again. Any exception, such as one from an unparsable value, is shown
        /// in a message box titled "Admission" and does not leave the event.
        /// </summary>
        private void gdFeesBreakUp_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                gdFeesBreakUp.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                if (e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6)
                    UpdateBreakeUp();

            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Resets the breakup for a course change. It clears Courses, shows 0 in txtRoyalty and
        /// sets to 0 the amount of every fee row flagged 1 in column 8. It then recomputes through
        /// UpdateBreakeUp, so those rows end with a zero net amount and a 0 flag in column 1.
        /// </summary>
        protected void UpdateBreakeupThroughCourse()
        {
            double courseFee = 0;
            double qty = 0;
            Courses = new ArrayList();
            txtRoyalty.Text = qty.ToString();
            for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
            {
                if (Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells[8].Value) == 1)
                {
                    gdFeesBreakUp.Rows[i].Cells[4].Value = courseFee;
                }
            }
            UpdateBreakeUp();
        }
    }
}
