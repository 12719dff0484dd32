/*
 * Edits the installment plan of a course fee option: a centre, course and payment option pick a
 * saved CourseFeesOption row, whose amount and per-installment percentages appear in a text box
 * and grid. Choosing a course or payment option, by the user or by the second constructor calling
 * the handlers itself, clears the plan and then either loads the matching row through Getdata or
 * builds empty grid rows. The hidden txtCourseFeesOptionId holds the loaded row's key, with "0"
 * meaning a new row, and Setdata, delete and ClearForm all read or reset it. Saving needs
 * ValidateData to find that the grid's percentages add up to exactly 100, and each database step
 * opens its own GARLELIADataContext.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public partial class frmCourseFeesOption : TMaster
    {
        public frmCourseFeesOption()
        {
            InitializeComponent();
            LoadAllDropDown();
        }
        public frmCourseFeesOption(int CourseId, int PaymentOptionId)
        {
            InitializeComponent();
            LoadAllDropDown();
            cmbCourse.SelectedValue = CourseId;
            // WinForms raises SelectionChangeCommitted only on a user's choice, not when
            // SelectedValue is set in code, so the handlers are called by hand. The course goes
            // first because the payment option handler does nothing until a course is chosen.
            cmbCourse_SelectionChangeCommitted(this, new EventArgs());
            cmbPaymentOption.SelectedValue = PaymentOptionId;
            cmbPaymentOption_SelectionChangeCommitted(this, new EventArgs());

        }
        public void LoadAllDropDown()
        {
            LoadCentre();
            LoadCourse();
            LoadPaymentOption();
        }
        protected void LoadCentre()
        {
            Utility.LoadCombo(cmbCentre, "Select Centre_Id,Short_Name+' - '+Name AS Name  from Centre Order by Name");

            // Non-admin users, and admins already bound to a centre, are locked to
            // Utility.Centre_Id. Only an admin with a Centre_Id of 0 starts with no centre
            // selected and may pick one.
            if (!Utility.IsAdminUser)
            {
                cmbCentre.SelectedValue = Convert.ToDecimal(Utility.Centre_Id);
                cmbCentre.Enabled = false;
            }
            else
            {
                if (Utility.Centre_Id > 0)
                {
                    cmbCentre.SelectedValue = Convert.ToDecimal(Utility.Centre_Id);
                    cmbCentre.Enabled = false;
                }
                else
                {
                    cmbCentre.SelectedIndex = -1;
                    cmbCentre.Enabled = true;
                }
            }
        }
        protected void LoadCourse()
        {
            string strqry = "";
            // A Centre_Id of 0 lists the open courses of every centre. DISTINCT keeps a course
            // linked to several centres from appearing more than once.
            if (Utility.Centre_Id != 0)
            {
                strqry = "SELECT DISTINCT dbo.Course_Centre.Course_Id, dbo.Course.CourseName FROM dbo.Course_Centre INNER JOIN dbo.Course ON dbo.Course_Centre.Course_Id = dbo.Course.Course_Id where dbo.Course.Closed=0 and dbo.Course_Centre.Centre_Id=" + Utility.Centre_Id + " Order By dbo.Course.CourseName";
            }
            else
            {
                strqry = "SELECT DISTINCT dbo.Course_Centre.Course_Id, dbo.Course.CourseName FROM dbo.Course_Centre INNER JOIN dbo.Course ON dbo.Course_Centre.Course_Id = dbo.Course.Course_Id Where dbo.Course.Closed=0 Order By dbo.Course.CourseName";
            }
            DataSet ds = Utility.GetDataSet(strqry);
            cmbCourse.DataSource = ds.Tables[0];


            DataTable dt = ds.Tables[0];
            // The placeholder row is added after binding, and the combo still shows it. Its value
            // is 0 and it sits at index 0, which the handlers treat as no course chosen.
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "Select Course ...";
            dt.Rows.InsertAt(dr, 0);

            cmbCourse.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbCourse.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbCourse.Items.Count > 0) cmbCourse.SelectedIndex = 0;
            cmbCourse.DropDownStyle = ComboBoxStyle.DropDown;
        }
        protected void LoadPaymentOption()
        {
            string strqry = "SELECT PaymentOptionId, PaymentOptionName FROM PaymentOption";
            DataSet ds = Utility.GetDataSet(strqry);
            cmbPaymentOption.DataSource = ds.Tables[0];

            // The same placeholder pattern as the course list. Here the option's id also sets how
            // many installment rows a new plan gets.
            DataTable dt = ds.Tables[0];
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "Select Installment option ...";
            dt.Rows.InsertAt(dr, 0);
            cmbPaymentOption.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
            cmbPaymentOption.ValueMember = ds.Tables[0].Columns[0].ColumnName;
            if (cmbPaymentOption.Items.Count > 0) cmbPaymentOption.SelectedIndex = 0;
            cmbPaymentOption.DropDownStyle = ComboBoxStyle.DropDown;

        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course Fees Option", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course Fees Option", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Copies the form into an existing or new CourseFeesOption and its installment rows, then
        /// commits everything in one SubmitChanges. Combos with nothing selected leave their field
        /// untouched, and an empty amount is saved as 0.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                CourseFeesOption objCourseFeesOption = new CourseFeesOption();
                // A non-zero hidden id means the row was loaded by Getdata, so it is fetched again
                // in this context and updated in place.
                if (!String.IsNullOrEmpty(txtCourseFeesOptionId.Text) && txtCourseFeesOptionId.Text != "0")
                    objCourseFeesOption = db.CourseFeesOptions.Where(c => c.CourseFeesOptionId == Convert.ToInt32(txtCourseFeesOptionId.Text)).SingleOrDefault();

                if (cmbCentre.SelectedIndex > -1)
                {
                    objCourseFeesOption.Centre_Id = Convert.ToInt32(cmbCentre.SelectedValue);
                }
                if (cmbCourse.SelectedIndex > -1)
                {
                    objCourseFeesOption.Course_Id = Convert.ToInt32(cmbCourse.SelectedValue);
                }
                if (cmbPaymentOption.SelectedIndex > -1)
                {
                    objCourseFeesOption.PaymentOptionId = Convert.ToInt32(cmbPaymentOption.SelectedValue);
                }
                if (!string.IsNullOrEmpty(txtPercentAmount.Text))
                {
                    objCourseFeesOption.Amount = Convert.ToDouble(txtPercentAmount.Text);
                }
                else
                    objCourseFeesOption.Amount = 0;
                objCourseFeesOption.LastUpdated_By = Utility.UserId;
                objCourseFeesOption.Last_Updated_Date = DateTime.Now;

                // Each grid row becomes an installment, in grid order. Row 0 is the down payment.
                for (int i = 0; i < gdInstallments.Rows.Count; i++)
                {
                    CourseFeesOptionInstallment objCourseFeesOptionInstallment = new CourseFeesOptionInstallment();
                    // Column 0 is the hidden CourseFeesOptionInstallmentId column. A null or "0"
                    // there means the row was built for a new plan, so a new installment is
                    // created.
                    if (gdInstallments.Rows[i].Cells[0].Value != null && Convert.ToString(gdInstallments.Rows[i].Cells[0].Value) != "0")
                        objCourseFeesOptionInstallment = db.CourseFeesOptionInstallments.Where(c => c.CourseFeesOptionInstallmentId == Convert.ToInt32(gdInstallments.Rows[i].Cells["CourseFeesOptionInstallmentId"].Value)).SingleOrDefault();

                    // For a new option this is still 0. The installment is tied to its parent by
                    // being added to the parent's collection below.
                    objCourseFeesOptionInstallment.CourseFeesOptionId = Convert.ToInt32(txtCourseFeesOptionId.Text);
                    objCourseFeesOptionInstallment.PercentAmount = Convert.ToDouble(gdInstallments.Rows[i].Cells["PercentAmount"].Value==null?"0" :gdInstallments.Rows[i].Cells["PercentAmount"].Value.ToString());

                    objCourseFeesOption.CourseFeesOptionInstallments.Add(objCourseFeesOptionInstallment);
                }

                // Only a new option needs InsertOnSubmit. A loaded one is already tracked by the
                // context, so SubmitChanges writes its changes.
                if (txtCourseFeesOptionId.Text == "0")
                    db.CourseFeesOptions.InsertOnSubmit(objCourseFeesOption);

                db.SubmitChanges();
            }
        }
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }
        /// <summary>
        /// Fills the form from a saved option. ClearForm runs first and resets the combos, which
        /// are then set again from the object. Setting SelectedValue in code does not raise
        /// SelectionChangeCommitted, so the handlers are not re-entered.
        /// </summary>
        protected void Getdata(CourseFeesOption objCourseFeesOption)
        {
            ClearForm();
            Authorization(5, "E");
            btndelete.Enabled = true;
            txtCourseFeesOptionId.Text = objCourseFeesOption.CourseFeesOptionId.ToString();
            cmbCourse.SelectedValue = Convert.ToDecimal(objCourseFeesOption.Course_Id);
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                // The fee shown is the one stored for this course at Utility.Centre_Id. If no such
                // link exists, it falls back to the course's own Course_Fees.
                Course_Centre objCourse_Centre = db.Course_Centres.Where(c => c.Course_Id == Convert.ToInt32(cmbCourse.SelectedValue) && c.Centre_Id == Utility.Centre_Id).SingleOrDefault();
                if (objCourse_Centre != null)
                {
                    lblCourseFees.Text = Convert.ToString(objCourse_Centre.Course_Fees);
                }
                else
                    lblCourseFees.Text = Convert.ToString(objCourseFeesOption.Course.Course_Fees);
            }
            cmbCentre.SelectedValue = Convert.ToDecimal(objCourseFeesOption.Centre_Id);
            txtPercentAmount.Text = Convert.ToString(objCourseFeesOption.Amount);
            cmbPaymentOption.SelectedValue = Convert.ToInt32(objCourseFeesOption.PaymentOptionId);

            gdInstallments.Rows.Clear();
            if (objCourseFeesOption.CourseFeesOptionInstallments.Count > 0)
            {
                for (int i = 0; i < objCourseFeesOption.CourseFeesOptionInstallments.Count; i++)
                {
                    CourseFeesOptionInstallment objCourseFeesOptionIns = objCourseFeesOption.CourseFeesOptionInstallments[i];
                    gdInstallments.Rows.Add();
                    gdInstallments.Rows[i].Cells["CourseFeesOptionInstallmentId"].Value = objCourseFeesOptionIns.CourseFeesOptionInstallmentId;

                    // Labels follow the saved order. With three installments, for example, the
                    // rows read "Down Payment", "Installment No: 1" and "Installment No: 2".
                    if (i == 0)
                    {
                        gdInstallments.Rows[i].Cells["InstallmentNo"].Value = "Down Payment";
                    }
                    else
                    {
                        gdInstallments.Rows[i].Cells["InstallmentNo"].Value = "Installment No: " + i;
                    }

                    gdInstallments.Rows[i].Cells["PercentAmount"].Value = objCourseFeesOptionIns.PercentAmount;
                }
            }

        }
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // The list dialog is limited to options of the current centre. The chosen key
                // comes back through the shared Utility.id, and 0 means nothing was picked.
                ListDetails list = new ListDetails(131, "CourseFeesOption.Centre_Id=" + Utility.Centre_Id);
                list.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        CourseFeesOption course = db.CourseFeesOptions.Where(c => c.CourseFeesOptionId == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (course != null)
                        {
                            Getdata(course);
                            // Utility.id is reset after loading so that a later search does not
                            // reuse the old key.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course Fees Option", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the option whose key is in the hidden id field. When that field is "0",
                // no row matches and nothing happens.
                DialogResult dlg_result = Message.UMessageBox.Show("Do you want to delete this Course Fees Option?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Course Fees Option", Message.UMessageBox.AnimateStyle.FadeIn);
                if (dlg_result == DialogResult.Yes)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        CourseFeesOption card = db.CourseFeesOptions.Where(c => c.CourseFeesOptionId == Convert.ToInt32(txtCourseFeesOptionId.Text)).SingleOrDefault();
                        if (card != null)
                        {
                            db.CourseFeesOptions.DeleteOnSubmit(card);
                            db.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Course Fees Option deleted successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course Fees Option", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any exception, whatever its cause, is reported with this one message.
                Message.UMessageBox.Show("This Course Fees Option cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Course Fees Option", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        /// <summary>
        /// Returns the form to a new-record state: id "0", placeholders selected, centre back to
        /// Utility.Centre_Id, fee label at 0 and no grid rows.
        /// </summary>
        public void ClearForm()
        {
            txtCourseFeesOptionId.Text = "0";
            cmbPaymentOption.SelectedIndex = 0;
            cmbCentre.SelectedValue = Convert.ToDecimal(Utility.Centre_Id);
            cmbCourse.SelectedIndex = 0;
            txtPercentAmount.Text = "";
            lblCourseFees.Text = "0";
            gdInstallments.Rows.Clear();
        }
        /// <summary>
        /// Valid only when the whole-number sum of the PercentAmount cells is exactly 100. For
        /// example, 30 + 35 + 35 passes, while 30 + 30 + 30 = 90 fails and flags the grid.
        /// </summary>
        protected bool ValidateData()
        {
            bool blFlag = false;
            int max = 0;


            for (int i = 0; i < gdInstallments.Rows.Count; i++)
            {
                // Convert.ToInt32 turns an empty (null) cell into 0. A double loaded from the
                // database is rounded to the nearest integer.
                max = max + Convert.ToInt32(gdInstallments.Rows[i].Cells["PercentAmount"].Value);
            }

            if (max != 100)
            {
                blFlag = true;
                errorProvider1.SetError(gdInstallments, "Installment Amount in Percentage Should be Equal to 100");

            }

            if (blFlag)
                return false;
            else
                return true;

        }

        private void cmbCourse_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen course's fee is shown as Getdata shows it (the centre's Course_Fees, else
            // the course's own), and the plan of the chosen payment option is looked up again for
            // this course.
            lblCourseFees.Text = "0";
            // Index 0 is the placeholder, so the fee label stays at 0 when no course is chosen.
            if (cmbCourse.SelectedIndex > 0)
            {
                using (GARLELIADataContext db = new GARLELIADataContext())
                {
                    int CourseId = Convert.ToInt32(cmbCourse.SelectedValue);
                    Course_Centre objCourse_Centre = db.Course_Centres.Where(c => c.Course_Id == CourseId && c.Centre_Id == Utility.Centre_Id).SingleOrDefault();
                    if (objCourse_Centre != null)
                        lblCourseFees.Text = Convert.ToString(objCourse_Centre.Course_Fees);
                    else
                        lblCourseFees.Text = Convert.ToString(db.Courses.Where(c => c.Course_Id == CourseId).Select(c => c.Course_Fees).SingleOrDefault());
                }
            }
            cmbPaymentOption_SelectionChangeCommitted(sender, e);
        }

        private void cmbPaymentOption_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The plan is cleared and the id set back to "0", so the form counts as new until a
            // saved row is found below.
            gdInstallments.Rows.Clear();
            txtPercentAmount.Text = "";
            txtCourseFeesOptionId.Text = "0";
            if (cmbPaymentOption.SelectedIndex > 0 && cmbCourse.SelectedIndex > 0)
            {
                using (GARLELIADataContext db = new GARLELIADataContext())
                {
                    // The centre filter uses the centre combo, as saving does, and falls back to
                    // Utility.Centre_Id when no centre is chosen.
                    // FirstOrDefault takes the first match if a course, plan and centre have more
                    // than one saved row.
                    int centreId = cmbCentre.SelectedIndex > -1 ? Convert.ToInt32(cmbCentre.SelectedValue) : Utility.Centre_Id;
                    CourseFeesOption objCourseFeesOption = db.CourseFeesOptions.Where(c => c.PaymentOptionId == Convert.ToInt32(cmbPaymentOption.SelectedValue) && c.Course_Id == Convert.ToInt32(cmbCourse.SelectedValue) && c.Centre_Id == centreId).FirstOrDefault();
                    if (objCourseFeesOption != null)
                    {
                        Getdata(objCourseFeesOption);

                    }
                    else
                    {
                        // The loop runs from 0 up to the option's id inclusive, giving one down
                        // payment plus that many installments. An id of 3 builds four rows: "Down
                        // Payment" and "Installment No: 1" to "Installment No: 3".
                        for (int i = 0; i <= Convert.ToInt32(cmbPaymentOption.SelectedValue); i++)
                        {
                            gdInstallments.Rows.Add();
                            if (i == 0)
                            {
                                gdInstallments.Rows[i].Cells["InstallmentNo"].Value = "Down Payment";
                            }
                            else
                            {
                                gdInstallments.Rows[i].Cells["InstallmentNo"].Value = "Installment No: " + i;
                            }
                        }
                    }

                }
            }
        }
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The centre picker gets a reference to this form and is shown modally.
            frmCenterSelection center = new frmCenterSelection(this);
            center.ShowDialog();
        }

        private void gdInstallments_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing TextBox for all cells. The handler is removed first so
            // it does not pile up or stay on for cells of other columns.
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
            // Index 2 is the PercentAmount column, per the column order set in
            // InitializeComponent.
            if (gdInstallments.CurrentCell.ColumnIndex == 2) //Desired Column
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
        }

        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through, so a percentage cell
            // cannot take a decimal point or a minus sign.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtPercentAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace are accepted. Other control keys, such as the Ctrl+V
            // character, are blocked.
            string allowedstring = "1234567890\b";
            if (allowedstring.Contains(e.KeyChar.ToString()))
                e.Handled = false;
            else
                e.Handled = true;
        }

    }
}
