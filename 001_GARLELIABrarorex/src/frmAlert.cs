/*
 * Lists the rows of the Alert table in an editable grid and saves edits back through a LINQ data
 * context. Load fills the grid from a SQL query whose column names match the grid columns'
 * DataPropertyName values. On save, ValidateData checks every row first. Then each row's hidden
 * Alert_Id finds its record, whose display text, day count and enable flag are overwritten. All
 * changes go to the database in one SubmitChanges call, and any failure shows its message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
// using XLibrary;   // not available here, and nothing from it is used
using GARLELIA.Brarorex.Data;
using System.Data.SqlClient;

namespace GARLELIA.Brarorex
{
    public class frmAlert : TMaster
    {
        private System.ComponentModel.IContainer components = null;

        #region "Code"

        public frmAlert()
        {
            InitializeComponent();
            Authorization(30, "E");
        }

        /// <summary>
        /// Form Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAlert_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the first table is bound; the selected column names are what tie each value
                // to its designer-made grid column.
                DataSet ds = Utility.GetDataSet("Select Alert_Id,Alert_Type,Alert_Name,DaysBefore,IsEnable From Alert");
                gdAlert.DataSource = ds.Tables[0];

            }
            catch
            {
            }
        }

        /// <summary>
        /// Cell Content Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdAlert_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Validate Data
        /// </summary>
        private bool ValidateData()
        {
            // Rows are checked in display order and the loop stops at the first bad one, selecting
            // that cell so the user sees what to fix.
            for (int i = 0; i < gdAlert.Rows.Count; i++)
            {
                if (gdAlert.Rows[i].Cells["Alert_Name"].Value == null)
                {
                    Message.UMessageBox.Show("Pleade enter Display Text", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                        "Alert", Message.UMessageBox.AnimateStyle.FadeIn);
                    gdAlert.Rows[i].Cells["Alert_Name"].Selected = true;
                    return false;
                }
                else if (gdAlert.Rows[i].Cells["DaysBefore"].Value == null || IsNumeric(gdAlert.Rows[i].Cells["DaysBefore"].Value) == false)
                {
                    Message.UMessageBox.Show("Schedule is not proper", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                        "Alert", Message.UMessageBox.AnimateStyle.FadeIn);
                    gdAlert.Rows[i].Cells["DaysBefore"].Selected = true;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Numeric Value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNumeric(object value)
        {
            try
            {
                // Empty text skips parsing and counts as numeric; a null value makes ToString
                // throw, and the catch turns that into false.
                if (value.ToString() != "")
                {
                    // The parsed number is discarded; only whether long.Parse throws matters, so
                    // "-3" is accepted too.
                    long num = long.Parse(value.ToString());
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Save Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {

                // The context opens before validation, so a failed check just disposes it with
                // nothing written.
                using (GARLELIADataContext cx = new GARLELIADataContext())
                {

                    if (ValidateData())
                    {

                        for (int i = 0; i < gdAlert.Rows.Count; i++)
                        {

                            // Each row is matched by its hidden Alert_Id column; a row with no
                            // matching record is skipped.
                            Alert cb = cx.Alerts.Where(c => c.Alert_Id == Convert.ToInt16(gdAlert.Rows[i].Cells["Alert_Id"].Value.ToString())).SingleOrDefault();

                            if (cb != null)
                            {
                                cb.Alert_Id = Convert.ToInt16(gdAlert.Rows[i].Cells["Alert_Id"].Value.ToString());
                                cb.Alert_Name = gdAlert.Rows[i].Cells["Alert_Name"].Value.ToString();
                                // IsNumeric accepts any long, but this converts to Int16, so 40000
                                // throws an OverflowException here; the catch shows its message
                                // and SubmitChanges is never reached.
                                cb.DaysBefore = Convert.ToInt16(gdAlert.Rows[i].Cells["DaysBefore"].Value.ToString());
                                cb.IsEnable = (bool)gdAlert.Rows[i].Cells["IsEnable"].Value;
                                cb.LastUpdated_By = Utility.UserId;
                                cb.Last_Updated_Date = DateTime.Now;

                            }
                        }

                        // One call writes every modified record after all rows have been copied.
                        cx.SubmitChanges();

                        Message.UMessageBox.Show("Data has been saved successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                            "Alert", Message.UMessageBox.AnimateStyle.FadeIn);




                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info,
                    "Alert", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #endregion



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Users cannot add or delete grid rows, so each row stays tied to a record loaded at
        /// start; refresh, delete, find and lnkCentre are hidden and only Save is wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gdAlert = new System.Windows.Forms.DataGridView();
            this.Alert_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alert_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DaysBefore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdAlert)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            // 
            // btnclose
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Visible = false;
            // 
            // btnok
            // 
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Visible = false;
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Visible = false;
            // 
            // lblname
            // 
            this.lblname.Text = "Alert";
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gdAlert);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(11, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 263);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Alert Settings";
            // 
            // gdAlert
            // 
            this.gdAlert.AllowUserToAddRows = false;
            this.gdAlert.AllowUserToDeleteRows = false;
            this.gdAlert.BackgroundColor = System.Drawing.Color.White;
            this.gdAlert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdAlert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Alert_Id,
            this.Alert,
            this.Alert_Name,
            this.DaysBefore,
            this.IsEnable});
            this.gdAlert.GridColor = System.Drawing.Color.Black;
            this.gdAlert.Location = new System.Drawing.Point(31, 33);
            this.gdAlert.Name = "gdAlert";
            this.gdAlert.RowHeadersVisible = false;
            this.gdAlert.Size = new System.Drawing.Size(695, 180);
            this.gdAlert.TabIndex = 151;
            this.gdAlert.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdAlert_CellContentClick);
            // 
            // Alert_Id
            // 
            this.Alert_Id.DataPropertyName = "Alert_Id";
            this.Alert_Id.HeaderText = "Id";
            this.Alert_Id.Name = "Alert_Id";
            this.Alert_Id.Visible = false;
            // 
            // Alert
            // 
            this.Alert.DataPropertyName = "Alert_Type";
            this.Alert.HeaderText = "Alert Type";
            this.Alert.Name = "Alert";
            this.Alert.ReadOnly = true;
            // 
            // Alert_Name
            // 
            this.Alert_Name.DataPropertyName = "Alert_Name";
            this.Alert_Name.HeaderText = "Display Text";
            this.Alert_Name.Name = "Alert_Name";
            this.Alert_Name.Width = 300;
            // 
            // DaysBefore
            // 
            this.DaysBefore.DataPropertyName = "DaysBefore";
            this.DaysBefore.HeaderText = "Schedule/ Interval Days";
            this.DaysBefore.Name = "DaysBefore";
            this.DaysBefore.Width = 180;
            // 
            // IsEnable
            // 
            this.IsEnable.DataPropertyName = "IsEnable";
            this.IsEnable.HeaderText = "Enable";
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(28, 226);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(570, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "Note : Alert Screen will be Displayed at Login start up base of Enable/Disable set" +
                "tings from this screen.";
            // 
            // frmAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmAlert";
            this.Load += new System.EventHandler(this.frmAlert_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdAlert)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView gdAlert;
        /// <summary>
        /// Hidden from view, yet its value is the key btnok_Click uses to find each record.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Alert_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alert;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alert_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn DaysBefore;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsEnable;


    }
}
