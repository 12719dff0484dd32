/*
 * Records one day's attendance for the current centre. LoadAttendance fills the grid from
 * GetAllEmployeeAttendance for the picked date and keeps the day's header id in txtid, or "0" when
 * none is saved. Setdata writes the grid back into that header and its detail rows, creating
 * either as needed. Changing the date, resetting, picking a centre and saving each call
 * LoadAttendance again, so the grid and txtid are rebuilt from the database after each of these.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Employee Attendance: the employees of the centre for a date, each present or absent with in
    /// and out times; one EmployeeAttendance row per centre and date holds the day's details.
    /// </summary>
    public partial class frmEmployeeAttendance : TTemplate
    {
        public frmEmployeeAttendance()
        {
            InitializeComponent();
            Authorization(Utility.EmployeeAttendanceList, "A");
            // Runs before Load. An error here is not caught and reaches the code creating the
            // form, unlike the date handler's call.
            LoadAttendance();
        }

        /// <summary>
        /// Fills the grid from GetAllEmployeeAttendance for the chosen date; an employee with no
        /// attendance yet shows as present.
        /// </summary>
        public void LoadAttendance()
        {
            errorProvider1.Clear();
            // Grid and txtid are reset first, so a date with no saved header leaves txtid at "0"
            // and the next save inserts.
            gdAttendance.Rows.Clear();
            txtid.Text = "0";
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                foreach (GetAllEmployeeAttendanceResult objResult in objGARLELIADataContext.GetAllEmployeeAttendance(dtpAttendanceDate.Value.Date, Utility.Centre_Id).ToList())
                {
                    // Present is ticked when no detail row exists or Present is 1; a detail row
                    // with Present 0 shows unticked. Values follow the designer's column order:
                    // Emp_Id, name, Present, InTime, OutTime.
                    gdAttendance.Rows.Add(objResult.Emp_Id, objResult.EmployeeName, objResult.EmpAttendanceDetail_Id == null || objResult.Present == 1, objResult.InTime, objResult.OutTime);
                    // txtid keeps the last non-null Attendance_Id in the result.
                    if (objResult.Attendance_Id != null)
                        txtid.Text = objResult.Attendance_Id.ToString();
                }
            }
            // The mode follows the header: "A" for a date not yet saved, "E" once it is.
            Authorization(Utility.EmployeeAttendanceList, txtid.Text == "0" ? "A" : "E");
        }

        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                EmployeeAttendance objEmployeeAttendance = new EmployeeAttendance();
                // The new header is queued before its fields are filled; the values set below are
                // still written at SubmitChanges.
                if (txtid.Text != "0")
                    objEmployeeAttendance = objGARLELIADataContext.EmployeeAttendances.Single(c => c.Attendance_Id == Convert.ToDecimal(txtid.Text));
                else
                    objGARLELIADataContext.EmployeeAttendances.InsertOnSubmit(objEmployeeAttendance);
                objEmployeeAttendance.Centre_Id = Utility.Centre_Id;
                objEmployeeAttendance.AttendanceDate = dtpAttendanceDate.Value.Date;
                objEmployeeAttendance.LastUpdated_By = Utility.UserId;
                objEmployeeAttendance.Last_Updated_Date = DateTime.Now;
                foreach (DataGridViewRow row in gdAttendance.Rows)
                {
                    decimal EmpId = Convert.ToDecimal(row.Cells["Emp_Id"].Value);
                    // Matching by Emp_Id updates an existing detail instead of adding a second
                    // one. A new header has none, so every row is added.
                    EmployeeAttendanceDetail objDetail = objEmployeeAttendance.EmployeeAttendanceDetails.SingleOrDefault(c => c.Emp_Id == EmpId);
                    if (objDetail == null)
                    {
                        objDetail = new EmployeeAttendanceDetail { Emp_Id = EmpId };
                        objEmployeeAttendance.EmployeeAttendanceDetails.Add(objDetail);
                    }
                    // A ticked row gives Present 1 and Absent 0, and an unticked one gives Present
                    // 0 and Absent 1.
                    objDetail.Present = Convert.ToBoolean(row.Cells["Present"].Value) ? 1 : 0;
                    objDetail.Absent = 1 - objDetail.Present;
                    // Times are free text; an empty cell stores an empty string.
                    objDetail.InTime = Convert.ToString(row.Cells["InTime"].Value);
                    objDetail.OutTime = Convert.ToString(row.Cells["OutTime"].Value);
                }
                objGARLELIADataContext.SubmitChanges();
            }
        }

        protected bool ValidateData()
        {
            errorProvider1.Clear();
            if (gdAttendance.Rows.Count == 0)
            {
                errorProvider1.SetError(gdAttendance, "No Employee found for Attendance.");
                return false;
            }
            return true;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited, such as a checkbox just clicked, so Setdata
                // reads its new value.
                gdAttendance.EndEdit();
                if (ValidateData())
                {
                    Setdata();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee Attendance", Message.UMessageBox.AnimateStyle.FadeIn);
                    // Reloading picks up the header just inserted, so txtid gets its id and the
                    // mode turns to "E".
                    LoadAttendance();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee Attendance", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            // Setting the date may already reload through ValueChanged; the explicit call still
            // reloads when no change event is raised.
            dtpAttendanceDate.Value = DateTime.Now;
            LoadAttendance();
        }

        private void dtpAttendanceDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                LoadAttendance();
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Employee Attendance", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void frmEmployeeAttendance_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection frmCenterSelection = new frmCenterSelection(this);
            frmCenterSelection.ShowDialog();
            // Reloads for the centre now held in Utility.Centre_Id.
            LoadAttendance();
        }
    }
}
