/*
 * Lets a user edit, for one document type at a time, which search fields are searchable, which are
 * displayed and in what order. The constructor fills the document-type combo and then calls
 * Authorization(27, "E"). Choosing a type runs LoadGrid, which reads that type's SearchConfig rows
 * into the grid and maps 'Y'/'N' flags to checkboxes. Save runs ValidateData and then SetData,
 * which writes every grid row back to the database by its DocSearchId. The grid is the only state
 * shared between loading and saving, so saving always acts on whatever LoadGrid last put there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Linq;
using GARLELIA.Brarorex.Data;
using Message;
using System.Drawing.Text;
using System.Configuration;
// using GARLELIA.Brarorex.Report;   // not available here, and nothing from it is used

namespace GARLELIA.Brarorex
{
    public class frmSearchConfig : TTemplate
    {

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridView gdBatch_Schedule;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocSearchId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisFieldName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSearchable;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sequence;
        private System.ComponentModel.IContainer components = null;

        public frmSearchConfig()
        {

            InitializeComponent();
            Utility.LoadCombo(comboBox1, "Select Document_Type_ID,Document_Name from Document_Type Where IsApplicable=1 Order by Document_Name");
            Authorization(27, "E");


        }

        #region "-----------Form Level Events--------------"
        private void frmSearchConfig_Load(object sender, System.EventArgs e)
        {
            Utility.SetSelectedFocus(this.pnBody);
        }
        #endregion

        #region "-----------Form Methods-------------------"

        /// <summary>
        /// Rebuilds the grid from the database, one row per SearchConfig of the selected type,
        /// sorted by DisplayOrder. Because the rows are cleared first and the grid lets no user add
        /// rows, row i always matches list item i.
        /// </summary>
        protected void LoadGrid()
        {
            gdBatch_Schedule.DataSource = null;

            gdBatch_Schedule.Rows.Clear();
            using (GARLELIA.Brarorex.Data.GARLELIADataContext dataContext = new GARLELIA.Brarorex.Data.GARLELIADataContext())
            {
                // The selected combo value is converted to an int and compared with the related
                // Document's Document_Type_ID.
                List<GARLELIA.Brarorex.Data.SearchConfig> objSearchConfig = dataContext.SearchConfigs.Where(c => c.Document.Document_Type_ID == Convert.ToInt32(comboBox1.SelectedValue)).OrderBy(c => c.DisplayOrder).ToList();
                if (objSearchConfig != null && objSearchConfig.Count > 0)
                {
                    for (int i = 0; i < objSearchConfig.Count; i++)
                    {
                        gdBatch_Schedule.Rows.Add();
                        gdBatch_Schedule.Rows[i].Cells["DocSearchId"].Value = objSearchConfig[i].DocSearchId;
                        gdBatch_Schedule.Rows[i].Cells["DisFieldName"].Value = objSearchConfig[i].DisFieldName;
                        // Any stored value other than 'Y' shows as unchecked; IsDisplay below
                        // follows the same rule through its string form.
                        if (objSearchConfig[i].IsSearchable == 'Y')
                        {
                            gdBatch_Schedule.Rows[i].Cells["IsSearchable"].Value = true;
                        }
                        else
                        {
                            gdBatch_Schedule.Rows[i].Cells["IsSearchable"].Value = false;
                        }
                        if (objSearchConfig[i].IsDisplay.ToString() == "Y")
                        {
                            gdBatch_Schedule.Rows[i].Cells["IsDisplay"].Value = true;
                        }
                        else
                        {
                            gdBatch_Schedule.Rows[i].Cells["IsDisplay"].Value = false;
                        }

                        // Sequence is stored as text, so ValidateData must parse it before SetData
                        // converts it back.
                        gdBatch_Schedule.Rows[i].Cells["Sequence"].Value = objSearchConfig[i].DisplayOrder.ToString();
                    }

                }
                // The first row, the one with the lowest DisplayOrder, is hidden but stays in
                // Rows, so validation and saving still include it.
                if (gdBatch_Schedule.Rows.Count > 0)
                {
                    gdBatch_Schedule.Rows[0].Visible = false;
                }
               
            }
            
        }
        /// <summary>
        /// InitializeComponent wires this handler to both SelectionChangeCommitted and TextChanged.
        /// The guard skips loading while SelectedValue is null or is still a whole DataRowView
        /// instead of a key value.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox1.SelectedValue != null && comboBox1.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                LoadGrid();
            }
        }

        /// <summary>
        /// Looks up each grid row's record by DocSearchId, copies its two checkboxes and its
        /// Sequence into it, and submits after each row. If a later row throws, the earlier rows
        /// stay saved. A row with no matching record makes SingleOrDefault return null, and the
        /// assignment that follows then throws.
        /// </summary>
        public void SetData()
        {
            using (GARLELIA.Brarorex.Data.GARLELIADataContext dataContext = new GARLELIA.Brarorex.Data.GARLELIADataContext())
            {
                GARLELIA.Brarorex.Data.SearchConfig objSearchConfig;

               
                    for (int i = 0; i < gdBatch_Schedule.Rows.Count; i++)
                    {
                        objSearchConfig = dataContext.SearchConfigs.Where(c => c.DocSearchId == Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["DocSearchId"].Value)).SingleOrDefault();
                        objSearchConfig.DocSearchId = Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["DocSearchId"].Value);
                        // A checked cell gives "True"; an unchecked or null cell gives anything
                        // else and is saved as 'N'.
                        if (Convert.ToString(gdBatch_Schedule.Rows[i].Cells["IsSearchable"].Value) == "True")
                        {
                            objSearchConfig.IsSearchable = 'Y';
                        }
                        else
                        {
                            objSearchConfig.IsSearchable = 'N';
                        }
                        if (Convert.ToString(gdBatch_Schedule.Rows[i].Cells["IsDisplay"].Value) == "True")
                        {
                            objSearchConfig.IsDisplay = 'Y';
                        }
                        else
                        {
                            objSearchConfig.IsDisplay = 'N';
                        }
                        // This relies on ValidateData having already confirmed that every Sequence
                        // parses as an int.
                        objSearchConfig.DisplayOrder = Convert.ToInt32(gdBatch_Schedule.Rows[i].Cells["Sequence"].Value.ToString());
                        dataContext.SubmitChanges();
                    }
              
            }
        }
        #endregion

        #region "-------------Control Events-----------------"
        /// <summary>
        /// Exceptions from SetData, such as a failed submit, are caught here and shown to the user
        /// as a message.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {

            try
            {

                if (ValidateData())
                {

                    using (GARLELIA.Brarorex.Data.GARLELIADataContext dataContext = new GARLELIA.Brarorex.Data.GARLELIADataContext())
                    {
                        SetData();

                        UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Search Config", UMessageBox.AnimateStyle.FadeIn);

                      

                    }



                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Search Config", UMessageBox.AnimateStyle.FadeIn);

            }
        }
        #endregion

        #region "-------------Validation---------------------"
        /// <summary>
        /// Clears earlier error marks, then requires a selected document type. It scans the rows
        /// and stops at the first row that breaks a rule, setting a single error on the grid.
        /// </summary>
        private bool ValidateData()
        {

            errorProvider1.Clear();

            if (comboBox1.SelectedIndex == -1)
            {
                errorProvider1.SetError(comboBox1, "Please Select Document Type.");
                return false;
            }
            else
            {
                for (int i = 0; i < gdBatch_Schedule.Rows.Count; i++)
                {

                    if (gdBatch_Schedule.Rows[i].Cells["Sequence"].Value == null || String.IsNullOrEmpty(gdBatch_Schedule.Rows[i].Cells["Sequence"].Value.ToString()))
                    {
                        errorProvider1.SetError(gdBatch_Schedule, "Please enter Sequence No. for all fields.");
                        return false;
                    }
                    if (!IsNumeric(gdBatch_Schedule.Rows[i].Cells["Sequence"].Value))
                    {
                        errorProvider1.SetError(gdBatch_Schedule, "Please enter number for Sequence No.");
                        return false;
                    }
                    // Only the row at index 0, the hidden one, may hold "1". For example, a third
                    // row with Sequence "1" fails, while a third row with "2" passes.
                    if (gdBatch_Schedule.Rows[i].Cells["Sequence"].Value.ToString() == "1" && gdBatch_Schedule.Rows[i].Index != 0)
                    {
                        errorProvider1.SetError(gdBatch_Schedule, "Sequence No. 1 is already reserve for ID field ! Please start from Sequence No. 2.");
                        return false;
                    }
                }


                return true;

            }


        }

        /// <summary>
        /// Returns true when int.Parse accepts the value's text. Non-digits like "12a", values
        /// outside the Int32 range, and a null value (whose ToString throws) all land in the catch
        /// and return false.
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
        #endregion

        #region "-------------Dispose------------------------"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "-------------InitializeComponent ---------"
        /// <summary>
        /// The grid forbids adding and deleting rows, so its rows always mirror the database
        /// records. The DocSearchId column is hidden and holds the key SetData uses. Only the
        /// checkbox columns and Sequence can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gdBatch_Schedule = new System.Windows.Forms.DataGridView();
            this.DocSearchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSearchable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsDisplay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBatch_Schedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.label3);
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.Add(this.comboBox1);
            this.pnBody.Controls.SetChildIndex(this.pnFooter, 0);
            this.pnBody.Controls.SetChildIndex(this.comboBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            this.pnBody.Controls.SetChildIndex(this.label3, 0);
            // 
            // lblHead
            // 
            this.lblHead.Text = "Search Configuration";
            // 
            // btnClose
            // 
            this.toolTip1.SetToolTip(this.btnClose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Visible = false;
            // 
            // btnok
            // 
            this.btnok.TabIndex = 2;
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
            this.groupBox1.Controls.Add(this.gdBatch_Schedule);
            this.groupBox1.Location = new System.Drawing.Point(10, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 484);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Field";
            // 
            // gdBatch_Schedule
            // 
            this.gdBatch_Schedule.AllowUserToAddRows = false;
            this.gdBatch_Schedule.AllowUserToDeleteRows = false;
            this.gdBatch_Schedule.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdBatch_Schedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdBatch_Schedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DocSearchId,
            this.DisFieldName,
            this.IsSearchable,
            this.IsDisplay,
            this.Sequence});
            this.gdBatch_Schedule.Location = new System.Drawing.Point(3, 19);
            this.gdBatch_Schedule.Name = "gdBatch_Schedule";
            this.gdBatch_Schedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdBatch_Schedule.Size = new System.Drawing.Size(966, 462);
            this.gdBatch_Schedule.TabIndex = 1;
            // 
            // DocSearchId
            // 
            this.DocSearchId.HeaderText = "ID";
            this.DocSearchId.Name = "DocSearchId";
            this.DocSearchId.Visible = false;
            // 
            // DisFieldName
            // 
            this.DisFieldName.HeaderText = "Display Name";
            this.DisFieldName.Name = "DisFieldName";
            this.DisFieldName.ReadOnly = true;
            // 
            // IsSearchable
            // 
            this.IsSearchable.HeaderText = "Searchable ?";
            this.IsSearchable.Name = "IsSearchable";
            this.IsSearchable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSearchable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IsDisplay
            // 
            this.IsDisplay.HeaderText = " Display ?";
            this.IsDisplay.Name = "IsDisplay";
            this.IsDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Sequence
            // 
            this.Sequence.HeaderText = "Sequence No.";
            this.Sequence.Name = "Sequence";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Document Type";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(127, 65);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(264, 24);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmSearchConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 660);
            this.Name = "frmSearchConfig";
            this.Load += new System.EventHandler(this.frmSearchConfig_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdBatch_Schedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
