/*
 * Records a course status change for one admission and shows that admission's status history. The
 * constructor stores the admission id and the calling admission screen, fills the status combo and
 * lists the history through LoadStatus. Saving adds a Course_Status_Change row, copies its status
 * onto the admission, submits both, asks the calling screen to redisplay the admission and reloads
 * the list. Errors from any step are shown as message boxes instead of being thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Changes the course status of an admission (Active, Course Completed, Drop Out ...): each change
    /// is kept in Course_Status_Change with its date and reason, and the admission takes the new
    /// status. The admission screen that opened it is refilled afterwards.
    /// </summary>
    public partial class frmChangeCourseStatus : TMaster
    {
        /// <summary>
        /// Id of the admission whose status is changed; fixed for the life of the form.
        /// </summary>
        private int Add_Id;
        /// <summary>
        /// The opening admission screen, or null, in which case no refresh is sent back.
        /// </summary>
        private frmAdmission objfrmAdmission;

        public frmChangeCourseStatus(int addId, frmAdmission objAdmission)
        {
            try
            {
                InitializeComponent();
                Add_Id = addId;
                objfrmAdmission = objAdmission;
                Utility.LoadCombo(cmbStatus, "Select StatusCode,StatusName from AddmissionStatus");
                // Saving follows the application setting that allows course status changes.
                btnok.Visible = Utility.Admission_ChangeCourseStatus;
                LoadStatus();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Change Course Status", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Lists the admission's status changes, oldest first.
        /// </summary>
        public void LoadStatus()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // The inner join lists only changes whose code is found in AddmissionStatus, shown
                // by name. Changes on the same date keep their insert order through the id
                // tie-break.
                gdStatus.DataSource = (from c in objGARLELIADataContext.Course_Status_Changes
                                       join s in objGARLELIADataContext.AddmissionStatus on c.Status equals s.StatusCode
                                       where c.Add_Id == Add_Id
                                       orderby c.Status_Date, c.CourseStatusChange_Id
                                       select new { Date = c.Status_Date, Status = s.StatusName, c.Reason }).ToList();
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbStatus.SelectedIndex == -1)
                {
                    UMessageBox.Show("Please select Status.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Change Course Status", UMessageBox.AnimateStyle.FadeIn);
                    return;
                }
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Addmission objAddmission = objGARLELIADataContext.Addmissions.Single(c => c.Add_Id == Add_Id);
                    Course_Status_Change objStatus = new Course_Status_Change();
                    // Convert.ToChar needs a one-character string; a longer status code throws and
                    // ends in the catch message.
                    objStatus.Status = Convert.ToChar(cmbStatus.SelectedValue.ToString());
                    objStatus.Status_Date = dtpStatus_Date.Value;
                    objStatus.Reason = txtReason.Text;
                    objStatus.LastUpdated_By = Utility.UserId;
                    // Adding through the admission's collection links the change to this
                    // admission, so Add_Id is not set by hand.
                    objAddmission.Course_Status_Changes.Add(objStatus);
                    objAddmission.Status = objStatus.Status;
                    objAddmission.LastUpdated_By = Utility.UserId;
                    objAddmission.Last_Updated_Date = DateTime.Now;
                    // One SubmitChanges inserts the change row and updates the admission together.
                    objGARLELIADataContext.SubmitChanges();
                    UMessageBox.Show("Course Status has been changed Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Change Course Status", UMessageBox.AnimateStyle.FadeIn);
                    if (objfrmAdmission != null)
                        objfrmAdmission.Getdata(objAddmission);
                }
                // Only the reason is cleared; the chosen status and date stay for the next entry.
                txtReason.Text = "";
                LoadStatus();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Change Course Status", UMessageBox.AnimateStyle.FadeIn);
            }
        }
    }
}
