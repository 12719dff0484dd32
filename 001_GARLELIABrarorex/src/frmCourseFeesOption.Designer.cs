namespace GARLELIA.Brarorex
{
    partial class frmCourseFeesOption
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCourseFeesOptionId = new System.Windows.Forms.TextBox();
            this.gdInstallments = new System.Windows.Forms.DataGridView();
            this.CourseFeesOptionInstallmentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InstallmentNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCourseFees = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPercentAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbPaymentOption = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCourse = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCentre = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdInstallments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBody
            // 
            this.pnBody.Controls.Add(this.groupBox1);
            this.pnBody.Controls.SetChildIndex(this.pnHeader, 0);
            this.pnBody.Controls.SetChildIndex(this.pnBottom, 0);
            this.pnBody.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // btnclose
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            // 
            // btnrefresh
            // 
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnok
            // 
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btndelete
            // 
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // btnfind
            // 
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Course Fees Options";
            // 
            // btnPrint
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCourseFeesOptionId);
            this.groupBox1.Controls.Add(this.gdInstallments);
            this.groupBox1.Controls.Add(this.lblCourseFees);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtPercentAmount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbPaymentOption);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbCourse);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCentre);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 420);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Course Fees Option";
            // 
            // txtCourseFeesOptionId
            // 
            this.txtCourseFeesOptionId.Location = new System.Drawing.Point(663, 22);
            this.txtCourseFeesOptionId.Name = "txtCourseFeesOptionId";
            this.txtCourseFeesOptionId.Size = new System.Drawing.Size(25, 23);
            this.txtCourseFeesOptionId.TabIndex = 175;
            this.txtCourseFeesOptionId.Text = "0";
            this.txtCourseFeesOptionId.Visible = false;
            // 
            // gdInstallments
            // 
            this.gdInstallments.AllowUserToAddRows = false;
            this.gdInstallments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdInstallments.BackgroundColor = System.Drawing.Color.White;
            this.gdInstallments.ColumnHeadersHeight = 30;
            this.gdInstallments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CourseFeesOptionInstallmentId,
            this.InstallmentNo,
            this.PercentAmount});
            this.gdInstallments.Location = new System.Drawing.Point(142, 232);
            this.gdInstallments.Name = "gdInstallments";
            this.gdInstallments.Size = new System.Drawing.Size(440, 150);
            this.gdInstallments.TabIndex = 174;
            this.gdInstallments.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gdInstallments_EditingControlShowing);
            // 
            // CourseFeesOptionInstallmentId
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CourseFeesOptionInstallmentId.DefaultCellStyle = dataGridViewCellStyle1;
            this.CourseFeesOptionInstallmentId.HeaderText = "CourseFeesOptionInstallmentId";
            this.CourseFeesOptionInstallmentId.Name = "CourseFeesOptionInstallmentId";
            this.CourseFeesOptionInstallmentId.ReadOnly = true;
            this.CourseFeesOptionInstallmentId.Visible = false;
            // 
            // InstallmentNo
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstallmentNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.InstallmentNo.HeaderText = "Installment No";
            this.InstallmentNo.Name = "InstallmentNo";
            this.InstallmentNo.ReadOnly = true;
            // 
            // PercentAmount
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PercentAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.PercentAmount.HeaderText = "Installment Amount (%)";
            this.PercentAmount.Name = "PercentAmount";
            // 
            // lblCourseFees
            // 
            this.lblCourseFees.BackColor = System.Drawing.Color.Green;
            this.lblCourseFees.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCourseFees.ForeColor = System.Drawing.Color.White;
            this.lblCourseFees.Location = new System.Drawing.Point(625, 58);
            this.lblCourseFees.Name = "lblCourseFees";
            this.lblCourseFees.Size = new System.Drawing.Size(100, 26);
            this.lblCourseFees.TabIndex = 173;
            this.lblCourseFees.Text = "0";
            this.lblCourseFees.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(588, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 172;
            this.label5.Text = "Fees";
            // 
            // txtPercentAmount
            // 
            this.txtPercentAmount.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercentAmount.Location = new System.Drawing.Point(271, 139);
            this.txtPercentAmount.Name = "txtPercentAmount";
            this.txtPercentAmount.Size = new System.Drawing.Size(132, 23);
            this.txtPercentAmount.TabIndex = 171;
            this.txtPercentAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercentAmount_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(153, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 17);
            this.label4.TabIndex = 170;
            this.label4.Text = "Payment Amount";
            // 
            // cmbPaymentOption
            // 
            this.cmbPaymentOption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaymentOption.FormattingEnabled = true;
            this.cmbPaymentOption.Location = new System.Drawing.Point(271, 98);
            this.cmbPaymentOption.Name = "cmbPaymentOption";
            this.cmbPaymentOption.Size = new System.Drawing.Size(311, 24);
            this.cmbPaymentOption.TabIndex = 168;
            this.cmbPaymentOption.SelectionChangeCommitted += new System.EventHandler(this.cmbPaymentOption_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(153, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 20);
            this.label3.TabIndex = 169;
            this.label3.Text = "Payment Option";
            // 
            // cmbCourse
            // 
            this.cmbCourse.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCourse.FormattingEnabled = true;
            this.cmbCourse.Location = new System.Drawing.Point(271, 58);
            this.cmbCourse.Name = "cmbCourse";
            this.cmbCourse.Size = new System.Drawing.Size(311, 24);
            this.cmbCourse.TabIndex = 166;
            this.cmbCourse.SelectionChangeCommitted += new System.EventHandler(this.cmbCourse_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(153, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 16);
            this.label2.TabIndex = 167;
            this.label2.Text = "Course";
            // 
            // cmbCentre
            // 
            this.cmbCentre.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCentre.FormattingEnabled = true;
            this.cmbCentre.Location = new System.Drawing.Point(271, 19);
            this.cmbCentre.Name = "cmbCentre";
            this.cmbCentre.Size = new System.Drawing.Size(311, 24);
            this.cmbCentre.TabIndex = 164;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(153, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 16);
            this.label12.TabIndex = 165;
            this.label12.Text = "Centre";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmCourseFeesOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmCourseFeesOption";
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdInstallments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbCentre;
        internal System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbCourse;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPaymentOption;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPercentAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCourseFees;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView gdInstallments;
        private System.Windows.Forms.DataGridViewTextBoxColumn CourseFeesOptionInstallmentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstallmentNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentAmount;
        private System.Windows.Forms.TextBox txtCourseFeesOptionId;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
