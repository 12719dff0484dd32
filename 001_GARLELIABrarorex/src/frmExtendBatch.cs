/*
 * Shows course-module batches that are ending soon or already over in a grid, and lets an
 * authorised user end a batch or extend its end date. The caller passes in a table whose columns
 * are in the order that DisplayBatches' query returns them. The load handler copies that table
 * into the grid and colours each row by its end date. DisplayBatches re-runs the query, replaces
 * the table and reloads the grid. The two button columns write to the database through a LINQ to
 * SQL context and then call DisplayBatches, which closes the form once no rows remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GARLELIA.Brarorex.Data;
using System.Collections;


namespace GARLELIA.Brarorex
{
    public partial class frmExtendBatch : TList
    {
        /// <summary>
        /// Source rows for the grid; DisplayBatches replaces it and then calls the load handler
        /// again, so both must keep the same column positions.
        /// </summary>
        public DataTable objBatchDt = new DataTable();
        public frmExtendBatch(DataTable objdt)
        {
            InitializeComponent();
            objBatchDt= objdt;
            // Runs after InitializeComponent because it looks up the grid's button columns by
            // name.
            Authorization(67, "E");  
        }

        private void frmExtendBatch_Load(object sender, EventArgs e)
        {
            Utility.SetSelectedFocus(this.pnBody);
            // Clearing first lets DisplayBatches reuse this handler to rebuild the grid without
            // duplicating rows.
            gdBatch.Rows.Clear();
            for (int i = 0; i < objBatchDt.Rows.Count; i++)
            {
                gdBatch.Rows.Add();
                // Columns are read by position: 0 course-module id, 1 schedule id, 2 employee, 4
                // employee name, 5 batch time, 6 start, 7 end, 8 module name; position 3
                // (Batch_Id) is not shown.
                gdBatch.Rows[i].Cells["Id"].Value = objBatchDt.Rows[i][0];
                gdBatch.Rows[i].Cells["BatchId"].Value = objBatchDt.Rows[i][1];
                gdBatch.Rows[i].Cells["Emp_Id"].Value = objBatchDt.Rows[i][2];
                gdBatch.Rows[i].Cells["Faculty"].Value = objBatchDt.Rows[i][4];
                gdBatch.Rows[i].Cells["BatchTime"].Value = objBatchDt.Rows[i][5];
                gdBatch.Rows[i].Cells["StartDate"].Value = objBatchDt.Rows[i][6];
                gdBatch.Rows[i].Cells["EndDate"].Value = objBatchDt.Rows[i][7];
                gdBatch.Rows[i].Cells["Module"].Value = objBatchDt.Rows[i][8];
                gdBatch.Rows[i].Cells["EndBatch"].Value = "End Batch";
                gdBatch.Rows[i].Cells["Extend"].Value = "Extend Batch";
                // Whole days are compared, so a batch ending today is still green; only dates
                // before today are red.
                if (Convert.ToDateTime(gdBatch.Rows[i].Cells["EndDate"].Value.ToString()).Date < DateTime.Now.Date)
                {
                    gdBatch.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    gdBatch.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                }
            }
       }

        public void DisplayBatches()
        {
            using (GARLELIADataContext Ocontext = new GARLELIADataContext())
            {
                // Alert 5 gates the refresh; if it is missing or disabled, nothing happens and the
                // grid keeps its current rows.
                Alert objAlert = Ocontext.Alerts.Where(a => a.Alert_Id == 5).SingleOrDefault();
                if (objAlert != null && objAlert.IsEnable)
                {
                    // DaysBefore sets the window: with 3, every unended, active module whose end
                    // date is on or before three days from now is listed, including ones already
                    // past.
                    DataSet ds = Utility.GetDataSet("SELECT BatchShedule_ModuleId, Batch_Schedule.Batch_Schedule_ID, Batch_Schedule.Emp_Id, Batch_Schedule.Batch_Id, Employee.Name, Batches.BatchTime,BatchSchedule_CourseModule.StartDate,  BatchSchedule_CourseModule.EndDate,Module.ModuleName FROM Batch_Schedule INNER JOIN BatchSchedule_CourseModule ON BatchSchedule_CourseModule.Batch_Schedule_ID=Batch_Schedule.Batch_Schedule_ID INNER JOIN Module ON BatchSchedule_CourseModule.Module_Id=Module.ModuleId INNER JOIN Batches ON Batch_Schedule.Batch_Id = Batches.Batch_Id INNER JOIN Employee ON Batch_Schedule.Emp_Id = Employee.Emp_Id  WHERE Batch_Schedule.Centre_Id=" + Utility.Centre_Id + " AND BatchSchedule_CourseModule.EndDate IS NOT NULL and (IsActive IS NULL OR IsActive=1) and (BatchSchedule_CourseModule.IsBatchEnd =0) and (BatchSchedule_CourseModule.EndDate <=  DATEADD(day," + objAlert.DaysBefore + ",GETDATE()))");
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        objBatchDt = ds.Tables[0];
                        frmExtendBatch_Load(this,new EventArgs());
                    }
                    else
                    {
                        // An empty result means no batch needs attention, so the form closes
                        // itself.
                        this.Close();
                    }
                }
                
            }
        }
        
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns are matched by index (8 is EndBatch, 9 is Extend), so reordering the
            // designer's columns changes which action runs.
            if (e.ColumnIndex == 8) // end batch action
            {
                // Row -1 is the column header, which has no batch to act on.
                if (e.RowIndex != -1)
                {
                    using (GARLELIADataContext Ocontext = new GARLELIADataContext())
                    {
                        int moduleId;
                        int batchScheduleId;
                        IList oUpdated = new ArrayList();

                        int iBatchSchduleId = Convert.ToInt32(gdBatch.Rows[e.RowIndex].Cells["Id"].Value.ToString());

                        BatchSchedule_CourseModule objBatchModule = Ocontext.BatchSchedule_CourseModules.Where(c => c.BatchShedule_ModuleId == iBatchSchduleId).SingleOrDefault();

                        // The change stays in the context and is only written at SubmitChanges
                        // below.
                        objBatchModule.IsBatchEnd = true;
                        moduleId = Convert.ToInt32(objBatchModule.Module.ModuleId);
                        batchScheduleId = Convert.ToInt32(objBatchModule.Batch_Schedule.Batch_Schedule_ID);
                        foreach (Batch_Schedule_Detail objScheduleDetail in objBatchModule.Batch_Schedule.Batch_Schedule_Details)
                        {
                            foreach (BatchScheduleDetails_CourseModule objScheduleDetailModule in objScheduleDetail.BatchScheduleDetails_CourseModules)
                            {
                                // Within each schedule detail, only the first detail module with
                                // this module id is marked ended; the break skips any later
                                // matches.
                                if (objScheduleDetailModule.Module.ModuleId == moduleId)
                                {
                                    objScheduleDetailModule.IsBatchEnd = true;
                                    oUpdated.Add(objScheduleDetailModule);
                                    break;
                                }
                            }
                        }
                        oUpdated.Add(objBatchModule);
                        Ocontext.SubmitChanges();
                        // The refresh drops the ended row, because the query filters on IsBatchEnd
                        // = 0.
                        DisplayBatches();
                    }
                }
            }
            else if (e.ColumnIndex == 9) // extend batch action
            {
                if (e.RowIndex != -1)
                {
                    using (GARLELIADataContext Ocontext = new GARLELIADataContext())
                    {
                        int iBatchId = Convert.ToInt32(gdBatch.Rows[e.RowIndex].Cells["BatchId"].Value.ToString());
                        int iBatchSchduleId = Convert.ToInt32(gdBatch.Rows[e.RowIndex].Cells["Id"].Value.ToString());
                        // The date comes from the editable End Date cell, so it is the value the
                        // user picked, not the stored one.
                        DateTime endDate = Convert.ToDateTime(gdBatch.Rows[e.RowIndex].Cells["EndDate"].Value.ToString());

                        // Compares against the current time, not today's date: a new end date of
                        // today fails, and only dates from tomorrow on pass.
                        if (endDate.Date > DateTime.Now)
                        {
                            // The BatchId cell holds column 1 of the query, the Batch_Schedule_ID,
                            // which is why it is matched to that key.
                            Batch_Schedule objBatchSchedule = Ocontext.Batch_Schedules.Where(c => c.Batch_Schedule_ID == iBatchId).SingleOrDefault();

                            BatchSchedule_CourseModule objBatchModule = Ocontext.BatchSchedule_CourseModules.Where(c => c.BatchShedule_ModuleId == iBatchSchduleId).SingleOrDefault();

                            objBatchModule.EndDate = endDate;
                            // Extending also reopens a module that was ended and reactivates its
                            // schedule, so it appears in the query again.
                            objBatchModule.IsBatchEnd = false;
                            objBatchSchedule.IsActive = true;
                            objBatchSchedule.Last_Updated_Date = DateTime.Now;
                            objBatchSchedule.LastUpdated_By = Utility.UserId;
                            IList oUpdated = new ArrayList();
                            oUpdated.Add(objBatchSchedule);
                            oUpdated.Add(objBatchModule);
                            Ocontext.SubmitChanges();
                            DisplayBatches();
                            Message.UMessageBox.Show("Data has been saved successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batch Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                          
                        }
                        else
                        {
                            Message.UMessageBox.Show("End Batch Date should be greater than Today.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Batch Schedule", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
        }

        public void Authorization(int DocumentId, string Mode)
        {
            // SingleOrDefault takes the role entry for this document; without one, the user gets
            // no edit rights.
            var AuthorisedUser = Utility.userRoleList.Values.Cast<vw_StartupRolePermision>().Where(vw_StartupRolePermision => vw_StartupRolePermision.Document_ID == DocumentId).SingleOrDefault();
            bool Authorized = (AuthorisedUser != null && AuthorisedUser.Edit_Permission) ? true : false;
            // Only users with edit permission see the End Batch and Extend Batch buttons; everyone
            // else can only view the list.
            if (Authorized)
            {
                gdBatch.Columns["EndBatch"].Visible = true;
                gdBatch.Columns["Extend"].Visible = true;
            }
            else
            {
                gdBatch.Columns["EndBatch"].Visible = false;
                gdBatch.Columns["Extend"].Visible = false;
               
            }


        }
    }
}
