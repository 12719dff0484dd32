/*
 * Splits a non-taxable allowance across the admission form's installment grid and fills in each
 * row's tax and total. It also handles related admission-form events. The allowance is used up row
 * by row from the first installment. Rows it fully covers get zero tax, and the first row it only
 * partly covers is taxed on the uncovered remainder through
 * CalculateInstallmentRows_Amount_WithTax. Each later row with a positive amount is taxed in full.
 * Installment rows come from a course-semester matrix when one matches the selected university,
 * course, semester and centre; otherwise they are built from the fee breakup subtotal, and editing
 * an installment cell reruns the same split.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using GARLELIA.Brarorex;


namespace GARLELIA.Brarorex
{
    public partial class frmAdmission : TTemplate
    {

        /// <summary>
        /// Sum of tax rates used as the divisor when tax is inclusive. At its initial 0 that double
        /// division yields Infinity, or NaN when the amount is 0.
        /// </summary>
        public double TotalTaxRate = 0;

        /// <summary>
        /// NonTaxableAmount is the amount that carries no tax. NonTaxAmount below is the unspent
        /// part of it and shrinks row by row.
        /// </summary>
        public void CalculateInstallmentRows_Amount(double NonTaxableAmount)
        {

            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                Double Amount = 0;

                Double NonTaxAmount = NonTaxableAmount;
                // Expects at most one matrix row per university, course, semester and centre,
                // because SingleOrDefault throws if more than one matches.
                var query = (from c in db.CourseSemesterMatrixes
                             where c.UniversityId == Convert.ToInt32(cmbUniversity.SelectedValue)
                    && c.Course_Id == Convert.ToInt32(cmbCourse.SelectedValue)
                    && c.ModuleId == Convert.ToInt32(cmbSemester.SelectedValue)
                    && c.Centre_Id == Utility.Centre_Id
                             select new
                             {
                                 c.CourseSemesters,
                                 c.DefaultInstallmentDate,
                                 c.NoOfInstallment,
                                 c.Course_Semester_Installments
                             }).SingleOrDefault();

                if (query != null)
                {
                    int i = 1;
                    // A grid holding exactly one row is treated as not yet built and is filled
                    // from the matrix installments, reusing that row for the first one. Any other
                    // row count keeps the existing rows and only recomputes their tax.
                    if (i == gdInstallment.Rows.Count)
                    {
                        for (int j = 0; j < query.Course_Semester_Installments.Count; j++)
                        {
                            var item = query.Course_Semester_Installments[j];

                            if (j == 0)
                            {
                                // With one row present the last row is row 0, so the first
                                // installment lands in the row that is read back through index j.
                                gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["Amount"].Value = item.Amount;
                                // Example with 1500 non-taxable and three installments of 1000:
                                // row 0 is fully covered (tax 0, 500 left), row 1 is taxed on 1000
                                // - 500 = 500, and row 2 is taxed on the full 1000 because the
                                // allowance is then 0.
                                if (NonTaxAmount >= Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value))
                                {
                                    Amount = Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value);
                                    gdInstallment.Rows[j].Cells["Tax_Amount"].Value = 0;
                                    gdInstallment.Rows[j].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value), 2);
                                    NonTaxAmount = NonTaxAmount - Amount;
                                }
                                else
                                {
                                    Amount = Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value) - NonTaxAmount;
                                    CalculateInstallmentRows_Amount_WithTax(Amount, j);
                                    // The allowance is spent, so later rows with a positive amount
                                    // fall to the else branch and are taxed on their whole amount.
                                    NonTaxAmount = 0;
                                }


                            }
                            else
                            {
                                // When AddInstallmentRow reports failure, filling stops and the
                                // remaining installments are left out.
                                if (AddInstallmentRow())
                                {
                                    // Writes the installment into column index 3 of the newly
                                    // added last row.
                                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[3].Value = item.Amount;
                                    if (NonTaxAmount >= Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value))
                                    {
                                        Amount = Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value);
                                        gdInstallment.Rows[j].Cells["Tax_Amount"].Value = 0;
                                        gdInstallment.Rows[j].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value), 2);
                                        NonTaxAmount = NonTaxAmount - Amount;
                                    }
                                    else
                                    {
                                        Amount = Convert.ToDouble(gdInstallment.Rows[j].Cells["Amount"].Value) - NonTaxAmount;
                                        CalculateInstallmentRows_Amount_WithTax(Amount, j);
                                        NonTaxAmount = 0;
                                    }

                                }
                                else
                                {
                                    return;
                                }
                            }
                            i++;
                        }
                    }
                    else
                    {
                        // The rows already exist, so only the tax split is reapplied to each of
                        // them in order.
                        for (int i1 = 0; i1 < gdInstallment.Rows.Count; i1++)
                        {
                            if (NonTaxAmount >= Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value))
                            {
                                Amount = Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value);
                                gdInstallment.Rows[i1].Cells["Tax_Amount"].Value = 0;
                                gdInstallment.Rows[i1].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value), 2);
                                NonTaxAmount = NonTaxAmount - Amount;

                            }
                            else
                            {
                                Amount = Convert.ToDouble(gdInstallment.Rows[i1].Cells["Amount"].Value) - NonTaxAmount;
                                CalculateInstallmentRows_Amount_WithTax(Amount, i1);
                                NonTaxAmount = 0;

                            }


                        }
                    }


                }
                else
                {
                    // No matrix matched, so the installments are built from the fee breakup by
                    // summing each NetFees value rounded to two decimals.
                    double SubTotal = 0.0;
                    for (int j = 0; j < gdFeesBreakUp.Rows.Count; j++)
                    {
                        SubTotal += Math.Round(Convert.ToDouble(gdFeesBreakUp.Rows[j].Cells["NetFees"].Value), 2);
                    }
                    // CalculateInstallmentRows fills the grid from the subtotal before the loop
                    // below reads its Amount cells.
                    CalculateInstallmentRows(SubTotal);

                    for (int i = 0; i < gdInstallment.Rows.Count; i++)
                    {
                        if (NonTaxAmount >= Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value))
                        {
                            Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value);
                            gdInstallment.Rows[i].Cells["Tax_Amount"].Value = 0;
                            gdInstallment.Rows[i].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value),2);
                            NonTaxAmount = NonTaxAmount - Amount;

                        }
                        else
                        {
                            Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value) - NonTaxAmount;
                            CalculateInstallmentRows_Amount_WithTax(Amount, i);
                            NonTaxAmount = 0;

                        }

                    }

                }

            }



        }

        /// <summary>
        /// Computes tax on Amount, the taxable part of row z, and writes that row's Tax_Amount and
        /// Total_Amount. If neither radio button is checked, nothing is written.
        /// </summary>
        private void CalculateInstallmentRows_Amount_WithTax(Double Amount, int z)
        {
            Double TaxAmount = 0;
            Double BaseAmount = 0;
            if (rdoInclusive.Checked)
            {
                // Inclusive mode derives the base as Amount * 100 / TotalTaxRate.
                BaseAmount = Convert.ToDouble(Amount) * 100 / TotalTaxRate;
            }
            else if (rdoExclusive.Checked)
            {
                BaseAmount = Convert.ToDouble(Amount);
            }


            if (rdoExclusive.Checked)
            {
                for (int i = 0; i < lstTaxDetail.Items.Count; i++)
                {
                    // Each tax line's rate is read from its seventh subitem (index 6) and applied
                    // to the same base, so the rates add up. For example, a base of 500 with rates
                    // 9 and 9 gives 45 + 45 = 90.
                    Double TaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[6].Text);
                    TaxAmount = TaxAmount + (((Convert.ToDouble(BaseAmount)) * TaxRate) / 100);
                }
                gdInstallment.Rows[z].Cells["Tax_Amount"].Value = Math.Round(TaxAmount,2);
                // In exclusive mode the rounded tax is added to the row's whole Amount cell, not
                // to the taxable part, so a 1000 row with 90 tax shows 1090.
                gdInstallment.Rows[z].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[z].Cells["Amount"].Value)
                    + Convert.ToDouble(gdInstallment.Rows[z].Cells["Tax_Amount"].Value),2);
            }
            else if (rdoInclusive.Checked)
            {
                for (int i = 0; i < lstTaxDetail.Items.Count; i++)
                {
                    Double TaxRate = Convert.ToDouble(lstTaxDetail.Items[i].SubItems[6].Text);
                    TaxAmount = TaxAmount + (((Convert.ToDouble(BaseAmount)) * TaxRate) / 100);
                }
                gdInstallment.Rows[z].Cells["Tax_Amount"].Value = Math.Round(TaxAmount,2);
                // In inclusive mode the tax is subtracted from the row's Amount cell instead of
                // being added.
                gdInstallment.Rows[z].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[z].Cells["Amount"].Value)
                    - Convert.ToDouble(gdInstallment.Rows[z].Cells["Tax_Amount"].Value),2);
            }


        }


        private void cmbAgent_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A bound combo can report its DataRowView as SelectedValue while it is binding;
                // that case is skipped, as is having no selection.
                if (cmbAgent.SelectedValue != null && cmbAgent.SelectedValue != null && cmbAgent.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {

                        // SingleOrDefault throws when the agent has more than one commission entry
                        // for the course, and the catch below shows that error as a message.
                        var query = (from c in db.AgentCommissions
                                     where c.Agent_Id == Convert.ToInt32(cmbAgent.SelectedValue)
                                     && c.Course_Id == Convert.ToInt32(cmbCourse.SelectedValue)


                                     select new { c.Commission_Type, c.Commission }
                                           ).SingleOrDefault();

                        if (query != null)
                        {
                            // Only these two literal type strings are handled; any other value
                            // leaves the commission fields unchanged.
                            if (query.Commission_Type == "In percentage")
                            {
                                Double Commission = Convert.ToDouble(query.Commission);
                                Double Total = Convert.ToDouble(lblExTaxAmt.Text);
                                // A percentage commission is taken on the pre-tax total in
                                // lblExTaxAmt, so 5 percent of 10000 gives 500. Non-numeric label
                                // text throws into the catch.
                                Double CommisionInRs = Total * (Commission / 100);
                                txtAgentCommssion.Text = CommisionInRs.ToString();
                                lblComissionInPercentage.Text = Commission.ToString();
                                // Only one of the two commission labels holds a value at a time.
                                lblComissionInRs.Text = null;
                            }
                            else if (query.Commission_Type == "Fixed Amount")
                            {

                                txtAgentCommssion.Text = query.Commission.ToString();
                                lblComissionInRs.Text = txtAgentCommssion.Text ;
                                lblComissionInPercentage.Text = null;
                            }


                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void lnkReqDocuments_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the upload dialog modally for the admission id in txtAdd_Id. Empty or
                // non-numeric text throws and is reported in the catch.
                frmUploadDocument frmUploadDocument = new frmUploadDocument(Convert.ToInt32(txtAdd_Id.Text));
                frmUploadDocument.ShowDialog();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void cmbBus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Reloads pickup points only for a real bus selection, not for the DataRowView
                // reported during binding.
                if (cmbBus.SelectedValue != null && cmbBus.SelectedValue != null && cmbBus.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    LoadPickupPoint();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Admission", Message.UMessageBox.AnimateStyle.FadeIn);
                
            }
        }

        public void LoadPickupPoint()
        {
            // Lists the pickup points of the current centre that are assigned to the selected bus.
            // The bus id passes through Convert.ToInt32 before being joined into the SQL text, so
            // a null selection becomes 0.
            Utility.LoadCombo(cmbPickupPoint, "SELECT dbo.Bus_Pickup_Point.Pickup_Point_Id, dbo.Pickup_Point.Pinckup_Point_Name" +
                                         " FROM dbo.Bus_Pickup_Point INNER JOIN dbo.Pickup_Point ON dbo.Bus_Pickup_Point.Pickup_Point_Id =" +
                                          " dbo.Pickup_Point.Pickup_Point_Id where dbo.Pickup_Point.Centre_Id= " + Utility.Centre_Id
                                          + " AND dbo.Bus_Pickup_Point.Bus_Id =" + Convert.ToInt32(cmbBus.SelectedValue) + "");
        }

        /// <summary>
        /// Releases the designer component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Recomputes the tax split after any installment cell edit. The allowance is the open
        /// balance of the fee rows marked TaxNotApplicable.
        /// </summary>
        private void gdInstallment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Double SubTotal = 0;
            for (int i = 0; i < gdFeesBreakUp.Rows.Count; i++)
            {
               
                // The balance is NetFees minus ReceivedAmount, while the 0.50 threshold is checked
                // on the BalanceAmount cell. A row counts only when TaxNotApplicable is set and
                // non-zero; for example, NetFees 5000 with 2000 received adds 3000.
                Double BalAmount = Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["NetFees"].Value) - Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["ReceivedAmount"].Value.ToString());
                if (gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value != null && Convert.ToInt32(gdFeesBreakUp.Rows[i].Cells["TaxNotApplicable"].Value) != 0 && Convert.ToDouble(gdFeesBreakUp.Rows[i].Cells["BalanceAmount"].Value.ToString()) >= 0.50  )
                {
                    SubTotal += BalAmount;
                }

                
            }

            //For tax applicable
            Double Amount = 0;
            Double NonTaxAmount = SubTotal;
            for (int i = 0; i < gdInstallment.Rows.Count; i++)
            {
                // Silver rows are skipped: they keep their tax and total and do not use up the
                // allowance.
                if (gdInstallment.Rows[i].DefaultCellStyle.BackColor != Color.Silver)
                {
                    if (NonTaxAmount >= Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value))
                    {
                        Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value);
                        gdInstallment.Rows[i].Cells["Tax_Amount"].Value = 0;
                        gdInstallment.Rows[i].Cells["Total_Amount"].Value = Math.Round(Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value), 2);
                        NonTaxAmount = NonTaxAmount - Amount;

                    }
                    else
                    {
                        Amount = Convert.ToDouble(gdInstallment.Rows[i].Cells["Amount"].Value) - NonTaxAmount;
                        CalculateInstallmentRows_Amount_WithTax(Amount, i);
                        NonTaxAmount = 0;

                    }
                }
            }
        }

        private void cmbUniversity_TextChanged(object sender, EventArgs e)
        {
            // Typed or programmatic text changes run the same logic as a committed selection once
            // SelectedValue is a real value.
            if (cmbUniversity.SelectedValue != null && cmbUniversity.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                cmbUniversity_SelectionChangeCommitted(this, new EventArgs());
            }
        }

        private void cmbCourse_TextChanged(object sender, EventArgs e)
        {
            // Forwarding also requires a university selection.
            if (cmbUniversity.SelectedValue != null && cmbCourse.SelectedValue != null && cmbCourse.SelectedValue.ToString()!="System.Data.DataRowView")
            {
                cmbCourse_SelectionChangeCommitted(this, new EventArgs());
            }
        }

        private void cmbSemester_TextChanged(object sender, EventArgs e)
        {
            // Forwards only when semester, university and course are all selected.
            if (cmbSemester.SelectedValue!=null && cmbUniversity.SelectedValue != null && cmbCourse.SelectedValue != null && cmbSemester.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                cmbSemester_SelectionChangeCommitted(this, new EventArgs());
            }
        }

    }
}
