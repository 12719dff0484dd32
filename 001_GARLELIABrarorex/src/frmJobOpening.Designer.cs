namespace GARLELIA.Brarorex
{
    public partial class frmJobOpening : TTemplate
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtJobOpeningId = new System.Windows.Forms.TextBox();
            this.txtJobTitle = new System.Windows.Forms.TextBox();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.cmbJobDesignation = new System.Windows.Forms.ComboBox();
            this.btnAddDesignation = new System.Windows.Forms.Button();
            this.txtRequiredSkills = new System.Windows.Forms.TextBox();
            this.dtpJobOpeningDate = new System.Windows.Forms.DateTimePicker();
            this.dtpJobEndingDate = new System.Windows.Forms.DateTimePicker();
            this.txtMinExperience = new System.Windows.Forms.TextBox();
            this.txtMaxExperience = new System.Windows.Forms.TextBox();
            this.txtNoOfVacancy = new System.Windows.Forms.TextBox();
            this.txtAnnualPackage = new System.Windows.Forms.TextBox();
            this.txtJobDescription = new System.Windows.Forms.TextBox();
            this.clbCourse = new System.Windows.Forms.CheckedListBox();
            this.lblJobTitle = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblJobDesignation = new System.Windows.Forms.Label();
            this.lblRequiredSkills = new System.Windows.Forms.Label();
            this.lblJobOpeningDate = new System.Windows.Forms.Label();
            this.lblJobEndingDate = new System.Windows.Forms.Label();
            this.lblMinExperience = new System.Windows.Forms.Label();
            this.lblMaxExperience = new System.Windows.Forms.Label();
            this.lblNoOfVacancy = new System.Windows.Forms.Label();
            this.lblAnnualPackage = new System.Windows.Forms.Label();
            this.lblJobDescription = new System.Windows.Forms.Label();
            this.lblCourse = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            this.pnBody.Controls.Add(this.groupBox1);
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            this.lblHead.Text = "Job Opening";
            this.lnkCentre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentre_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtJobOpeningId);
            this.groupBox1.Controls.Add(this.txtJobTitle);
            this.groupBox1.Controls.Add(this.cmbCompany);
            this.groupBox1.Controls.Add(this.cmbJobDesignation);
            this.groupBox1.Controls.Add(this.btnAddDesignation);
            this.groupBox1.Controls.Add(this.txtRequiredSkills);
            this.groupBox1.Controls.Add(this.dtpJobOpeningDate);
            this.groupBox1.Controls.Add(this.dtpJobEndingDate);
            this.groupBox1.Controls.Add(this.txtMinExperience);
            this.groupBox1.Controls.Add(this.txtMaxExperience);
            this.groupBox1.Controls.Add(this.txtNoOfVacancy);
            this.groupBox1.Controls.Add(this.txtAnnualPackage);
            this.groupBox1.Controls.Add(this.txtJobDescription);
            this.groupBox1.Controls.Add(this.clbCourse);
            this.groupBox1.Controls.Add(this.lblJobTitle);
            this.groupBox1.Controls.Add(this.lblCompany);
            this.groupBox1.Controls.Add(this.lblJobDesignation);
            this.groupBox1.Controls.Add(this.lblRequiredSkills);
            this.groupBox1.Controls.Add(this.lblJobOpeningDate);
            this.groupBox1.Controls.Add(this.lblJobEndingDate);
            this.groupBox1.Controls.Add(this.lblMinExperience);
            this.groupBox1.Controls.Add(this.lblMaxExperience);
            this.groupBox1.Controls.Add(this.lblNoOfVacancy);
            this.groupBox1.Controls.Add(this.lblAnnualPackage);
            this.groupBox1.Controls.Add(this.lblJobDescription);
            this.groupBox1.Controls.Add(this.lblCourse);
            this.groupBox1.Location = new System.Drawing.Point(20, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 495);
            this.groupBox1.Text = "Job Opening";
            // 
            // lblJobTitle
            // 
            this.lblJobTitle.Location = new System.Drawing.Point(15, 28);
            this.lblJobTitle.Name = "lblJobTitle";
            this.lblJobTitle.Size = new System.Drawing.Size(150, 16);
            this.lblJobTitle.Text = "Job Title";
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(15, 60);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(150, 16);
            this.lblCompany.Text = "Company";
            // 
            // lblJobDesignation
            // 
            this.lblJobDesignation.Location = new System.Drawing.Point(15, 92);
            this.lblJobDesignation.Name = "lblJobDesignation";
            this.lblJobDesignation.Size = new System.Drawing.Size(150, 16);
            this.lblJobDesignation.Text = "Job Designation";
            // 
            // lblRequiredSkills
            // 
            this.lblRequiredSkills.Location = new System.Drawing.Point(15, 124);
            this.lblRequiredSkills.Name = "lblRequiredSkills";
            this.lblRequiredSkills.Size = new System.Drawing.Size(150, 16);
            this.lblRequiredSkills.Text = "Required Skills";
            // 
            // lblJobOpeningDate
            // 
            this.lblJobOpeningDate.Location = new System.Drawing.Point(15, 156);
            this.lblJobOpeningDate.Name = "lblJobOpeningDate";
            this.lblJobOpeningDate.Size = new System.Drawing.Size(150, 16);
            this.lblJobOpeningDate.Text = "Opening Date";
            // 
            // lblJobEndingDate
            // 
            this.lblJobEndingDate.Location = new System.Drawing.Point(15, 188);
            this.lblJobEndingDate.Name = "lblJobEndingDate";
            this.lblJobEndingDate.Size = new System.Drawing.Size(150, 16);
            this.lblJobEndingDate.Text = "Ending Date";
            // 
            // lblMinExperience
            // 
            this.lblMinExperience.Location = new System.Drawing.Point(15, 220);
            this.lblMinExperience.Name = "lblMinExperience";
            this.lblMinExperience.Size = new System.Drawing.Size(150, 16);
            this.lblMinExperience.Text = "Min. Experience";
            // 
            // lblMaxExperience
            // 
            this.lblMaxExperience.Location = new System.Drawing.Point(15, 252);
            this.lblMaxExperience.Name = "lblMaxExperience";
            this.lblMaxExperience.Size = new System.Drawing.Size(150, 16);
            this.lblMaxExperience.Text = "Max. Experience";
            // 
            // lblNoOfVacancy
            // 
            this.lblNoOfVacancy.Location = new System.Drawing.Point(15, 284);
            this.lblNoOfVacancy.Name = "lblNoOfVacancy";
            this.lblNoOfVacancy.Size = new System.Drawing.Size(150, 16);
            this.lblNoOfVacancy.Text = "No. of Vacancies";
            // 
            // lblAnnualPackage
            // 
            this.lblAnnualPackage.Location = new System.Drawing.Point(15, 316);
            this.lblAnnualPackage.Name = "lblAnnualPackage";
            this.lblAnnualPackage.Size = new System.Drawing.Size(150, 16);
            this.lblAnnualPackage.Text = "Annual Package";
            // 
            // lblJobDescription
            // 
            this.lblJobDescription.Location = new System.Drawing.Point(15, 348);
            this.lblJobDescription.Name = "lblJobDescription";
            this.lblJobDescription.Size = new System.Drawing.Size(150, 16);
            this.lblJobDescription.Text = "Job Description";
            // 
            // lblCourse
            // 
            this.lblCourse.Location = new System.Drawing.Point(15, 398);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(150, 16);
            this.lblCourse.Text = "Courses";
            // 
            // txtJobOpeningId
            // 
            this.txtJobOpeningId.Name = "txtJobOpeningId";
            this.txtJobOpeningId.Text = "0";
            this.txtJobOpeningId.Visible = false;
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.Location = new System.Drawing.Point(170, 25);
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.Size = new System.Drawing.Size(300, 22);
            this.txtJobTitle.MaxLength = 100;
            // 
            // cmbCompany
            // 
            this.cmbCompany.Location = new System.Drawing.Point(170, 57);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(300, 22);
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbJobDesignation
            // 
            this.cmbJobDesignation.Location = new System.Drawing.Point(170, 89);
            this.cmbJobDesignation.Name = "cmbJobDesignation";
            this.cmbJobDesignation.Size = new System.Drawing.Size(300, 22);
            this.cmbJobDesignation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnAddDesignation
            // 
            this.btnAddDesignation.Name = "btnAddDesignation";
            this.btnAddDesignation.Size = new System.Drawing.Size(30, 22);
            this.btnAddDesignation.Location = new System.Drawing.Point(480, 89);
            this.btnAddDesignation.Text = "...";
            // 
            // txtRequiredSkills
            // 
            this.txtRequiredSkills.Location = new System.Drawing.Point(170, 121);
            this.txtRequiredSkills.Name = "txtRequiredSkills";
            this.txtRequiredSkills.Size = new System.Drawing.Size(300, 22);
            // 
            // dtpJobOpeningDate
            // 
            this.dtpJobOpeningDate.Location = new System.Drawing.Point(170, 153);
            this.dtpJobOpeningDate.Name = "dtpJobOpeningDate";
            this.dtpJobOpeningDate.Size = new System.Drawing.Size(150, 22);
            this.dtpJobOpeningDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dtpJobEndingDate
            // 
            this.dtpJobEndingDate.Location = new System.Drawing.Point(170, 185);
            this.dtpJobEndingDate.Name = "dtpJobEndingDate";
            this.dtpJobEndingDate.Size = new System.Drawing.Size(150, 22);
            this.dtpJobEndingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // txtMinExperience
            // 
            this.txtMinExperience.Location = new System.Drawing.Point(170, 217);
            this.txtMinExperience.Name = "txtMinExperience";
            this.txtMinExperience.Size = new System.Drawing.Size(150, 22);
            this.txtMinExperience.MaxLength = 100;
            // 
            // txtMaxExperience
            // 
            this.txtMaxExperience.Location = new System.Drawing.Point(170, 249);
            this.txtMaxExperience.Name = "txtMaxExperience";
            this.txtMaxExperience.Size = new System.Drawing.Size(150, 22);
            this.txtMaxExperience.MaxLength = 100;
            // 
            // txtNoOfVacancy
            // 
            this.txtNoOfVacancy.Location = new System.Drawing.Point(170, 281);
            this.txtNoOfVacancy.Name = "txtNoOfVacancy";
            this.txtNoOfVacancy.Size = new System.Drawing.Size(150, 22);
            this.txtNoOfVacancy.MaxLength = 100;
            // 
            // txtAnnualPackage
            // 
            this.txtAnnualPackage.Location = new System.Drawing.Point(170, 313);
            this.txtAnnualPackage.Name = "txtAnnualPackage";
            this.txtAnnualPackage.Size = new System.Drawing.Size(150, 22);
            this.txtAnnualPackage.MaxLength = 100;
            // 
            // txtJobDescription
            // 
            this.txtJobDescription.Location = new System.Drawing.Point(170, 345);
            this.txtJobDescription.Name = "txtJobDescription";
            this.txtJobDescription.Size = new System.Drawing.Size(300, 40);
            this.txtJobDescription.Multiline = true;
            // 
            // clbCourse
            // 
            this.clbCourse.Location = new System.Drawing.Point(170, 395);
            this.clbCourse.Name = "clbCourse";
            this.clbCourse.Size = new System.Drawing.Size(300, 80);
            this.clbCourse.CheckOnClick = true;
            this.btnAddDesignation.Click += new System.EventHandler(this.btnAddDesignation_Click);
            this.errorProvider1.ContainerControl = this;
            // 
            // frmJobOpening
            // 
            this.ClientSize = new System.Drawing.Size(1016, 627);
            this.Name = "frmJobOpening";
            this.Text = "Job Opening";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtJobOpeningId;
        internal System.Windows.Forms.TextBox txtJobTitle;
        internal System.Windows.Forms.ComboBox cmbCompany;
        internal System.Windows.Forms.ComboBox cmbJobDesignation;
        internal System.Windows.Forms.Button btnAddDesignation;
        internal System.Windows.Forms.TextBox txtRequiredSkills;
        internal System.Windows.Forms.DateTimePicker dtpJobOpeningDate;
        internal System.Windows.Forms.DateTimePicker dtpJobEndingDate;
        internal System.Windows.Forms.TextBox txtMinExperience;
        internal System.Windows.Forms.TextBox txtMaxExperience;
        internal System.Windows.Forms.TextBox txtNoOfVacancy;
        internal System.Windows.Forms.TextBox txtAnnualPackage;
        internal System.Windows.Forms.TextBox txtJobDescription;
        internal System.Windows.Forms.CheckedListBox clbCourse;
        private System.Windows.Forms.Label lblJobTitle;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblJobDesignation;
        private System.Windows.Forms.Label lblRequiredSkills;
        private System.Windows.Forms.Label lblJobOpeningDate;
        private System.Windows.Forms.Label lblJobEndingDate;
        private System.Windows.Forms.Label lblMinExperience;
        private System.Windows.Forms.Label lblMaxExperience;
        private System.Windows.Forms.Label lblNoOfVacancy;
        private System.Windows.Forms.Label lblAnnualPackage;
        private System.Windows.Forms.Label lblJobDescription;
        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #endregion
    }
}
