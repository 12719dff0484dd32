using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using System.Data.Linq;
namespace GARLELIA.Brarorex
{
    partial class frmExtendBatch
    {
        
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gdBatch = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Emp_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Faculty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Module = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new CalendarColumn();
            this.EndDate = new CalendarColumn();
            this.EndBatch = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Extend = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnBottom.SuspendLayout();
            this.pnBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // lblname
            // 
            this.lblname.Location = new System.Drawing.Point(243, 3);
            this.lblname.Size = new System.Drawing.Size(296, 22);
            this.lblname.Text = "Batch End/Extension";
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.label7);
            this.pnBody.Controls.Add(this.label6);
            this.pnBody.Controls.Add(this.label4);
            this.pnBody.Controls.Add(this.label2);
            this.pnBody.Controls.Add(this.gdBatch);
            // 
            // gdBatch
            // 
            this.gdBatch.AllowUserToAddRows = false;
            this.gdBatch.AllowUserToDeleteRows = false;
            this.gdBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.BatchId,
            this.Emp_Id,
            this.BatchTime,
            this.Faculty,
            this.Module,
            this.StartDate,
            this.EndDate,
            this.EndBatch,
            this.Extend});
            this.gdBatch.Location = new System.Drawing.Point(12, 41);
            this.gdBatch.Name = "gdBatch";
            this.gdBatch.RowHeadersVisible = false;
            this.gdBatch.Size = new System.Drawing.Size(778, 439);
            this.gdBatch.TabIndex = 0;
            this.gdBatch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // BatchId
            // 
            this.BatchId.HeaderText = "BatchId";
            this.BatchId.Name = "BatchId";
            this.BatchId.ReadOnly = true;
            this.BatchId.Visible = false;
            // 
            // Emp_Id
            // 
            this.Emp_Id.HeaderText = "Emp_Id";
            this.Emp_Id.Name = "Emp_Id";
            this.Emp_Id.ReadOnly = true;
            this.Emp_Id.Visible = false;
            // 
            // BatchTime
            // 
            this.BatchTime.HeaderText = "Batch Time";
            this.BatchTime.Name = "BatchTime";
            this.BatchTime.ReadOnly = true;
            // 
            // Faculty
            // 
            this.Faculty.HeaderText = "Faculty";
            this.Faculty.Name = "Faculty";
            this.Faculty.ReadOnly = true;
            this.Faculty.Width = 70;
            // 
            // Module
            // 
            this.Module.HeaderText = "Module";
            this.Module.Name = "Module";
            this.Module.ReadOnly = true;
            this.Module.Width = 200;
            // 
            // StartDate
            // 
            this.StartDate.HeaderText = "Start Date";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            // 
            // EndDate
            // 
            this.EndDate.HeaderText = "End Date";
            this.EndDate.Name = "EndDate";
            // 
            // EndBatch
            // 
            this.EndBatch.HeaderText = "End Batch";
            this.EndBatch.Name = "EndBatch";
            this.EndBatch.Text = "End Batch";
            // 
            // Extend
            // 
            this.Extend.HeaderText = "Extend Batch";
            this.Extend.Name = "Extend";
            this.Extend.Text = "Extend Batch";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 483);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 23);
            this.label2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(169, 483);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 23);
            this.label4.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(46, 488);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Batch End date expired";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(203, 488);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Batch will end soon";
            // 
            // frmExtendBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(802, 546);
            this.Name = "frmExtendBatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmExtendBatch_Load);
            this.pnBottom.ResumeLayout(false);
            this.pnBody.ResumeLayout(false);
            this.pnBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBatch)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.DataGridView gdBatch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Emp_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Faculty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Module;
        private CalendarColumn StartDate;
        private CalendarColumn EndDate;
        private System.Windows.Forms.DataGridViewButtonColumn EndBatch;
        private System.Windows.Forms.DataGridViewButtonColumn Extend;
        #endregion
    }
}
