/*
 * Moves one enrolment record, identified by intAddId, from its current batch schedule into another
 * schedule at the same centre that teaches at least one of the given modules. On load the
 * batch-time combo is filled. Picking a time fills the schedule combo, shows capacity and vacant
 * seats, and clears the grid. Picking a schedule lists its modules with checkboxes. Saving marks
 * every module row of the current schedule detail as ended and creates a new detail with one row
 * per checked module, all in a single SubmitChanges. It then asks the calling scheduling form to
 * refresh.
 */
namespace GARLELIA.Brarorex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using GARLELIA.Brarorex.Data;

    /// <summary>
    /// The user must pick a time, then a schedule, then modules; each earlier choice resets what
    /// depends on it.
    /// </summary>
    public class frmBatchShifting : Form
    {
        private Panel panel1;
        private Label label1;
        public Label label2;
        public Button btnclose;
        private Panel panel2;
        private Label label5;
        private Label label3;
        public Button btnSave;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CalendarColumn calendarColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private ErrorProvider errorProvider1;
        private ComboBox cmbBatchName;
        private ComboBox cmbBatch;
        internal TextBox txtvacunt;
        internal Label label4;
        internal Label label6;
        internal TextBox txtstudent;
        private DataGridView gdStudentModule;
        private DataGridViewTextBoxColumn Mod_Id;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn Model_Name;
        private CheckBox chkSelectMadule;
        public double FeesBalance = 0.0;
        /// <summary>
        /// Written as Add_Details_Id on the new detail, and used in LoadBatch to hide schedules
        /// that already hold a detail for this record.
        /// </summary>
        public int intAddId = 0;
        /// <summary>
        /// The schedule being left; it is left out of the target list and passed back to the
        /// calling form after saving.
        /// </summary>
        public int iBatchScheduleId = 0;
        /// <summary>
        /// The detail whose module rows are all flagged IsBatchEnd when the transfer is saved.
        /// </summary>
        public int iBatchScheduleDetailId = 0;
        public int iCourseId = 0;
        /// <summary>
        /// Comma-separated module ids; ToIdList keeps only the numeric parts before they go into
        /// SQL text.
        /// </summary>
        public string iModuleId = "";
        /// <summary>
        /// Calling form, refreshed through FacultyIndexChanged after a successful save.
        /// </summary>
        public frmBatchScheduling objfrmBatchSchedule = null;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because InitializeFormTheme sets properties on the
        /// controls it creates.
        /// </summary>
        public frmBatchShifting(int intAdId, frmBatchScheduling objBatchSchedule, int BatchScheduleId, int BatchScheduleDetailId, int CourseId, string ModuleId)
        {
            this.InitializeComponent();
            this.InitializeFormTheme();
            this.objfrmBatchSchedule = objBatchSchedule;
            this.iBatchScheduleId = BatchScheduleId;
            this.iBatchScheduleDetailId = BatchScheduleDetailId;
            this.intAddId = intAdId;
            this.iCourseId = CourseId;
            this.iModuleId = ModuleId;
        }

        /// <summary>
        /// Each colour setting is parsed as a signed ARGB integer, so a non-numeric setting throws
        /// here and the form cannot open. The save button reuses the close-button colours and font.
        /// </summary>
        public void InitializeFormTheme()
        {
            this.panel1.BackColor = Color.FromArgb(Convert.ToInt32(Utility.HeaderColour));
            this.label1.BackColor = Color.FromArgb(int.Parse(Utility.TitleBackColour));
            this.label1.Font = new Font(Utility.TitleFont, (float) Utility.TitleFontSize, this.GetFontStyle(Utility.TitleFontStylye));
            this.label1.ForeColor = Color.FromArgb(int.Parse(Utility.TitleForeColour));
            this.BackColor = Color.FromArgb(int.Parse(Utility.BodyColour));
            this.panel2.BackColor = Color.FromArgb(int.Parse(Utility.FooterColour));
            this.btnclose.BackColor = Color.FromArgb(int.Parse(Utility.CloseBackColour));
            this.btnclose.Font = new Font(Utility.CloseFont, (float) Utility.CloseFontSize, this.GetFontStyle(Utility.CloseFontStylye));
            this.btnclose.ForeColor = Color.FromArgb(int.Parse(Utility.CloseForeColour));
            this.btnSave.BackColor = Color.FromArgb(int.Parse(Utility.CloseBackColour));
            this.btnSave.Font = new Font(Utility.CloseFont, (float) Utility.CloseFontSize, this.GetFontStyle(Utility.CloseFontStylye));
            this.btnSave.ForeColor = Color.FromArgb(int.Parse(Utility.CloseForeColour));
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and null or unknown text falls back to Bold; for
        /// example "Italic" gives Italic, but "italic" gives Bold.
        /// </summary>
        public FontStyle GetFontStyle(string Style)
        {
            string str;
            if ((str = Style) != null)
            {
                switch (str)
                {
                    case "Bold":
                        return FontStyle.Bold;

                    case "Italic":
                        return FontStyle.Italic;

                    case "Regular":
                        return FontStyle.Regular;

                    case "Strikeout":
                        return FontStyle.Strikeout;

                    case "Underline":
                        return FontStyle.Underline;
                }
            }
            return FontStyle.Bold;
        }

        /// <summary>
        /// Only the time combo is filled here; the schedule combo and module grid wait for the
        /// selection events.
        /// </summary>
        private void TInfo_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(this);
            this.LoadBatchTime();
        }

        /// <summary>
        /// Clears the grid and adds one unchecked row for each module linked to the selected
        /// schedule, storing the module id in the hidden Mod_Id column.
        /// </summary>
        public void LoadStudentCourseModule()
        {
            using (GARLELIADataContext context = new GARLELIADataContext())
            {
                // A null SelectedValue converts to 0, so the query then filters on schedule id 0.
                decimal? batchscheduleId = Convert.ToDecimal(cmbBatchName.SelectedValue);
                List<BatchSchedule_CourseModule> batchschedulecoursemodules = (from c in context.BatchSchedule_CourseModules
                    where c.Batch_Schedule_ID == batchscheduleId
                    select c).ToList();
                if (batchschedulecoursemodules != null)
                {
                    this.gdStudentModule.Rows.Clear();
                    for (int i = 0; i < batchschedulecoursemodules.Count; i++)
                    {
                        // Row index i matches the new row because the grid was just cleared and
                        // has no blank new-row line (AllowUserToAddRows is false).
                        this.gdStudentModule.Rows.Add();
                        BatchSchedule_CourseModule batchschedulecoursemodule = batchschedulecoursemodules[i];
                        this.gdStudentModule.Rows[i].Cells["Mod_Id"].Value = batchschedulecoursemodule.Module.ModuleId;
                        this.gdStudentModule.Rows[i].Cells["Model_Name"].Value = batchschedulecoursemodule.Module.ModuleName;
                    }
                }
            }
        }

        /// <summary>
        /// Splits on commas, trims spaces and single quotes, and keeps only parts that parse as
        /// invariant-culture decimals. For example, "'12', 7 ,x" becomes "12,7". Null input, or
        /// input with no numeric part, gives an empty string.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> parts = new List<string>();
            if (ids != null)
            {
                foreach (string part in ids.Split(','))
                {
                    decimal id;
                    if (decimal.TryParse(part.Trim().Trim('\''), NumberStyles.Number, CultureInfo.InvariantCulture, out id))
                    {
                        parts.Add(id.ToString(CultureInfo.InvariantCulture));
                    }
                }
            }
            return string.Join(",", parts.ToArray());
        }

        /// <summary>
        /// Lists each distinct batch id and its time at the current centre where any schedule links
        /// to one of the record's modules, sorted by time.
        /// </summary>
        private void LoadBatchTime()
        {
            string sqlCmd = "SELECT DISTINCT dbo.Batch_Schedule.Batch_Id, dbo.Batches.BatchTime " +
                            " FROM dbo.BatchSchedule_CourseModule INNER JOIN " +
                            " dbo.Batch_Schedule ON dbo.BatchSchedule_CourseModule.Batch_Schedule_ID = dbo.Batch_Schedule.Batch_Schedule_ID INNER JOIN " +
                            " dbo.Batches ON dbo.Batch_Schedule.Batch_Id = dbo.Batches.Batch_Id " +
                            "Where dbo.Batches.Centre_ID=" + Utility.Centre_Id + " and  dbo.BatchSchedule_CourseModule.Module_Id IN (" + ToIdList(this.iModuleId) + ") order by BatchTime";
            Utility.LoadCombo(this.cmbBatch, sqlCmd);
        }

        /// <summary>
        /// Lists schedules of the chosen batch at this centre, other than the current one, with no
        /// detail for this record yet, and with a non-ended row for one of the modules.
        /// </summary>
        private void LoadBatch(string BatchId)
        {
            decimal batchId;
            // If parsing fails, TryParse leaves batchId at 0, so no batch matches.
            decimal.TryParse(BatchId, NumberStyles.Number, CultureInfo.InvariantCulture, out batchId);
            string sqlCmd = "SELECT DISTINCT dbo.Batch_Schedule.Batch_Schedule_ID, dbo.Batch_Schedule.BatchName " +
                            " FROM dbo.Batch_Schedule " +
                            " INNER JOIN  dbo.BatchSchedule_CourseModule ON dbo.Batch_Schedule.Batch_Schedule_ID = dbo.BatchSchedule_CourseModule.Batch_Schedule_ID " +
                            " where dbo.Batch_Schedule.Batch_Id=" + batchId.ToString(CultureInfo.InvariantCulture) + " and dbo.Batch_Schedule.Batch_Schedule_ID <> " + iBatchScheduleId + " and dbo.Batch_Schedule.Centre_Id=" + Utility.Centre_Id +
                            " AND NOT EXISTS (SELECT 1 FROM dbo.Batch_Schedule_Details WHERE dbo.Batch_Schedule_Details.Batch_Schedule_ID = dbo.Batch_Schedule.Batch_Schedule_ID AND dbo.Batch_Schedule_Details.Add_Details_Id = " + intAddId + ")" +
                            " and  dbo.BatchSchedule_CourseModule.Module_Id IN (" + ToIdList(iModuleId) + ") AND dbo.BatchSchedule_CourseModule.IsBatchEnd=0 order by BatchName ";
            Utility.LoadCombo(this.cmbBatchName, sqlCmd);
        }

        public void Setdata()
        {
        }

        /// <summary>
        /// Shows the batch's Max_Students, and as vacant seats that number minus the count of
        /// distinct schedule details that still have a non-ended module row in any schedule of this
        /// batch. For example, Max_Students 30 with 27 such details shows 3.
        /// </summary>
        protected void GetVacantStudent()
        {
            GARLELIADataContext context = new GARLELIADataContext();
            // A null selection converts to 0.
            decimal? BatchID = Convert.ToInt32(this.cmbBatch.SelectedValue);
            Batch batch = (from c in context.Batches
                where c.Batch_Id == BatchID
                select c).SingleOrDefault<Batch>();
            // If no batch matches, both text boxes keep their previous values.
            if (batch != null)
            {
                string strsql = "SELECT COUNT(DISTINCT dbo.BatchScheduleDetails_CourseModule.Batch_Schedule_Detail_ID) AS TotalCount " +
                                " FROM  dbo.BatchScheduleDetails_CourseModule INNER JOIN dbo.Batch_Schedule_Details ON " +
                                " dbo.BatchScheduleDetails_CourseModule.Batch_Schedule_Detail_ID = dbo.Batch_Schedule_Details.Batch_Schedule_Detail_ID " +
                                " INNER JOIN dbo.Batch_Schedule ON dbo.Batch_Schedule_Details.Batch_Schedule_ID = dbo.Batch_Schedule.Batch_Schedule_ID " +
                                " WHERE dbo.Batch_Schedule.Centre_Id=" + Utility.Centre_Id + " AND  (dbo.BatchScheduleDetails_CourseModule.IsBatchEnd = 0) AND (dbo.Batch_Schedule.Batch_Id =" + Convert.ToInt32(this.cmbBatch.SelectedValue) + ")";
                DataSet ds = Utility.GetDataSet(strsql);
                this.txtstudent.Text = batch.Max_Students.ToString();
                int studentcount = 0;
                if (((ds != null) && (ds.Tables.Count > 0)) && ((ds.Tables[0].Rows.Count > 0) && (ds.Tables[0].Rows[0][0] != null)))
                {
                    studentcount = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                }
                this.txtvacunt.Text = Convert.ToString(batch.Max_Students - (decimal) studentcount);
            }
        }

        /// <summary>
        /// All changes go through one data context, so the ended rows and the new detail are
        /// written by the single SubmitChanges call.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                List<BatchScheduleDetails_CourseModule> batchscheduleCourseModules =
                    new List<BatchScheduleDetails_CourseModule>();
                if (this.validatedata())
                {
                    using (GARLELIADataContext context = new GARLELIADataContext())
                    {
                        // The target schedule chosen in cmbBatchName.
                        decimal? batchscheduleid = Convert.ToInt32(cmbBatchName.SelectedValue);
                        Batch_Schedule batch_schedule = (from c in context.Batch_Schedules
                            where c.Batch_Schedule_ID == batchscheduleid
                            select c).SingleOrDefault<Batch_Schedule>();
                        decimal? batchscheduledetailid = Convert.ToInt32(this.iBatchScheduleDetailId);
                        // Loads the current detail's module rows, which stay tracked by the
                        // context once changed.
                        List<BatchScheduleDetails_CourseModule> batchScheduleDetailsCourseModules = (from c in context.BatchScheduleDetails_CourseModules
                                where c.Batch_Schedule_Detail_ID == batchscheduledetailid
                                select c).ToList();
                        if (batch_schedule != null)
                        {                            
                            // Ends every module row of the old detail, checked or not; this is
                            // what makes the move a transfer and not a copy.
                            foreach (BatchScheduleDetails_CourseModule batchScheduleDetailsCourseModule in
                                batchScheduleDetailsCourseModules)
                            {
                                batchScheduleDetailsCourseModule.IsBatchEnd = true;
                                batchscheduleCourseModules.Add(batchScheduleDetailsCourseModule);
                            }
                        }
                        #region Add Batchschedule Details & Copy Course/Module

                        if (batch_schedule != null)
                        {
                            // New detail under the target schedule for the same record.
                            Batch_Schedule_Detail batchschedule = new Batch_Schedule_Detail();
                            batchschedule.Batch_Schedule = batch_schedule;
                            batchschedule.Add_Details_Id = (decimal) intAddId;

                            for (int i = 0; i < this.gdStudentModule.Rows.Count; i++)
                            {
                                // A checked cell converts to 1; an unchecked or never-touched
                                // (null) cell converts to 0.
                                if (Convert.ToInt32(gdStudentModule.Rows[i].Cells["Select"].Value) == 1)
                                {
                                    BatchScheduleDetails_CourseModule batchschedulecoursemodule =
                                        new BatchScheduleDetails_CourseModule();
                                    batchschedulecoursemodule.Batch_Schedule_Detail = batchschedule;
                                    // An empty Mod_Id cell is stored as module 0.
                                    batchschedulecoursemodule.Module_Id =
                                        Convert.ToInt32(gdStudentModule.Rows[i].Cells["Mod_Id"].Value == null
                                            ? "0"
                                            : gdStudentModule.Rows[i].Cells["Mod_Id"].Value.ToString());
                                    batchschedulecoursemodule.IsBatchEnd = false;
                                    batchschedule.BatchScheduleDetails_CourseModules.Add(batchschedulecoursemodule);
                                }
                            }
                            batch_schedule.Batch_Schedule_Details.Add(batchschedule);
                            // Inserts the new detail and its module rows and updates the ended
                            // rows in one submit.
                            context.SubmitChanges();
                        }

                        #endregion
                        Message.UMessageBox.Show("Data has been saved successfully.", Message.UMessageBox.Buttons.OK,
                            Message.UMessageBox.Icon.Info, "Batch Transfer", Message.UMessageBox.AnimateStyle.FadeIn);
                        // Refreshes the caller using the schedule the record left.
                        this.objfrmBatchSchedule.FacultyIndexChanged(iBatchScheduleId);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a parse failure during validation, is shown as a message
                // box; if it happens before SubmitChanges, nothing is written.
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batch Transfer", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Recomputes the vacancy first so the check uses current counts. It then checks every rule
        /// without stopping at the first failure, so each failing control gets its own error icon.
        /// It returns true only when no rule failed.
        /// </summary>
        public bool validatedata()
        {
            bool blnflag = false;
            this.GetVacantStudent();
            // Only a vacant count of exactly zero is rejected here.
            if (!string.IsNullOrEmpty(this.txtvacunt.Text) && Convert.ToInt32(this.txtvacunt.Text) == 0)
            {
                Message.UMessageBox.Show("Vacant Seat is not available.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batch Transfer", Message.UMessageBox.AnimateStyle.FadeIn);
                this.errorProvider1.SetError(this.txtvacunt, "Vacant Seat is not available");
                blnflag = true;
            }
            if (this.cmbBatch.SelectedIndex == -1)
            {
                this.errorProvider1.SetError(this.cmbBatch, "Please select Batch Timing");
                blnflag = true;
            }
            if (this.cmbBatchName.SelectedIndex == -1)
            {
                this.errorProvider1.SetError(this.cmbBatchName, "Please select Batch");
                blnflag = true;
            }
            // At least one row must have its Select cell checked (a value converting to 1).
            if (!this.gdStudentModule.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt32(r.Cells["Select"].Value) == 1))
            {
                this.errorProvider1.SetError(this.gdStudentModule, "Please select Module");
                blnflag = true;
            }
            return !blnflag;
        }

        /// <summary>
        /// Returns true when the value's text parses as an int. Any parse error, or a null value
        /// (whose ToString call throws inside the try), returns false.
        /// </summary>
        protected bool IsNumeric(object value)
        {
            try
            {
                int.Parse(value.ToString());
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing the schedule selection and the grid stops modules listed for the old time from
        /// being saved against a schedule of the new time. Setting SelectedIndex in code does not
        /// raise SelectionChangeCommitted, so the grid stays empty until the user picks a schedule.
        /// </summary>
        private void cmbBatch_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.LoadBatch(this.cmbBatch.SelectedValue.ToString());
            this.GetVacantStudent();
            this.cmbBatchName.SelectedIndex = -1;
            this.gdStudentModule.Rows.Clear();
        }

        private void cmbBatchName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reloading the grid drops any checks made before.
            this.LoadStudentCourseModule();
        }

        /// <summary>
        /// When checked, ticks every Select cell that is not read-only. When cleared, unticks cells
        /// whose value text is "True". The caption switches to match the next action.
        /// </summary>
        private void chkSelectMadule_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSelectMadule.Checked)
            {
                for (int i = 0; i < this.gdStudentModule.Rows.Count; i++)
                {
                    if (!this.gdStudentModule.Rows[i].Cells["Select"].ReadOnly)
                    {
                        this.gdStudentModule.Rows[i].Cells["Select"].Value = true;
                    }
                }
                this.chkSelectMadule.Text = "Clear All Module";
            }
            else
            {
                for (int i = 0; i < this.gdStudentModule.Rows.Count; i++)
                {
                    if ((this.gdStudentModule.Rows[i].Cells["Select"].Value != null) && (this.gdStudentModule.Rows[i].Cells["Select"].Value.ToString() == "True"))
                    {
                        this.gdStudentModule.Rows[i].Cells["Select"].Value = false;
                    }
                }
                this.chkSelectMadule.Text = "Select All Module";
            }
        }

        /// <summary>
        /// The exit icon in the title panel closes the form the same way as the Close button.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// components owns errorProvider1, so disposing it releases the provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's columns are, in order, the hidden Mod_Id, the Select checkbox and Model_Name.
        /// The code reads cells by these column names, so renaming a column breaks those lookups.
        /// Form Load is wired to TInfo_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnclose = new Button();
            this.panel2 = new Panel();
            this.chkSelectMadule = new CheckBox();
            this.btnSave = new Button();
            this.label5 = new Label();
            this.label3 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.cmbBatch = new ComboBox();
            this.cmbBatchName = new ComboBox();
            this.txtvacunt = new TextBox();
            this.label4 = new Label();
            this.label6 = new Label();
            this.txtstudent = new TextBox();
            this.gdStudentModule = new DataGridView();
            this.Select = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.Mod_Id = new DataGridViewTextBoxColumn();
            this.Model_Name = new DataGridViewTextBoxColumn();
            this.calendarColumn1 = new CalendarColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize) this.errorProvider1).BeginInit();
            ((ISupportInitialize) this.gdStudentModule).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.DarkGoldenrod;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(-1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1b9, 0x1b);
            this.panel1.TabIndex = 0;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Image = GARLELIA.Brarorex.Properties.Resources.exit_icon;
            this.label2.Location = new Point(408, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x1c, 0x1b);
            this.label2.TabIndex = 2;
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Click += new EventHandler(this.label2_Click);
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0x9d, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x8a, 0x13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Batch Transfer";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.btnclose.BackColor = Color.FromArgb(0x80, 0x40, 0);
            this.btnclose.DialogResult = DialogResult.Cancel;
            this.btnclose.FlatStyle = FlatStyle.Popup;
            this.btnclose.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnclose.ForeColor = Color.White;
            this.btnclose.Location = new Point(0x16f, 5);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new Size(0x42, 0x19);
            this.btnclose.TabIndex = 0x11;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new EventHandler(this.btnclose_Click);
            this.panel2.BackColor = Color.DarkGoldenrod;
            this.panel2.Controls.Add(this.chkSelectMadule);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnclose);
            this.panel2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel2.ForeColor = Color.Black;
            this.panel2.Location = new Point(0, 0x115);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(440, 0x22);
            this.panel2.TabIndex = 3;
            this.chkSelectMadule.AutoSize = true;
            this.chkSelectMadule.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkSelectMadule.ForeColor = Color.Black;
            this.chkSelectMadule.Location = new Point(11, 8);
            this.chkSelectMadule.Name = "chkSelectMadule";
            this.chkSelectMadule.Size = new Size(0x89, 0x12);
            this.chkSelectMadule.TabIndex = 0x13;
            this.chkSelectMadule.Text = "Select All Modules";
            this.chkSelectMadule.UseVisualStyleBackColor = true;
            this.chkSelectMadule.CheckedChanged += new EventHandler(this.chkSelectMadule_CheckedChanged);
            this.btnSave.BackColor = Color.FromArgb(0x80, 0x40, 0);
            this.btnSave.DialogResult = DialogResult.Cancel;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(220, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(140, 0x19);
            this.btnSave.TabIndex = 0x12;
            this.btnSave.Text = "&Add To This Batch";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x12, 0x48);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x4c, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "Select Batch";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x12, 0x2c);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x45, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Batch Time";
            this.errorProvider1.ContainerControl = this;
            this.cmbBatch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBatch.FormattingEnabled = true;
            this.cmbBatch.Location = new Point(0x72, 0x2c);
            this.cmbBatch.Name = "cmbBatch";
            this.cmbBatch.Size = new Size(280, 0x16);
            this.cmbBatch.TabIndex = 7;
            this.cmbBatch.SelectionChangeCommitted += new EventHandler(this.cmbBatch_SelectionChangeCommitted);
            this.cmbBatchName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBatchName.FormattingEnabled = true;
            this.cmbBatchName.Location = new Point(0x72, 0x48);
            this.cmbBatchName.Name = "cmbBatchName";
            this.cmbBatchName.Size = new Size(280, 0x16);
            this.cmbBatchName.TabIndex = 8;
            this.cmbBatchName.SelectionChangeCommitted += new EventHandler(this.cmbBatchName_SelectionChangeCommitted);
            this.txtvacunt.BackColor = Color.White;
            this.txtvacunt.BorderStyle = BorderStyle.FixedSingle;
            this.txtvacunt.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtvacunt.ForeColor = Color.Black;
            this.txtvacunt.Location = new Point(0x72, 0x66);
            this.txtvacunt.Name = "txtvacunt";
            this.txtvacunt.ReadOnly = true;
            this.txtvacunt.Size = new Size(0x43, 0x17);
            this.txtvacunt.TabIndex = 60;
            this.txtvacunt.TabStop = false;
            this.label4.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(20, 0x6a);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x58, 0x10);
            this.label4.TabIndex = 0x3a;
            this.label4.Text = "Vacant Seats";
            this.label6.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(0xc1, 0x69);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x81, 0x10);
            this.label6.TabIndex = 0x3d;
            this.label6.Text = "Max Student Capacity";
            this.txtstudent.BackColor = Color.White;
            this.txtstudent.BorderStyle = BorderStyle.FixedSingle;
            this.txtstudent.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtstudent.ForeColor = Color.Black;
            this.txtstudent.Location = new Point(0x148, 0x68);
            this.txtstudent.Name = "txtstudent";
            this.txtstudent.ReadOnly = true;
            this.txtstudent.Size = new Size(0x42, 0x17);
            this.txtstudent.TabIndex = 0x3b;
            this.txtstudent.TabStop = false;
            this.gdStudentModule.AllowUserToAddRows = false;
            this.gdStudentModule.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdStudentModule.Columns.AddRange(new DataGridViewColumn[] { this.Mod_Id, this.Select, this.Model_Name });
            this.gdStudentModule.Location = new Point(0x15, 0x85);
            this.gdStudentModule.MultiSelect = false;
            this.gdStudentModule.Name = "gdStudentModule";
            this.gdStudentModule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gdStudentModule.Size = new Size(0x199, 0x85);
            this.gdStudentModule.TabIndex = 0x3e;
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Width = 70;
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 5;
            this.dataGridViewTextBoxColumn2.HeaderText = "No";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 30;
            this.Mod_Id.HeaderText = "ModId";
            this.Mod_Id.Name = "Mod_Id";
            this.Mod_Id.ReadOnly = true;
            this.Mod_Id.Visible = false;
            this.Model_Name.HeaderText = "Module Name";
            this.Model_Name.Name = "Model_Name";
            this.Model_Name.ReadOnly = true;
            this.Model_Name.Width = 300;
            style.Format = "D";
            style.NullValue = null;
            this.calendarColumn1.DefaultCellStyle = style;
            this.calendarColumn1.HeaderText = "Due Date";
            this.calendarColumn1.Name = "calendarColumn1";
            this.calendarColumn1.Resizable = DataGridViewTriState.True;
            this.calendarColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn3.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGoldenrodYellow;
            base.ClientSize = new Size(0x1ba, 0x13f);
            base.Controls.Add(this.gdStudentModule);
            base.Controls.Add(this.txtvacunt);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.txtstudent);
            base.Controls.Add(this.cmbBatchName);
            base.Controls.Add(this.cmbBatch);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.Black;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "frmBatchShifting";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "History";
            base.Load += new EventHandler(this.TInfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize) this.errorProvider1).EndInit();
            ((ISupportInitialize) this.gdStudentModule).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
