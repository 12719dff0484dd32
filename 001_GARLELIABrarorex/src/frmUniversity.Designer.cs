using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    public class frmUniversity : TMaster
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label13;
        internal TextBox txtUniversityName;
        internal TextBox txtEdu_Id;
        internal Label Label2;
        private ErrorProvider errorProvider1;
        public frmUniversity()
        {
            try
            {
                InitializeComponent();
            }
            catch(Exception ex)
            {
                Message.UMessageBox.Show(ex.Message,Message.UMessageBox.Buttons.OK,Message.UMessageBox.Icon.Info,"University/Board",Message.UMessageBox.AnimateStyle.FadeIn);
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
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "University/Board", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = UMessageBox.Show("Do you want to delete this University/Board ?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "University/Board", UMessageBox.AnimateStyle.FadeIn);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    using (GARLELIADataContext obj = new GARLELIADataContext())
                    {
                        GARLELIA.Brarorex.Data.University ObjUniversity = obj.Universities.SingleOrDefault(c => c.UniversityId == Convert.ToInt32(txtEdu_Id.Text));
                        if (ObjUniversity != null)
                        {
                            obj.Universities.DeleteOnSubmit(ObjUniversity);
                            obj.SubmitChanges();
                            ClearForm();
                            UMessageBox.Show("University/Board deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "University/Board", UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                UMessageBox.Show("University/Board cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "University/Board", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        public void Setdata()
        {
            using(GARLELIADataContext obj =new GARLELIADataContext ())
            {
                GARLELIA.Brarorex.Data.University ObjUniversity = new GARLELIA.Brarorex.Data.University();
                if (!String.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                {
                    ObjUniversity.UniversityId = Convert.ToInt32(txtEdu_Id.Text);
                }
                if (!String.IsNullOrEmpty(txtUniversityName.Text))
                    ObjUniversity.UniversityName = txtUniversityName.Text.Trim();
                ObjUniversity.LastUpdated_By = Utility.UserId;
                ObjUniversity.Last_Updated_Date = System.DateTime.Now;
                obj.Universities.InsertOnSubmit(ObjUniversity);
                obj.SubmitChanges();
            }
        }
        public void UpdateData()
        {
            using(GARLELIADataContext obj =new GARLELIADataContext ())
            {
                GARLELIA.Brarorex.Data.University ObjUniversity = obj.Universities.SingleOrDefault(c => c.UniversityId == Convert.ToInt32(txtEdu_Id.Text));
                if(ObjUniversity!=null)
                {
                    if (!String.IsNullOrEmpty(txtEdu_Id.Text) && txtEdu_Id.Text != "0")
                    {
                        ObjUniversity.UniversityId = Convert.ToInt32(txtEdu_Id.Text);
                    } 
                if (!String.IsNullOrEmpty(txtUniversityName.Text))
                    ObjUniversity.UniversityName = txtUniversityName.Text.Trim();
                ObjUniversity.LastUpdated_By=Utility.UserId;
                ObjUniversity.Last_Updated_Date = System.DateTime.Now;
                obj.SubmitChanges();
                }
            }
        }
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    if (txtEdu_Id.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                    UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "University/Board", UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
            catch(Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "University/Board", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        protected void Getdata(GARLELIA.Brarorex.Data.University ObjUniversity)
        {
            ClearForm();
            Authorization(117, "E");
            btndelete.Enabled = true;
            txtEdu_Id.Text = ObjUniversity.UniversityId.ToString();
            if (!String.IsNullOrEmpty(ObjUniversity.UniversityName.ToString()))
                txtUniversityName.Text = ObjUniversity.UniversityName.Trim();
        }
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails ObjList = new ListDetails(117, string.Empty);
                ObjList.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext obj = new GARLELIADataContext())
                    {
                        GARLELIA.Brarorex.Data.University ObjUniversity = obj.Universities.SingleOrDefault(c => c.UniversityId == Convert.ToInt32(Utility.id));
                        if (ObjUniversity != null)
                        {
                            Getdata(ObjUniversity);
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "University/Board", UMessageBox.AnimateStyle.FadeIn);
            }
        }
        protected bool ValidateData()
        {
            bool noerror = false;
            errorProvider1.Clear();
            if (Utility.IsDucplicateRecord("University", "UniversityName", txtUniversityName.Text, "UniversityId", txtEdu_Id .Text))
            {
                errorProvider1.SetError(txtUniversityName, txtUniversityName.Text + " already exist.Duplicate entry not allowed.");
                noerror = true;
            }
            if (string.IsNullOrEmpty(txtUniversityName.Text))
            {
                errorProvider1.SetError(txtUniversityName, "Please enter University/Board Name.");
                noerror = true;
            }
            if (noerror == true)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public void ClearForm()
        {
            Authorization(117, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;  
            txtEdu_Id.Text ="0";
            txtUniversityName.Text = "";
        }
        private void frmUniversity_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(this.pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "University/Board", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtUniversityName = new System.Windows.Forms.TextBox();
            this.txtEdu_Id = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.lblname.Text = "University/Board";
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
            this.groupBox1.Controls.Add(this.txtUniversityName);
            this.groupBox1.Controls.Add(this.txtEdu_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 191);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 117);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "University/Board";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(161, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 19);
            this.label13.TabIndex = 175;
            this.label13.Text = "*";
            // 
            // txtUniversityName
            // 
            this.txtUniversityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUniversityName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUniversityName.ForeColor = System.Drawing.Color.Black;
            this.txtUniversityName.Location = new System.Drawing.Point(181, 49);
            this.txtUniversityName.MaxLength = 50;
            this.txtUniversityName.Name = "txtUniversityName";
            this.txtUniversityName.Size = new System.Drawing.Size(243, 22);
            this.txtUniversityName.TabIndex = 0;
            // 
            // txtEdu_Id
            // 
            this.txtEdu_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEdu_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEdu_Id.ForeColor = System.Drawing.Color.Black;
            this.txtEdu_Id.Location = new System.Drawing.Point(446, 49);
            this.txtEdu_Id.Name = "txtEdu_Id";
            this.txtEdu_Id.ReadOnly = true;
            this.txtEdu_Id.Size = new System.Drawing.Size(24, 22);
            this.txtEdu_Id.TabIndex = 10;
            this.txtEdu_Id.Text = "0";
            this.txtEdu_Id.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(71, 50);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 16);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "University/Board";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmUniversity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmUniversity";
            this.Load += new System.EventHandler(this.frmUniversity_Load);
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
