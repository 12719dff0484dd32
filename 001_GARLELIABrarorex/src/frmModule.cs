/*
 * Maintains the course modules, each with a name and a whole-number duration. The hidden
 * txtModuleId holds the state: "0" means a new module, and any other value is the module loaded
 * through Find. OK validates and then saves through Setdata. Delete removes a module only when no
 * course uses it. When the form is opened from the course screen, objCourse is set and that
 * screen's module list is reloaded after each save or delete.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Course Module master (Master > Course Module, document 69): the modules a course is made of.
    /// </summary>
    public class frmModule : TMaster
    {
        #region "Constructor"

        /// <summary>
        /// This is null when the parameterless constructor is used, and each use checks for null
        /// first.
        /// </summary>
        public frmCourse objCourse;

        /// <summary>
        /// Any error during setup goes to a message box instead of stopping the form from opening.
        /// Authorization(69, "A") starts the form in add mode.
        /// </summary>
        public frmModule()
        {
            try
            {
                InitializeComponent();
                Authorization(69, "A");
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course Module", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Opened from the course screen, whose module list is reloaded after a save or delete here.
        /// </summary>
        public frmModule(frmCourse objCrs) : this()
        {
            objCourse = objCrs;
        }

        #endregion

        #region "Method"

        /// <summary>
        /// Purpose : To save data; an id of "0" inserts a new module, any other updates that one
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objda = new GARLELIADataContext())
            {
                // SingleOrDefault gives null when no module has that id, and Setdata then returns
                // without writing anything.
                Module objModule = txtModuleId.Text == "0" ? new Module() : objda.Modules.Where(c => c.ModuleId == Convert.ToInt32(txtModuleId.Text)).SingleOrDefault();
                if (objModule == null)
                    return;
                objModule.ModuleName = txtModuleName.Text.Trim();
                // ValidateData's int.TryParse check is what keeps this conversion from throwing.
                objModule.Duration = Convert.ToInt32(txtDuration.Text);
                objModule.LastUpdated_By = Utility.UserId;
                objModule.Last_Updated_Date = DateTime.Now;
                // A loaded module is tracked by the context, so SubmitChanges alone saves its
                // edits.
                if (txtModuleId.Text == "0")
                    objda.Modules.InsertOnSubmit(objModule);
                objda.SubmitChanges();
            }
        }

        /// <summary>
        /// Purpose : To fetch data on edit
        /// </summary>
        protected void Getdata(Module objModule)
        {
            // ClearForm runs first so old error marks go, then the form switches to edit mode and
            // Delete is turned on.
            ClearForm();
            Authorization(69, "E");
            btndelete.Enabled = true;
            txtModuleId.Text = Convert.ToString(objModule.ModuleId);
            // The stored name is trimmed before display, as it was trimmed on save.
            txtModuleName.Text = objModule.ModuleName.Trim();
            txtDuration.Text = objModule.Duration.ToString();
        }

        /// <summary>
        /// On success it saves, confirms and clears back to add mode, then reloads the calling
        /// course screen's module list if there is one.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Setdata();
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course Module", UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                    if (objCourse != null)
                        objCourse.LoadCourseModule();
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course Module", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                // string.Empty passes no filter, so the list is not limited to a centre. The
                // dialog reports the pick through the shared Utility.id.
                ListDetails objpopup = new ListDetails(69, string.Empty);
                objpopup.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objda = new GARLELIADataContext())
                    {
                        var objModule = objda.Modules.Where(c => c.ModuleId == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objModule != null)
                        {
                            Getdata(objModule);
                            // Utility.id is reset only after the module was found and loaded.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course Module", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Purpose : To clear controls
        /// </summary>
        public void ClearForm()
        {
            Authorization(69, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // "0" here makes the next Setdata insert a new module.
            txtModuleId.Text = "0";
            txtModuleName.Text = "";
            txtDuration.Text = "";
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Course Module ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Course Module", UMessageBox.AnimateStyle.FadeIn) == DialogResult.Yes)
                {
                    using (GARLELIADataContext objda = new GARLELIADataContext())
                    {
                        var objModule = objda.Modules.Where(c => c.ModuleId == Convert.ToInt32(txtModuleId.Text)).SingleOrDefault();
                        if (objModule != null)
                        {
                            // A module of a course is kept.
                            if (objModule.CourseModules.Count > 0)
                            {
                                UMessageBox.Show("Course Module cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course Module", UMessageBox.AnimateStyle.FadeIn);
                            }
                            else
                            {
                                objda.Modules.DeleteOnSubmit(objModule);
                                objda.SubmitChanges();
                                ClearForm();
                                UMessageBox.Show("Course Module deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course Module", UMessageBox.AnimateStyle.FadeIn);
                                if (objCourse != null)
                                    objCourse.LoadCourseModule();
                            }
                        }
                    }
                }
            }
            catch
            {
                UMessageBox.Show("Course Module cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Course Module", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Purpose : To validate all user data
        /// </summary>
        protected bool ValidateData()
        {
            // Runs every check instead of stopping at the first, so several fields can be marked
            // at once. It returns true only when none failed. Both name checks mark txtModuleName,
            // and SetError replaces the earlier text, so an empty name shows "Please enter Module
            // Name.". The duplicate check is given the table, the name column and value, and the
            // id column and current id.
            bool error = false;
            errorProvider1.Clear();
            if (Utility.IsDucplicateRecord("Module", "ModuleName", txtModuleName.Text, "ModuleId", txtModuleId.Text))
            {
                errorProvider1.SetError(txtModuleName, txtModuleName.Text + " already exist.Duplicate entry not allowed.");
                error = true;
            }
            if (string.IsNullOrEmpty(txtModuleName.Text))
            {
                errorProvider1.SetError(txtModuleName, "Please enter Module Name.");
                error = true;
            }
            int duration;
            // "12" passes, while empty text, "1.5" or a number beyond int range fails.
            if (!int.TryParse(txtDuration.Text, out duration))
            {
                errorProvider1.SetError(txtDuration, "Please enter Duration.");
                error = true;
            }
            return !error;
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Releases the designer components along with the form.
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
        /// Adds the module group box to the inherited pnBody and wires the inherited buttons to
        /// this form's handlers. It also hides the print button and centre link from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtModuleName = new System.Windows.Forms.TextBox();
            this.txtModuleId = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.btnPrint.Visible = false;
            this.lblname.Text = "Course Module";
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtModuleName);
            this.groupBox1.Controls.Add(this.txtModuleId);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.txtDuration);
            this.groupBox1.Controls.Add(this.lblDuration);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 166);
            this.groupBox1.Text = "Course Module";
            // 
            // txtModuleName
            // 
            this.txtModuleName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtModuleName.Location = new System.Drawing.Point(181, 77);
            this.txtModuleName.MaxLength = 50;
            this.txtModuleName.Name = "txtModuleName";
            this.txtModuleName.Size = new System.Drawing.Size(243, 22);
            this.txtModuleName.TabIndex = 0;
            // 
            // txtModuleId
            // 
            this.txtModuleId.Name = "txtModuleId";
            this.txtModuleId.Text = "0";
            this.txtModuleId.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(40, 78);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(135, 16);
            this.Label2.Text = "Module Name";
            // 
            // txtDuration
            // 
            this.txtDuration.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDuration.Location = new System.Drawing.Point(181, 110);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(80, 22);
            this.txtDuration.TabIndex = 1;
            // 
            // lblDuration
            // 
            this.lblDuration.Location = new System.Drawing.Point(40, 111);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(135, 16);
            this.lblDuration.Text = "Duration";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmModule
            // 
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmModule";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtModuleName;
        /// <summary>
        /// This hidden box starts at "0", the new-module state.
        /// </summary>
        internal System.Windows.Forms.TextBox txtModuleId;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtDuration;
        internal System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
