using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using GARLELIA.Brarorex.Message;

namespace GARLELIA.Brarorex
{
    public class frmEnquirySource : TMaster
    {
        public frmEnquiry objEnquiry;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtSourceName;
        internal System.Windows.Forms.TextBox txtSource_Id;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label13;
        private System.ComponentModel.IContainer components = null;

        public frmEnquirySource()
        {
            InitializeComponent();
            Authorization(10, "A");
        }
        public frmEnquirySource(frmEnquiry objEnq)
        {
            InitializeComponent();
            objEnquiry = objEnq;
            Authorization(10, "A");
        }

        public void Setdata()
        {
            using (GARLELIADataContext obj = new GARLELIADataContext())
            {
                Enquiry_Source objEnquiry_Source = new Enquiry_Source();
                if (!string.IsNullOrEmpty(txtSource_Id.Text))
                {
                    objEnquiry_Source.Source_Id = Convert.ToInt32(txtSource_Id.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txtSourceName.Text))
                {
                    objEnquiry_Source.SourceName = txtSourceName.Text.Trim();
                }
                objEnquiry_Source.LastUpdated_By = Utility.UserId;
                objEnquiry_Source.Last_Updated_Date = System.DateTime.Now;
                obj.Enquiry_Sources.InsertOnSubmit(objEnquiry_Source);
                obj.SubmitChanges();
            }
        }

        public void UpdateData()
        {
            using (GARLELIADataContext obj = new GARLELIADataContext())
            {
                var objEnquiry_Source = obj.Enquiry_Sources.Where(c => c.Source_Id == Convert.ToInt32(txtSource_Id.Text)).SingleOrDefault();
                if (objEnquiry_Source != null)
                {
                    if (!string.IsNullOrEmpty(txtSource_Id.Text))
                    {
                        objEnquiry_Source.Source_Id = Convert.ToInt32(txtSource_Id.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtSourceName.Text))
                    {
                        objEnquiry_Source.SourceName = txtSourceName.Text.Trim();
                    }
                    objEnquiry_Source.LastUpdated_By = Utility.UserId;
                    objEnquiry_Source.Last_Updated_Date = System.DateTime.Now;
                    obj.SubmitChanges();
                }
            }
        }

        protected void Getdata(Enquiry_Source objEnquiry_Source)
        {
            ClearForm();
            btndelete.Enabled = true;
            Authorization(10, "E");
            txtSource_Id.Text = (objEnquiry_Source.Source_Id).ToString();

            if (!string.IsNullOrEmpty(objEnquiry_Source.SourceName.ToString()))
            {
                txtSourceName.Text = (objEnquiry_Source.SourceName).Trim();
            }
        }

        private void btnfind_Click(object sender, System.EventArgs e)
        {
            try
            {
                ListDetails ld = new ListDetails(10, string.Empty);
                ld.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext obj = new GARLELIADataContext())
                    {
                        var objEnquiry_Source = obj.Enquiry_Sources.Where(c => c.Source_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objEnquiry_Source != null)
                        {
                            Getdata(objEnquiry_Source);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)

            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Source", UMessageBox.AnimateStyle.FadeIn);
            }

        }

        private void btndelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                DialogResult dr = UMessageBox.Show("Do you want to delete this Enquiry Source ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Enquiry Source", UMessageBox.AnimateStyle.FadeIn);
                if (dr == DialogResult.Yes)
                {
                    using (GARLELIADataContext dc = new GARLELIADataContext())
                    {
                        var objEnquiry_Source = dc.Enquiry_Sources.Where(c => c.Source_Id == Convert.ToInt32(txtSource_Id.Text)).SingleOrDefault();
                        if (objEnquiry_Source != null)
                        {
                            dc.Enquiry_Sources.DeleteOnSubmit(objEnquiry_Source);
                            dc.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("Enquiry Source deleted Successfully.",UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Source", UMessageBox.AnimateStyle.FadeIn);
                            if (objEnquiry != null)
                            {
                                objEnquiry.LoadEnquirySource();
                            }
                        }
                    }
                }
            }
            catch
            {
                UMessageBox.Show("Enquiry Source cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Source", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnok_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    if (txtSource_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Source",UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                    if (objEnquiry != null)
                    {
                        objEnquiry.LoadEnquirySource();
                    }
                }
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Enquiry Source", UMessageBox.AnimateStyle.FadeIn);
            }

        }

        private void ClearForm()
        {
            errorProvider1.Clear();

            btndelete.Enabled = false;
            txtSource_Id.Text = "0";
            txtSourceName.Text = "";

            Authorization(10, "A");
        }

        private void btnrefresh_Click(object sender, System.EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            bool ret = false;
            errorProvider1.Clear();

            if (Utility.IsDucplicateRecord("Enquiry_Source", "SourceName", txtSourceName.Text.ToString(), "Source_Id", txtSource_Id.Text.ToString()))
            {
                errorProvider1.SetError(txtSourceName, txtSourceName.Text + " already exist.Duplicate entry not allowed.");
                ret = true;
            }


            if (string.IsNullOrEmpty(txtSourceName.Text))
            {
                errorProvider1.SetError(txtSourceName, "Please enter Enquiry Source.");
                ret = true;
            }

            if (ret)
                return false;
            else
                return true;

        }

        private void frmEnquirySource_Load(object sender, System.EventArgs e)
        {
            Utility.SetSelectedFocus(pnBody);
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSourceName = new System.Windows.Forms.TextBox();
            this.txtSource_Id = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnclose, "Close Alt+C");
            this.toolTip1.SetToolTip(this.btnrefresh, "Reset Alt+R");
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            this.toolTip1.SetToolTip(this.btnok, "Save Alt+S");
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.toolTip1.SetToolTip(this.btndelete, "Delete Alt+D");
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            this.toolTip1.SetToolTip(this.btnfind, "Find Alt+F");
            this.btnfind.Click += new System.EventHandler(this.btnfind_Click);
            // 
            // lblname
            // 
            this.lblname.Text = "Enquiry Source";
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.btnPrint, "Print Alt+P");
            // 
            // lnkCentre
            // 
            this.lnkCentre.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtSourceName);
            this.groupBox1.Controls.Add(this.txtSource_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 101);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enquiry Source";
            // 
            // txtSourceName
            // 
            this.txtSourceName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSourceName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSourceName.ForeColor = System.Drawing.Color.Black;
            this.txtSourceName.Location = new System.Drawing.Point(181, 42);
            this.txtSourceName.MaxLength = 50;
            this.txtSourceName.Name = "txtSourceName";
            this.txtSourceName.Size = new System.Drawing.Size(252, 22);
            this.txtSourceName.TabIndex = 0;
            // 
            // txtSource_Id
            // 
            this.txtSource_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSource_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSource_Id.ForeColor = System.Drawing.Color.Black;
            this.txtSource_Id.Location = new System.Drawing.Point(439, 42);
            this.txtSource_Id.Name = "txtSource_Id";
            this.txtSource_Id.ReadOnly = true;
            this.txtSource_Id.Size = new System.Drawing.Size(28, 22);
            this.txtSource_Id.TabIndex = 10;
            this.txtSource_Id.Text = "0";
            this.txtSource_Id.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(69, 42);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 22);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Enquiry Source";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(160, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 175;
            this.label13.Text = "*";
            // 
            // frmEnquirySource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmEnquirySource";
            this.Load += new System.EventHandler(this.frmEnquirySource_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
