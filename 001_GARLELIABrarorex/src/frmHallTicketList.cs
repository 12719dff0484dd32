/*
 * Lets the user pick an examination and a question paper, lists the current centre's students who
 * can still get a hall ticket for that pair, and bulk-saves tickets for the ticked rows. Changing
 * either combo calls LoadStudent, which rebuilds the grid from the database; the name filter and
 * Select All then work only on the rows already in the grid. Saving runs ValidateData first, then
 * SetData, which packs the ticked rows into one delimited string and sends it to
 * InsertBulkHallTicket. A successful save ends with ClearForm, which empties every input and the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public partial class frmHallTicketList : GARLELIA.Brarorex.TTemplate
    {
        public frmHallTicketList()
        {
            InitializeComponent();
            // Both combos are filled in the constructor, before the Load event, so they already
            // hold data when the form first shows.
            LoadAllDropDown();
        }

        public void LoadAllDropDown()
        {
            LoadQuestionPaper();
            LoadExamination();
            Authorization(14, "A");
            btndelete.Visible = false;
            btnfind.Visible = false;
        }

        protected void LoadQuestionPaper()
        {
            Utility.LoadCombo(cmbQuestionPaper, "Select Question_Paper_ID,QuestionPaper_Name From Questions Order By Question_Paper_ID DESC");
        }

        protected void LoadExamination()
        {
            // Only examinations with no ExamTill, or with an ExamTill on or after today, are
            // offered. Today is formatted with the invariant "s" pattern, giving
            // yyyy-MM-ddTHH:mm:ss at midnight, so the comparison does not depend on the machine's
            // culture.
            Utility.LoadCombo(cmbExamination, "Select Examination_Id,ExamName From Examination Where ExamTill IS NULL or ExamTill >= '" + DateTime.Now.Date.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "' Order By Examination_Id DESC");
        }

        /// <summary>
        /// The designer wires this to the combo's TextChanged event, so it runs on typing and while
        /// data binding as well as on a selection. Any exception is shown to the user rather than
        /// thrown.
        /// </summary>
        private void cmbQuestionPaper_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // While a combo is being bound, SelectedValue can be the DataRowView itself, and
                // its ToString is the type name; this test skips that case so the id is not
                // converted from it.
                if (cmbQuestionPaper.SelectedValue != null && cmbQuestionPaper.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    if (cmbQuestionPaper.SelectedIndex != -1 && cmbExamination.SelectedIndex != -1)
                    {
                        LoadStudent();
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hall Ticket", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// A student is listed only if they belong to the current centre, have Status 'A', and have
        /// no HallTicket for this exact question paper and examination pair. They must also be
        /// admitted to a course that has at least one module linked to the paper, so saved students
        /// drop off the list on the next load.
        /// </summary>
        private void LoadStudent()
        {
            string sqlquery, sqlstudentquery;
            DataSet dsDetail;
            DataTable DtAvail;
            int questionPaperId = Convert.ToInt32(cmbQuestionPaper.SelectedValue);
            int examinationId = Convert.ToInt32(cmbExamination.SelectedValue);
            sqlquery = "Select DISTINCT A.Add_Id From Addmission A INNER JOIN Addmission_Course AC ON AC.Add_Id=A.Add_Id INNER JOIN CourseModules CM ON CM.Course_Id=AC.Course_Id INNER JOIN QuestionPaperModule QP ON QP.ModuleId=CM.ModuleId and QP.Question_Paper_ID=" + questionPaperId + " AND A.Centre_Id=" + Utility.Centre_Id + "";
            sqlstudentquery = "Select Add_Id,Add_Date,Student_Name,IdCardNo From Addmission A  Where A.Centre_Id=" + Utility.Centre_Id + " AND A.Status='A' and Add_ID not in (Select Add_Id From HallTicket H where Question_Paper_ID=" + questionPaperId + " AND Examination_Id=" + examinationId + " ) AND Add_ID IN (" + sqlquery + ")";
            dsDetail = Utility.GetDataSet(sqlstudentquery);
            if (dsDetail != null && dsDetail.Tables != null && dsDetail.Tables.Count > 0)
            {
                DtAvail = dsDetail.Tables[0];
                // The grid is cleared before it is refilled, so rows from an earlier selection
                // never mix with the new ones.
                gdStudent.Rows.Clear();
                for (int k = 0; k < DtAvail.Rows.Count; k++)
                {
                    gdStudent.Rows.Add();
                    // Row k of the grid is added just before it is written, so grid row k always
                    // matches table row k. Every value is stored as a string.
                    gdStudent.Rows[k].Cells["Add_ID"].Value = DtAvail.Rows[k]["Add_ID"].ToString();
                    gdStudent.Rows[k].Cells["Student_Name"].Value = DtAvail.Rows[k]["Student_Name"].ToString();
                    gdStudent.Rows[k].Cells["IdCardNo"].Value = DtAvail.Rows[k]["IdCardNo"].ToString();
                    gdStudent.Rows[k].Cells["Add_Date"].Value = DtAvail.Rows[k]["Add_Date"].ToString();
                }   
            }
            else
            {
                gdStudent.Rows.Clear();
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    using (GARLELIADataContext DB = new GARLELIADataContext())
                    {
                        // SetData writes the ticked rows itself through InsertBulkHallTicket
                        // before it returns. The list it returns is never filled, so
                        // InsertAllOnSubmit and SubmitChanges have no HallTicket objects of their
                        // own to add.
                        List<HallTicket> Hallticket_Details = SetData();
                        DB.HallTickets.InsertAllOnSubmit(Hallticket_Details);
                        DB.SubmitChanges();
                        Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hall Ticket", Message.UMessageBox.AnimateStyle.FadeIn);
                        ClearForm();
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Hall Ticket", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Each ticked row becomes eleven comma-separated fields, and each record ends with "|".
        /// Example: two ticked rows give "0,C,Name-12-3-7,12,7,3,10:30-AM,01:00-PM,U,now,date|…|".
        /// </summary>
        protected List<HallTicket> SetData()
        {

            var arrHallticket_Details = new List<HallTicket>();
            StringBuilder str = new StringBuilder();
            foreach (DataGridViewRow row in gdStudent.Rows)
            {
                // A ticked checkbox cell holds the boolean true, and its ToString gives "True";
                // unticked or never-touched cells are skipped.
                if (row.Cells["Select"].Value != null && row.Cells["Select"].Value.ToString() == "True")
                {
                    str.Append(0 + ",");
                    str.Append(Utility.Centre_Id + ",");
                    str.Append(Utility.Centre_Name +"-"+ row.Cells["Add_Id"].Value.ToString() + "-" + cmbExamination.SelectedValue.ToString() + "-" + cmbQuestionPaper.SelectedValue.ToString() + ",");
                    str.Append(Convert.ToInt32(row.Cells["Add_Id"].Value.ToString()) + ",");
                    str.Append(Convert.ToInt32(cmbQuestionPaper.SelectedValue) + ",");
                    str.Append(int.Parse(cmbExamination.SelectedValue.ToString()) + ",");
                    // The time box allows up to 5 characters, so "10:30" with AM selected becomes
                    // "10:30-AM". SelectedItem must not be null here, which ValidateData ensures
                    // by requiring both AM/PM combos.
                    str.Append(txtEx_Tm_from.Text.Trim() + "-" + cmbfrom.SelectedItem.ToString() + ",");
                    str.Append(txtEx_Tm_To.Text.Trim() + "-" + cmbto.SelectedItem.ToString() + ",");
                    str.Append(Utility.UserId + ",");
                    str.Append(DateTime.Now + ",");
                    str.Append(dtpExam_Date.Value);
                    str.Append("|");
                }
            }
            using (GARLELIADataContext dc = new GARLELIADataContext())
            {
                // This drops only the trailing "|". It needs at least one ticked row, because an
                // empty builder would make Remove fail; ValidateData refuses to save without one.
                string data = str.ToString().Remove(str.ToString().Length - 1, 1);
                dc.InsertBulkHallTicket(data);
            }
            return arrHallticket_Details;
        }

        /// <summary>
        /// Mirrors the question-paper handler: LoadStudent runs only once both combos have a real
        /// selection. Unlike that handler, it has no try/catch, so an exception here goes to the
        /// caller.
        /// </summary>
        private void cmbExamination_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbExamination.SelectedValue != null && cmbExamination.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                if (cmbQuestionPaper.SelectedIndex != -1 && cmbExamination.SelectedIndex != -1)
                {
                    LoadStudent();
                }
            }
        }

        /// <summary>
        /// Every check runs, and each failure puts its message on the ErrorProvider, so the user
        /// sees all problems at once. flag becomes true on any failure, and the method returns its
        /// opposite.
        /// </summary>
        protected bool ValidateData()
        {

            errorProvider1.Clear();
            bool flag = false;
            bool blChk = false;
            foreach (DataGridViewRow row in gdStudent.Rows)
            {
                if (row.Cells["Select"].Value != null && row.Cells["Select"].Value.ToString() == "True")
                {
                    blChk = true;
                    break;
                }
            }
            if (blChk == false)
            {
                errorProvider1.SetError(gdStudent, "Please select atleast one student.");
                flag = true;
            }
            if (cmbQuestionPaper.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbQuestionPaper, "Please select Question Paper for Hall Ticket");
                flag = true;
            }
            if (cmbExamination.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbExamination, "Please select proper Examination.");
                flag = true;
            }
            if (string.IsNullOrEmpty(txtEx_Tm_from.Text) || cmbfrom.SelectedIndex == -1 || cmbto.SelectedIndex == -1 || string.IsNullOrEmpty(txtEx_Tm_To.Text))
            {
                errorProvider1.SetError(cmbto, "Please enter proper Exam Time.");
                flag = true;
            }
            if (cmbExamination.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbExamination, "Please enter proper Exam Date.");
                flag = true;
            }
            // The chosen exam date must fall between the examination's ExamDate and its ExamTill.
            // Only the date parts are compared; for example, with ExamDate on the 5th and ExamTill
            // on the 9th, a picker date of the 4th or the 10th is rejected.
            if (cmbExamination.SelectedIndex != -1 && cmbExamination.Enabled == true)
            {
                using (GARLELIADataContext DB = new GARLELIADataContext())
                {
                    var value = (from c in DB.Examinations where c.Examination_Id == Convert.ToInt32(cmbExamination.SelectedValue.ToString()) select new { c.ExamDate, c.ExamTill }).SingleOrDefault();
                    if (value.ExamDate != null && value.ExamDate.Date > this.dtpExam_Date.Value.Date)
                    {
                        errorProvider1.SetError(dtpExam_Date, "Exam Date should not be less than Exam Start date.");
                        flag = true;
                    }
                    if (value.ExamTill != null && value.ExamTill.Value.Date < this.dtpExam_Date.Value.Date)
                    {
                        errorProvider1.SetError(dtpExam_Date, "Exam Date should not be greater than Exam Till date.");
                        flag = true;
                    }
                }
            }
            if (flag) return false; else return true;
        }

        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// This sets the checkbox of every grid row, including rows the name filter has hidden, so
        /// hidden students can be saved too. The caption switches so the same box can undo the
        /// selection.
        /// </summary>
        private void chkSelectAll_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                for (int i = 0; i < gdStudent.Rows.Count; i++)
                {
                    gdStudent.Rows[i].Cells["Select"].Value = true;
                }
                chkSelectAll.Text = "Undo Checked";
            }
            else
            {
                for (int i = 0; i < gdStudent.Rows.Count; i++)
                {
                    gdStudent.Rows[i].Cells["Select"].Value = false;
                }
                chkSelectAll.Text = "Select All";
            }
        }

        /// <summary>
        /// Setting both combos to -1 raises their TextChanged handlers, but those handlers need
        /// both indexes to be set, so LoadStudent is not called while clearing.
        /// </summary>
        public void ClearForm()
        {
            cmbExamination.SelectedIndex = -1;
            cmbQuestionPaper.SelectedIndex = -1;
            txtEx_Tm_from.Text = "";
            txtEx_Tm_To.Text = "";
            cmbfrom.SelectedIndex = -1;
            cmbto.SelectedIndex = -1;
            gdStudent.Rows.Clear();
            cmbfrom.SelectedIndex = -1;
            cmbto.SelectedIndex = -1;
            chkSelectAll.Checked = false;
            // Emptying the filter text raises its TextChanged handler on a grid that is already
            // empty.
            this.txtStudentName.Text = "";
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void frmHallTicketList_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection frmcenter = new frmCenterSelection(this) { };
            frmcenter.ShowDialog();
        }

        /// <summary>
        /// A case-insensitive substring match on Student_Name that only hides rows and never
        /// removes them. An empty or blank filter shows every row, because any string contains "".
        /// For example, "ram" keeps "RAMESH" and "Sriram" visible.
        /// </summary>
        private void txtStudentName_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gdStudent.Rows.Count; i++)
            {
                if (!gdStudent.Rows[i].Cells["Student_Name"].Value.ToString().ToUpper().Contains(txtStudentName.Text.Trim().ToUpper()))
                {
                    gdStudent.Rows[i].Visible = false;
                }
                else
                {
                    gdStudent.Rows[i].Visible = true;
                }
            }
        }
    }
}
