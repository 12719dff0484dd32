/*
 * Builds the payment side of the admission form from the chosen payment option. When an option is
 * committed, the handler reloads the centre's open courses from a stored procedure, rebinds
 * cmbCourse, and refreshes the name, fee and option cells of rows already in gdAddmission_Course.
 * It then offers a dialog for selected courses that lack the option and rebuilds the breakup and
 * the installment schedule. CalucateInstallment splits the amount in txtExTaxAmount across the
 * matching courses by fee share and applies each course's stored installment percentages to its
 * part. Course_DT and both grids are shared form state, and the handler refreshes the course grid
 * before CalucateInstallment reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLELIA.Brarorex.Data;
using System.Collections;
namespace GARLELIA.Brarorex
{
    public partial class frmAddmission : TTemplate
    {
        /// <summary>
        /// Only course rows whose column 1 holds 1 and whose PaymentOptionId equals the selected
        /// option take part. If none match, the schedule is one D.P. row carrying the whole amount;
        /// if the course grid is empty, the schedule is cleared instead.
        /// </summary>
        public void CalucateInstallment()
        {
            Hashtable coursehastbl = new Hashtable();
            double amt = 0, CPer = 0;
            Hashtable installmenthastbl = new Hashtable();
            if (gdAddmission_Course.Rows.Count > 0)
            {
                foreach (DataGridViewRow element in gdAddmission_Course.Rows)
                {
                    if (Convert.ToInt32(element.Cells[1].Value) == 1 && (Convert.ToInt32(element.Cells["PaymentOptionId"].Value) == Convert.ToInt32(cmbPaymentOption.SelectedValue)))
                    {
                        amt = amt + Convert.ToInt32(element.Cells["Fees"].Value);
                    }
                }
                foreach (DataGridViewRow element in gdAddmission_Course.Rows)
                {
                    if (Convert.ToInt32(element.Cells[1].Value) == 1 && (Convert.ToInt32(element.Cells["PaymentOptionId"].Value) == Convert.ToInt32(cmbPaymentOption.SelectedValue)))
                    {
                        // Each course's share of the matching fees, as a percentage rounded to two
                        // decimals. For example, fees 6000 and 4000 give amt 10000 and shares of
                        // 60 and 40.
                        CPer = Math.Round((Convert.ToDouble(element.Cells["Fees"].Value) / amt) * 100, 2);
                        // Hashtable.Add throws ArgumentException if two matching rows carry the
                        // same CourseId.
                        coursehastbl.Add(Convert.ToInt32(element.Cells["CourseId"].Value), CPer);
                    }
                }
                Hashtable courseamounthastbl = new Hashtable();
                double totamount = Convert.ToDouble(txtExTaxAmount.Text);
                foreach (DictionaryEntry item in coursehastbl)
                {
                    courseamounthastbl.Add(item.Key, (totamount * Convert.ToDouble(item.Value)) / 100);
                }
                gdInstallment.Rows.Clear();
                // The table is empty exactly when no course row matched the selected option.
                if (courseamounthastbl.Count == 0)
                {
                    gdInstallment.Rows.Add();
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[0].Value = 0;
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["InstallmentNo"].Value = "D.P.";
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["InstallmentDate"].Value = DateTime.Now;
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["Amount"].Value = Convert.ToDouble(txtExTaxAmount.Text);
                }
                else
                {
                    // The bound is inclusive, so the option's value N yields N+1 rows: row 0 is
                    // the down payment, followed by rows 1 to N. For example, a value of 3 gives
                    // the rows D.P., 1, 2 and 3.
                    for (int i = 0; i <= Convert.ToInt32(cmbPaymentOption.SelectedValue); i++)
                    {
                        // Sums every course's contribution to installment i.
                        double PerAmt = 0;
                        foreach (DictionaryEntry item in courseamounthastbl)
                        {
                            // A new data context is opened, and the installments are queried
                            // again, for each course on each pass of i.
                            using (GARLELIADataContext dc = new GARLELIADataContext())
                            {
                                // These are the installments defined for the selected option at
                                // this centre for this course. The query sets no ordering, so
                                // position i follows whatever order the query returns.
                                var query = dc.CourseFeesOptionInstallments.Where(c => ((Convert.ToInt32(cmbPaymentOption.SelectedValue) == c.CourseFeesOption.PaymentOptionId) && (c.CourseFeesOption.Centre_Id == Utility.Centre_Id) && (c.CourseFeesOption.Course_Id == Convert.ToInt32(item.Key))));
                                List<CourseFeesOptionInstallment> installmentlist = query.ToList();
                                // A course with fewer installments than i+1 adds nothing to this
                                // row.
                                if (i < installmentlist.Count && installmentlist[i] != null)
                                {
                                    // For example, 25 percent of 7080 gives 1770, and 25 percent
                                    // of 4720 gives 1180, so this row's amount is 2950.
                                    PerAmt = PerAmt + Convert.ToDouble(installmentlist[i].PercentAmount) * Convert.ToDouble(item.Value) / 100;
                                }
                            }
                        }
                        gdInstallment.Rows.Add();
                        // On the first pass, row 0 has just been added and has no date yet. The
                        // value is only used when i is at least 1, by which point row 0 holds the
                        // time it was created.
                        DateTime allInstDate = Convert.ToDateTime(gdInstallment.Rows[0].Cells["InstallmentDate"].Value);
                        // Because the grid was cleared above, the row just added always has index
                        // i.
                        gdInstallment.Rows[i].Cells[0].Value = 0;
                        // The count is 1 only on the first pass, so row 0 becomes the down payment
                        // dated now.
                        if (gdInstallment.Rows.Count == 1)
                        {
                            gdInstallment.Rows[i].Cells["InstallmentNo"].Value = "D.P.";
                            gdInstallment.Rows[i].Cells["InstallmentDate"].Value = DateTime.Now;
                        }
                        else
                        {
                            gdInstallment.Rows[i].Cells["InstallmentNo"].Value = i;
                            // Installment i is dated 30 x i days after row 0's date, 30 days after
                            // the one before.
                            gdInstallment.Rows[i].Cells["InstallmentDate"].Value = allInstDate.Add(new TimeSpan(30 * i, 0, 0, 0));
                        }
                        gdInstallment.Rows[i].Cells["Amount"].Value = PerAmt;
                    }
                }
            }
            else
            {
                // With no course rows there is nothing to split, so only the breakup is refreshed.
                gdInstallment.Rows.Clear();
                UpdateBreakeupThroughCourse();
            }
        }

        /// <summary>
        /// Index 0 of cmbPaymentOption is treated as no option chosen. That case uses the
        /// procedure's second table and resets every course row's option to 0 instead of computing
        /// installments.
        /// </summary>
        private void cmbPaymentOption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@CentreId", (int?)Utility.Centre_Id);
            cmd.Parameters.AddWithValue("@PaymentOptionId", (int?)Convert.ToInt32(cmbPaymentOption.SelectedValue));
            // Table 0 is read when an option is chosen and table 1 otherwise, so the procedure's
            // result must contain both tables.
            DataSet ds = Utility.RunStoredProcParamsDS("GetFeesOptionWiseCouse", cmd);
            if (cmbPaymentOption.SelectedIndex > 0)
            {
                Course_DT = ds.Tables[0];
                if (Course_DT.Rows.Count > 0)
                {
                    DataView view = new DataView(Course_DT);
                    // Drops closed courses, and Course_DT is replaced by the filtered copy.
                    view.RowFilter = "Closed = 0";
                    Course_DT = view.ToTable();

                    // The binding is cleared first, because WinForms throws if Items is modified
                    // while DataSource is set.
                    cmbCourse.DataSource = null;
                    cmbCourse.Items.Clear();
                    cmbCourse.SelectedIndex = -1;
                    cmbCourse.DataSource = Course_DT;
                    cmbCourse.DisplayMember = Course_DT.Columns["NewCourseName"].ColumnName;
                    cmbCourse.ValueMember = Course_DT.Columns[2].ColumnName;
                    // Binding selects the first item, so the selection is reset to leave no course
                    // preselected.
                    cmbCourse.SelectedIndex = -1;

                    cmbCourse.DropDownStyle = ComboBoxStyle.DropDown;
                    cmbCourse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cmbCourse.AutoCompleteSource = AutoCompleteSource.ListItems;
                }
                if (gdAddmission_Course.Rows.Count > 0)
                {
                    int k = 0;
                    // k walks the grid rows while j scans Course_DT. After a match, j is set to -1
                    // so the scan restarts at row 0 for the next grid row. If a grid row's course
                    // is not in Course_DT, j runs off the end and the rows after it are left
                    // unchanged.
                    for (int j = 0; j < Course_DT.Rows.Count; j++)
                    {
                        if (k < gdAddmission_Course.Rows.Count)
                        {
                            if (Convert.ToInt32(gdAddmission_Course.Rows[k].Cells[4].Value) == Convert.ToInt32(Course_DT.Rows[j]["Course_Id"]))
                            {
                                // Keeps the part of NewCourseName before the first '>', or the
                                // whole name if it contains none.
                                string WithoutOption = Course_DT.Rows[j]["NewCourseName"].ToString().Split('>')[0];
                                gdAddmission_Course.Rows[k].Cells[2].Value = WithoutOption;
                                gdAddmission_Course.Rows[k].Cells[3].Value = Course_DT.Rows[j]["Course_Fees"].ToString();
                                // A null PaymentOptionId becomes 0, which never equals a real
                                // selected option, so the row is caught by the check below.
                                if (Course_DT.Rows[j]["PaymentOptionId"] == DBNull.Value)
                                    gdAddmission_Course.Rows[k].Cells["PaymentOptionId"].Value = 0;
                                else
                                    gdAddmission_Course.Rows[k].Cells["PaymentOptionId"].Value = Convert.ToInt32(Course_DT.Rows[j]["PaymentOptionId"]);
                                k++;
                                j = -1;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    for (int i = 0; i < gdAddmission_Course.Rows.Count; i++)
                    {
                        // This applies to a selected row whose course has no fee entry for the
                        // chosen option.
                        if (Convert.ToInt32(gdAddmission_Course.Rows[i].Cells[1].Value) == 1 && Convert.ToInt32(gdAddmission_Course.Rows[i].Cells["PaymentOptionId"].Value) != Convert.ToInt32(cmbPaymentOption.SelectedValue))
                        {
                            string xMessage = Convert.ToString(gdAddmission_Course.Rows[i].Cells["Course_ID"].Value) + " does not having " + cmbPaymentOption.Text + " Do you want to create or Proceed anyway?";
                            int CourseId = Convert.ToInt32(gdAddmission_Course.Rows[i].Cells["CourseId"].Value);
                            int PaymentOptionId = Convert.ToInt32(cmbPaymentOption.SelectedValue);
                            frmCourseFeesOptionInfo frmEnquiryAlert = new frmCourseFeesOptionInfo(xMessage, CourseId, PaymentOptionId);
                            // The dialog is modal, so the loop waits for the user's answer.
                            frmEnquiryAlert.ShowDialog();

                            // When CreatePayentOption is set after the dialog, the handler
                            // re-enters itself to reload the courses and recalculate. The outer
                            // loop then resumes with the remaining rows.
                            if (CreatePayentOption)
                                cmbPaymentOption_SelectionChangeCommitted(this, new EventArgs());
                        }
                    }
                    // The breakup is refreshed before installments are built from the updated
                    // course rows.
                    UpdateBreakeupThroughCourse();
                    CalucateInstallment();
                }
            }
            else
            {
                Course_DT = ds.Tables[1];
                DataView view = new DataView(Course_DT);
                view.RowFilter = "Closed = 0";
                Course_DT = view.ToTable();

                cmbCourse.DataSource = null;
                cmbCourse.Items.Clear();
                cmbCourse.SelectedIndex = -1;
                cmbCourse.DataSource = Course_DT;
                cmbCourse.DisplayMember = Course_DT.Columns["NewCourseName"].ColumnName;
                cmbCourse.ValueMember = Course_DT.Columns[2].ColumnName;
                cmbCourse.SelectedIndex = -1;

                cmbCourse.DropDownStyle = ComboBoxStyle.DropDown;
                cmbCourse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                cmbCourse.AutoCompleteSource = AutoCompleteSource.ListItems;
                if (gdAddmission_Course.Rows.Count > 0)
                {
                    int k = 0;
                    for (int j = 0; j < Course_DT.Rows.Count; j++)
                    {
                        if (k < gdAddmission_Course.Rows.Count)
                        {
                            if (Convert.ToInt32(gdAddmission_Course.Rows[k].Cells[4].Value) == Convert.ToInt32(Course_DT.Rows[j]["Course_Id"]))
                            {
                                string WithoutOption = Course_DT.Rows[j]["NewCourseName"].ToString().Split('>')[0];
                                gdAddmission_Course.Rows[k].Cells[2].Value = WithoutOption;
                                gdAddmission_Course.Rows[k].Cells[3].Value = Course_DT.Rows[j]["Course_Fees"].ToString();
                                // With no option chosen, every matched row's option is cleared to
                                // 0.
                                gdAddmission_Course.Rows[k].Cells["PaymentOptionId"].Value = 0;
                                k++;
                                j = -1;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    // The schedule is reset to a single D.P. row dated now, with no Amount set.
                    gdInstallment.Rows.Clear();
                    gdInstallment.Rows.Add();
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells[0].Value = 0;
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["InstallmentNo"].Value = "D.P.";
                    gdInstallment.Rows[gdInstallment.Rows.Count - 1].Cells["InstallmentDate"].Value = DateTime.Now;
                    UpdateBreakeupThroughCourse();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, and then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
