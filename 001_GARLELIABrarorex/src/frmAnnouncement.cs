/*
 * A Windows Forms screen for creating, editing and deleting notices for one centre, each aimed at
 * students, at chosen roles, or at both. The role grid is filled once at construction and keeps
 * its rows; ClearForm only unticks them, and Getdata ticks those linked to a loaded record. The
 * hidden txtId field carries the mode: "0" means a new record, any other value is the id of the
 * loaded one. On Save, btnok_Click runs ValidateData and then calls SaveData or UpdateData
 * depending on txtId, then clears the form. Find and Delete each open their own short-lived data
 * context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Message;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    public class frmAnnouncement : TMaster
    {
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.DateTimePicker dtpNoticeDate;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtNotes;
        internal System.Windows.Forms.Label Label7;
        /// <summary>
        /// Hidden, read-only box whose text is "0" for a new announcement or the id of the loaded
        /// one; btnok_Click, UpdateData and btndelete_Click all read it to choose their path or
        /// find the record.
        /// </summary>
        internal System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridView gdRoles;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoleId;
        /// <summary>
        /// Hidden, unbound column that Getdata fills with the id of the existing link row; the cell
        /// style shows "0" while the value is null.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AnnouncementRoleId;
        /// <summary>
        /// Unbound checkbox column, so its cells hold null until the user ticks them or ClearForm
        /// sets them to false; every reader checks for null before casting to bool.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoleName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label16;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because LoadAllDropDown binds data into gdRoles,
        /// which the designer code creates.
        /// </summary>
        public frmAnnouncement()
         {
                 InitializeComponent();
                 LoadAllDropDown();
          }
  
          /// <summary>
          /// Runs Authorization with the same arguments ClearForm uses, then fills the role grid
          /// from the database.
          /// </summary>
          public void LoadAllDropDown()
        {
                    Authorization(32, "A");
                    LoadRole();  
        }

                 /// <summary>
                 /// Builds a new Announcement from the form fields, adds one AnnouncementRole for
                 /// each ticked grid row, stamps the current user and time, and inserts everything
                 /// with a single SubmitChanges. It is reached only when txtId is "0".
                 /// </summary>
                 public void SaveData()
              {
                              using (GARLELIADataContext DXObj = new GARLELIADataContext())
                                     {
                                             Announcement objAnnouncement = new Announcement();
                                             if (txtId.Text != "0")
                                                 objAnnouncement.AnnouncementId = Convert.ToInt32(txtId.Text);
                                                 objAnnouncement.Centre_Id = Utility.Centre_Id;
                                                 objAnnouncement.AnnouncementDate = dtpNoticeDate.Value;
                                                 objAnnouncement.AnnouncementId = Convert.ToInt32(txtId.Text);
                                                 objAnnouncement.Announcement1 = txtNotes.Text;
                                                 objAnnouncement.IsStudentNotice = checkBox1.Checked;

                                                 List<AnnouncementRole> lstRole = new System.Collections.Generic.List<AnnouncementRole>();
                                                 AnnouncementRole objRole;
                                                 if (objAnnouncement.AnnouncementRoles != null)
                                                  {
                                                         foreach (AnnouncementRole objadd in objAnnouncement.AnnouncementRoles)
                                                               {
                                                                         objRole = objadd;
                                                                         lstRole.Add(objRole);
                                                                          DXObj.AnnouncementRoles.DeleteAllOnSubmit(lstRole);
                                                               }

                                                 
                                                  }
                     
                                                 objAnnouncement.AnnouncementRoles = null;
                                                  // Each ticked row gives one link row whose RoleId
                                                  // comes from the hidden bound RoleId column. For
                                                  // example, ticking two roles with ids 3 and 7 adds
                                                  // two AnnouncementRole objects, each with
                                                  // AnnouncementRoleId 0 and pointing back at this
                                                  // announcement.
                                                  for (int j = 0; j < gdRoles.Rows.Count; j++)
                                                  {
                                                             // The null test guards rows the user never touched,
                                                             // since unbound checkbox cells start as null.
                                                             if (gdRoles.Rows[j].Cells["Select"].Value !=null && (bool)gdRoles.Rows[j].Cells["Select"].Value)
                                                                 {
                                                         objRole = new AnnouncementRole();
                                                         objRole.AnnouncementRoleId = 0;
                                                         objRole.Announcement = objAnnouncement;
                                                         objRole.RoleId = int.Parse(gdRoles.Rows[j].Cells["RoleId"].Value.ToString());
                                                         objAnnouncement.AnnouncementRoles.Add(objRole);
                                                         }
                                                    } 
                                                  objAnnouncement.LastUpdated_By = Utility.UserId;
                                                   objAnnouncement.Last_Updated_Date = System.DateTime.Now;

                                         // Queuing the announcement also carries the role rows
                                         // attached through the AnnouncementRole.Announcement
                                         // references, so a single SubmitChanges writes them
                                         // together.
                                         DXObj.Announcements.InsertOnSubmit(objAnnouncement);
                                         DXObj.SubmitChanges();
                                     }
             }
          /// <summary>
          /// Loads the announcement whose id is in txtId and overwrites its date, text and student
          /// flag. It queues its current role links for deletion and rebuilds them from the ticked
          /// grid rows, then applies all of it in one SubmitChanges. If no record has that id,
          /// nothing is written.
          /// </summary>
          public void UpdateData()
              {
                      using (GARLELIA.Brarorex.Data.GARLELIADataContext DXObj = new GARLELIA.Brarorex.Data.GARLELIADataContext())
                            {
                                    Announcement objAnnouncement = DXObj.Announcements.Where(c => c.AnnouncementId == Convert.ToInt32(txtId.Text)).SingleOrDefault();
                                    if (objAnnouncement != null)
                                    {
                                             if (txtId.Text != "0")
                                                   objAnnouncement.AnnouncementId = Convert.ToInt32(txtId.Text);
                                                   objAnnouncement.Centre_Id = Utility.Centre_Id;
                                                   objAnnouncement.AnnouncementDate = dtpNoticeDate.Value;
                                                   objAnnouncement.AnnouncementId = Convert.ToInt32(txtId.Text);
                                                   objAnnouncement.Announcement1 = txtNotes.Text;
                
                                                   objAnnouncement.IsStudentNotice = checkBox1.Checked;

                                             List<AnnouncementRole> lstRole = new System.Collections.Generic.List<AnnouncementRole>();
                                             AnnouncementRole objRole;
                                             if (objAnnouncement.AnnouncementRoles != null)
                                               {
                                                    foreach (AnnouncementRole objadd in objAnnouncement.AnnouncementRoles)
                                                         {
                                                                      objRole = objadd;
                                                                      lstRole.Add(objRole);
                                                                      DXObj.AnnouncementRoles.DeleteAllOnSubmit(lstRole);
                                                         }

                 
                                               }
                                                 // The old links were queued for deletion above; the
                                                 // ticked rows below become the complete new set, so
                                                 // unticking a role in the grid removes it from the
                                                 // announcement.
                                                 objAnnouncement.AnnouncementRoles = null;
                  
                                                 for (int j = 0; j < gdRoles.Rows.Count; j++)
                                                 {
                                                         if (gdRoles.Rows[j].Cells["Select"].Value != null && (bool)gdRoles.Rows[j].Cells["Select"].Value)
                                                         {
                                                              objRole = new AnnouncementRole();
                                                             objRole.AnnouncementRoleId = 0;
                                                             objRole.Announcement = objAnnouncement;
                                                             objRole.RoleId = int.Parse(gdRoles.Rows[j].Cells["RoleId"].Value.ToString());
                                                             objAnnouncement.AnnouncementRoles.Add(objRole);
 
                                                          }
                                                  }
                     
  
                                                  objAnnouncement.LastUpdated_By = Utility.UserId;
                                                  objAnnouncement.Last_Updated_Date = System.DateTime.Now;
                                                  DXObj.SubmitChanges();
                                    }
                            }
                }

              /// <summary>
              /// Fills gdRoles with this centre's roles, sorted by name. The query's RoleId and
              /// RoleName columns bind to the designer columns of the same DataPropertyName, while
              /// Select and AnnouncementRoleId stay unbound. Any error, including a result with no
              /// tables, is caught and shown in a message box, leaving the grid empty.
              /// </summary>
              private void LoadRole()
             {
                     gdRoles.DataSource = null;
                     try
                       {
                               DataSet ds = Utility.GetDataSet("Select RoleId,RoleName From Role Where Centre_Id=" + Utility.Centre_Id + " Order by RoleName");
                               // With zero matching roles the DataSource stays null, so the grid
                               // has no rows and ValidateData can pass only when the student box
                               // is ticked.
                               if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
                              {
                                      gdRoles.DataSource = ds.Tables[0];
                                       gdRoles.Columns["RoleId"].Visible=false;
                              }
                       }
                     catch (Exception ex)
                      {
                              UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Announcement", UMessageBox.AnimateStyle.FadeIn);
                      }
            }
  
              /// <summary>
              /// Moves a loaded announcement onto the form. It first clears the form, then switches
              /// Authorization to "E" and enables Delete. For each linked role it ticks the grid
              /// row whose RoleId matches and stores the link id in the hidden AnnouncementRoleId
              /// cell. It is called inside btnfind_Click's using block, so the context that loaded
              /// the record is still open while AnnouncementRoles and Role are read.
              /// </summary>
              protected void Getdata(Announcement objAnnouncement)
              {
                      ClearForm();
                      Authorization(32, "E");
                      btndelete.Enabled = true;
                      dtpNoticeDate.Enabled = true;
  
                      txtId.Text = objAnnouncement.AnnouncementId.ToString();
                      txtNotes.Text = objAnnouncement.Announcement1.Trim();
                      dtpNoticeDate.Value = objAnnouncement.AnnouncementDate;
                      checkBox1.Checked = objAnnouncement.IsStudentNotice;

                       foreach (AnnouncementRole objrole in objAnnouncement.AnnouncementRoles)
                        {
                                  for (int i = 0; i < gdRoles.Rows.Count; i++)
                                  {
                                          // Ids are compared as strings because the bound cell
                                          // value is an object; the loop stops at the first match,
                                          // since role ids are unique within the grid.
                                          if (objrole.Role.RoleId.ToString() == gdRoles.Rows[i].Cells["RoleId"].Value.ToString())
                                          {
                                                 gdRoles.Rows[i].Cells["Select"].Value = true;
                                                 gdRoles.Rows[i].Cells["AnnouncementRoleId"].Value = objrole.AnnouncementRoleId;
                                                  break;
                                            }
                                  }
                          
                           }
               
              }

              /// <summary>
              /// Shows a ListDetails dialog filtered to the current centre. Once it closes, a
              /// nonzero Utility.id is taken as the chosen announcement's id. Utility.id is reset
              /// to 0 only when that record is found and loaded; otherwise it keeps its value.
              /// </summary>
              private void btnfind_Click(object sender, EventArgs e)
              {
                      try
                       {
                               ListDetails list = new ListDetails(32,"Announcement.Centre_Id=" + Utility.Centre_Id);
                               list.ShowDialog();
                               if (Utility.id != 0)
                               {
                                       using (GARLELIADataContext DXObj = new GARLELIADataContext())
                                             {
                                                       Announcement objAnnouncement = DXObj.Announcements.Where(c => c.AnnouncementId == Convert.ToInt32(Utility.id)).SingleOrDefault();
                                                       if (objAnnouncement != null)
                                                        {
                                                                Getdata(objAnnouncement); Utility.id = 0;
                                                        }
                                             }
                               }
                       }
                      catch (Exception ex)
                      {
                             UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
                      }
              }

               /// <summary>
               /// Asks for confirmation, then deletes the announcement with the id in txtId and
               /// clears the form. If no record matches, nothing happens and no message appears;
               /// any exception shows the same generic "cannot be deleted" message.
               /// </summary>
               private void btndelete_Click(object sender, EventArgs e)
              {
                      try
                       {
                               DialogResult result;
                               result = UMessageBox.Show("Do you want to delete this Announcement ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Announcement", UMessageBox.AnimateStyle.FadeIn);
                               if (result == System.Windows.Forms.DialogResult.Yes)
                               {
                                       using (GARLELIADataContext DXObj = new GARLELIADataContext())
                                        {
                                                 Announcement objAnnouncement = DXObj.Announcements.Where(c => c.AnnouncementId == Convert.ToInt32(txtId.Text)).SingleOrDefault();
                                                 if (objAnnouncement != null)
                                                 {
                                                          DXObj.Announcements.DeleteOnSubmit(objAnnouncement);
                                                          DXObj.SubmitChanges();
                                                          ClearForm(); 
                                                          UMessageBox.Show("Announcement deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Announcement", UMessageBox.AnimateStyle.FadeIn);
                                                 }
                                         }
                            }
                      }
                     catch 
                     {
                             UMessageBox.Show( "Announcement cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Announcement", UMessageBox.AnimateStyle.FadeIn);
                     }
              }

              private void btnrefresh_Click(object sender, EventArgs e)
              {
                     try
                     {
                              ClearForm();
                     }
                    catch (Exception ex)
                     {
                             UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
                     }
             }

              /// <summary>
              /// Validation errors appear through errorProvider1 and stop the save. After a
              /// successful SaveData or UpdateData, a confirmation is shown and the form resets to
              /// new-record mode. Any exception from either path is shown as its message, and the
              /// form keeps its contents.
              /// </summary>
              private void btnok_Click(object sender, EventArgs e)
              {
                      try
                       {
                              if (ValidateData())
                              {  
                                      if (txtId.Text == "0")
                                      {
                                              this.SaveData();
                                      }
                                     else
                                      {
                                                this.UpdateData();
                                      }
                                      UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
                                      ClearForm();
                               }
                       }
                      catch (Exception ex)
                       {
                                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Notice/Announcement", UMessageBox.AnimateStyle.FadeIn);
                       }
               }

              /// <summary>
              /// Resets the form to new-record mode: Authorization goes back to "A", Delete is
              /// disabled, txtId becomes "0", and every role row is unticked. Role rows stay
              /// loaded, so the grid is not queried again.
              /// </summary>
              public void ClearForm()
              {
                   Authorization(32, "A");
                    errorProvider1.Clear();
                    dtpNoticeDate.Enabled = true;
                     btndelete.Enabled = false;
                       txtId.Text = "0";
                    txtNotes.Text = "";
                     for (int i = 0; i < gdRoles.Rows.Count; i++)
                     {

                            gdRoles.Rows[i].Cells["Select"].Value = false;
                     }
      
                     checkBox1.Checked = false;
                     dtpNoticeDate.Value = System.DateTime.Now;
               }


              /// <summary>
              /// Returns true only when no error was set. All three checks always run, so every
              /// failing field gets its error icon at once rather than only the first one.
              /// </summary>
              protected bool ValidateData()
              {
                      bool Flag = false;
                      errorProvider1.Clear();
                      // The date check applies only to new records. Passing both dates through
                      // ToShortDateString and back drops their time parts, so only the day is
                      // compared. For example, today at 08:00 against now at 15:00 gives two equal
                      // dates and passes, while yesterday at any time fails.
                      if (txtId.Text == "0" && System.Convert.ToDateTime(dtpNoticeDate.Value.ToShortDateString()) < System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString()))
                      {
                              errorProvider1.SetError(this.dtpNoticeDate, "Announcement Date should not be less than Today.");
                              Flag = true;
                      }

                      bool flagRole = false;
                     

                             for (int i = 0; i <gdRoles.Rows.Count; i++)
                        {
                             if ((gdRoles.Rows[i].Cells["Select"].Value != null && (bool)gdRoles.Rows[i].Cells["Select"].Value == true))
                                 {
                                       flagRole = true;
                                       break;
                                }
                        }
                      if (string.IsNullOrEmpty(txtNotes.Text))
                      {
                              errorProvider1.SetError(this.txtNotes, "Please enter Notice/Announcement Details.");  
                              Flag = true; 
                      }
                      // An announcement must reach someone: with no role ticked and the student
                      // box clear, both controls get the same error.
                      if (flagRole == false && checkBox1.Checked==false)
                       {
                           errorProvider1.SetError(this.checkBox1, "Notice/Announcement should be for atleast Student or for Role Group.");
                           errorProvider1.SetError(this.gdRoles, "Notice/Announcement should be for atleast Student or for Role Group.");
                             Flag = true;
                      }
                     
                      if (Flag == true)
                            return false;
                     else
                         return true;
              }

              /// <summary>
              /// Passes pnBody to Utility.SetSelectedFocus once the form has loaded.
              /// </summary>
              private void frmAnnouncement_Load(object sender, EventArgs e)
             {
                     Utility.SetSelectedFocus(this.pnBody);
              }

              /// <summary>
              /// Opens frmCenterSelection as a modal dialog and passes this form to it.
              /// </summary>
              private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
             {
                     frmCenterSelection ObjfrmCenterSelection = new frmCenterSelection(this);
                     ObjfrmCenterSelection.ShowDialog();

              }

              /// <summary>
              /// Disposes the designer container, which owns errorProvider1, before letting the
              /// base form release the rest.
              /// </summary>
              protected override void Dispose(bool disposing)
              {
                      if (disposing && components != null)
                      {
                              components.Dispose();
                      }
                      base.Dispose(disposing);
              }

              /// <summary>
              /// Designer layout: it builds the group box, role grid and input controls, then hooks
              /// this form's handlers to buttons, panels and the tool tip that come from TMaster,
              /// since this class does not declare them. The grid does not let users add or delete
              /// rows, so its rows always match the roles loaded by LoadRole.
              /// </summary>
              private void InitializeComponent()
              {
                      this.components = new System.ComponentModel.Container();
                      DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
                      DataGridViewCellStyle announcementRoleIdCellStyle = new DataGridViewCellStyle();
                      this.groupBox1 = new GroupBox();
                      this.gdRoles = new DataGridView();
                      this.RoleId = new DataGridViewTextBoxColumn();
                      this.AnnouncementRoleId = new DataGridViewTextBoxColumn();
                      this.Select = new DataGridViewCheckBoxColumn();
                      this.RoleName = new DataGridViewTextBoxColumn();
                      this.label2 = new Label();
                      this.checkBox1 = new CheckBox();
                      this.dtpNoticeDate = new DateTimePicker();
                      this.Label4 = new Label();
                      this.txtNotes = new TextBox();
                      this.Label7 = new Label();
                      this.txtId = new TextBox();
                      this.errorProvider1 = new ErrorProvider(this.components);
                      this.label16 = new Label();
                      this.label3 = new Label();
                      this.label5 = new Label();
                      this.pnBody.SuspendLayout();
                      this.pnBottom.SuspendLayout();
                      this.pnHeader.SuspendLayout();
                      this.groupBox1.SuspendLayout();
                      ((System.ComponentModel.ISupportInitialize)(this.gdRoles)).BeginInit();
                      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
                      this.SuspendLayout();

                      this.pnBody.Controls.Add(this.groupBox1);
                      this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
                      this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
                      this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);

                      this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
                      this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
                      this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
                      this.btnok.TabIndex = 4;
                      this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
                      this.btnok.Click += new System.EventHandler(this.btnok_Click);
                      this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
                      this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
                      this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
                      this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
                      this.lblname.Text = "Notice / Announcement ";
                      this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
                      this.lnkCentre.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);

                      this.groupBox1.BackColor = Color.Transparent;
                      this.groupBox1.Controls.Add(this.label5);
                      this.groupBox1.Controls.Add(this.label3);
                      this.groupBox1.Controls.Add(this.label16);
                      this.groupBox1.Controls.Add(this.gdRoles);
                      this.groupBox1.Controls.Add(this.label2);
                      this.groupBox1.Controls.Add(this.checkBox1);
                      this.groupBox1.Controls.Add(this.dtpNoticeDate);
                      this.groupBox1.Controls.Add(this.Label4);
                      this.groupBox1.Controls.Add(this.txtNotes);
                      this.groupBox1.Controls.Add(this.Label7);
                      this.groupBox1.Controls.Add(this.txtId);
                      this.groupBox1.FlatStyle = FlatStyle.Flat;
                      this.groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                      this.groupBox1.ForeColor = Color.Black;
                      this.groupBox1.Location = new Point(119, 36);
                      this.groupBox1.Name = "groupBox1";
                      this.groupBox1.Size = new Size(523, 416);
                      this.groupBox1.TabIndex = 4;
                      this.groupBox1.TabStop = false;
                      this.groupBox1.Text = "Notice/Announcement";

                      this.gdRoles.AllowUserToAddRows = false;
                      this.gdRoles.AllowUserToDeleteRows = false;
                      this.gdRoles.BackgroundColor = Color.White;
                      this.gdRoles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                      this.gdRoles.Columns.AddRange(new DataGridViewColumn[] {
                              this.RoleId,
                              this.AnnouncementRoleId,
                              this.Select,
                              this.RoleName});
                      this.gdRoles.Location = new Point(229, 253);
                      this.gdRoles.Name = "gdRoles";
                      this.gdRoles.RowHeadersVisible = false;
                      rowsCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.gdRoles.RowsDefaultCellStyle = rowsCellStyle;
                      this.gdRoles.Size = new Size(271, 144);
                      this.gdRoles.TabIndex = 3;

                      this.RoleId.DataPropertyName = "RoleId";
                      this.RoleId.Frozen = true;
                      this.RoleId.HeaderText = "Id";
                      this.RoleId.Name = "RoleId";
                      this.RoleId.ReadOnly = true;
                      this.RoleId.Visible = false;
                      this.RoleId.Width = 20;

                      announcementRoleIdCellStyle.NullValue = "0";
                      this.AnnouncementRoleId.DefaultCellStyle = announcementRoleIdCellStyle;
                      this.AnnouncementRoleId.Frozen = true;
                      this.AnnouncementRoleId.HeaderText = "ARID";
                      this.AnnouncementRoleId.Name = "AnnouncementRoleId";
                      this.AnnouncementRoleId.ReadOnly = true;
                      this.AnnouncementRoleId.Visible = false;

                      this.Select.HeaderText = "";
                      this.Select.Name = "Select";
                      this.Select.Width = 20;

                      this.RoleName.DataPropertyName = "RoleName";
                      this.RoleName.HeaderText = "Role Name";
                      this.RoleName.Name = "RoleName";
                      this.RoleName.Width = 230;

                      this.label2.AutoSize = true;
                      this.label2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.label2.Location = new Point(44, 254);
                      this.label2.Name = "label2";
                      this.label2.Size = new Size(164, 14);
                      this.label2.TabIndex = 51;
                      this.label2.Text = "Applicable To Selected Roles";

                      this.checkBox1.AutoSize = true;
                      this.checkBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.checkBox1.Location = new Point(47, 211);
                      this.checkBox1.Name = "checkBox1";
                      this.checkBox1.Size = new Size(431, 18);
                      this.checkBox1.TabIndex = 2;
                      this.checkBox1.Text = "Applicable To Student. If Yes will be display at Student Attendance login.";
                      this.checkBox1.UseVisualStyleBackColor = true;

                      this.dtpNoticeDate.CustomFormat = "dd MMMM yyyy";
                      this.dtpNoticeDate.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.dtpNoticeDate.Format = DateTimePickerFormat.Custom;
                      this.dtpNoticeDate.Location = new Point(229, 40);
                      this.dtpNoticeDate.Name = "dtpNoticeDate";
                      this.dtpNoticeDate.Size = new Size(155, 23);
                      this.dtpNoticeDate.TabIndex = 0;

                      this.Label4.AutoSize = true;
                      this.Label4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.Label4.Location = new Point(38, 43);
                      this.Label4.Name = "Label4";
                      this.Label4.Size = new Size(162, 14);
                      this.Label4.TabIndex = 48;
                      this.Label4.Text = "Notice/Announcement Date";

                      this.txtNotes.BorderStyle = BorderStyle.FixedSingle;
                      this.txtNotes.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.txtNotes.ForeColor = Color.Black;
                      this.txtNotes.Location = new Point(229, 78);
                      this.txtNotes.MaxLength = 1000;
                      this.txtNotes.Multiline = true;
                      this.txtNotes.Name = "txtNotes";
                      this.txtNotes.Size = new Size(275, 116);
                      this.txtNotes.TabIndex = 1;

                      this.Label7.AutoSize = true;
                      this.Label7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.Label7.Location = new Point(37, 81);
                      this.Label7.Name = "Label7";
                      this.Label7.Size = new Size(171, 14);
                      this.Label7.TabIndex = 45;
                      this.Label7.Text = "Notice/Announcement Details";

                      this.txtId.BackColor = Color.White;
                      this.txtId.BorderStyle = BorderStyle.FixedSingle;
                      this.txtId.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.txtId.ForeColor = Color.Black;
                      this.txtId.Location = new Point(412, 40);
                      this.txtId.Name = "txtId";
                      this.txtId.ReadOnly = true;
                      this.txtId.Size = new Size(26, 23);
                      this.txtId.TabIndex = 42;
                      this.txtId.Text = "0";
                      this.txtId.Visible = false;

                      this.errorProvider1.ContainerControl = this;

                      this.label16.AutoSize = true;
                      this.label16.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.label16.ForeColor = Color.Red;
                      this.label16.Location = new Point(208, 82);
                      this.label16.Name = "label16";
                      this.label16.Size = new Size(18, 19);
                      this.label16.TabIndex = 169;
                      this.label16.Text = "*";

                      this.label3.AutoSize = true;
                      this.label3.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.label3.ForeColor = Color.Red;
                      this.label3.Location = new Point(25, 212);
                      this.label3.Name = "label3";
                      this.label3.Size = new Size(18, 19);
                      this.label3.TabIndex = 170;
                      this.label3.Text = "*";

                      this.label5.AutoSize = true;
                      this.label5.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                      this.label5.ForeColor = Color.Red;
                      this.label5.Location = new Point(208, 254);
                      this.label5.Name = "label5";
                      this.label5.Size = new Size(18, 19);
                      this.label5.TabIndex = 171;
                      this.label5.Text = "*";

                      this.AutoScaleDimensions = new SizeF(6F, 13F);
                      this.ClientSize = new Size(776, 500);
                      this.Name = "frmAnnouncement";
                      this.Load += new System.EventHandler(this.frmAnnouncement_Load);
                      this.pnBody.ResumeLayout(false);
                      this.pnBottom.ResumeLayout(false);
                      this.pnHeader.ResumeLayout(false);
                      this.groupBox1.ResumeLayout(false);
                      this.groupBox1.PerformLayout();
                      ((System.ComponentModel.ISupportInitialize)(this.gdRoles)).EndInit();
                      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
                      this.ResumeLayout(false);
              }
    }
}
