/*
 * A Windows Forms dialog for viewing and editing a single stored SMS settings record, made up of a
 * username, a password and a site id. The constructor copies the first HOSetting row into three
 * text boxes. The save button checks that all three are filled in, then either updates the
 * existing row or inserts a new one. It then submits the change, clears the fields, confirms and
 * closes. Loading and saving each open their own data context, so nothing from the load is kept
 * for the save.
 */
namespace GARLELIA.Brarorex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using GARLELIA.Brarorex.Data;

    public class frmSMSLogin : Form
    {
        /// <summary>
        /// Owns errorProvider1, so Dispose releases it along with the form.
        /// </summary>
        private IContainer components = null;
        private ErrorProvider errorProvider1;
        private Label label1;
        private Label label12;
        private Label label16;
        private Label label2;
        private Label label5;
        private Label label6;
        private Button btnOK;
        private TextBox txtSMSSite;
        private TextBox txtSMSPassword;
        private TextBox txtSMSUsername;

        public frmSMSLogin()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent because it writes into the text boxes created there;
            // a failing query is not caught, so it escapes the constructor.
            this.Getdata();
        }

        private void ClearForm()
        {
            this.txtSMSUsername.Text = "";
            this.txtSMSPassword.Text = "";
            this.txtSMSSite.Text = "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    using (GARLELIADataContext _Context = new GARLELIADataContext())
                    {
                        // SingleOrDefault throws when more than one row exists, which lands in the
                        // catch below, whereas Getdata just takes the first row.
                        HOSetting ho = _Context.HOSettings.Select(c => c).SingleOrDefault();
                        if (ho != null)
                        {
                            ho.Username = txtSMSUsername.Text;
                            ho.Password = txtSMSPassword.Text;
                            ho.SiteId = txtSMSSite.Text;
                        }
                        else
                        {
                            ho = new HOSetting();
                            ho.Username = txtSMSUsername.Text;
                            ho.Password = txtSMSPassword.Text;
                            ho.SiteId = txtSMSSite.Text;
                            _Context.HOSettings.InsertOnSubmit(ho);
                        }
                        // ClearForm, the message and Close only run when this submit succeeds.
                        _Context.SubmitChanges();
                        this.ClearForm();
                        Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "SMS Configuration", Message.UMessageBox.AnimateStyle.FadeIn);
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the form stays open with the typed values intact.
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "SMS Configuration", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected void Getdata()
        {
            using (GARLELIADataContext obj = new GARLELIADataContext())
            {
                List<HOSetting> lst = obj.HOSettings.Select(c => c).ToList();
                // With an empty table the fields stay blank, and saving will insert the first row.
                if (lst.Count > 0)
                {
                    HOSetting val = lst[0];
                    this.txtSMSUsername.Text = val.Username;
                    this.txtSMSPassword.Text = val.Password;
                    this.txtSMSSite.Text = val.SiteId;
                }
            }

        }

        /// <summary>
        /// The site box is limited to two characters by MaxLength; the password box masks input
        /// with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtSMSSite = new TextBox();
            this.label12 = new Label();
            this.txtSMSPassword = new TextBox();
            this.txtSMSUsername = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.btnOK = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.label16 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            base.SuspendLayout();
            this.txtSMSSite.Location = new Point(0x72, 11);
            this.txtSMSSite.MaxLength = 2;
            this.txtSMSSite.Name = "txtSMSSite";
            this.txtSMSSite.Size = new Size(0x24, 20);
            this.txtSMSSite.TabIndex = 19;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(12, 14);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x57, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "SMS Site (1-10) :";
            this.txtSMSPassword.Location = new Point(0x72, 0x49);
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.PasswordChar = '*';
            this.txtSMSPassword.Size = new Size(0xb2, 20);
            this.txtSMSPassword.TabIndex = 0x10;
            this.txtSMSUsername.Location = new Point(0x72, 0x2a);
            this.txtSMSUsername.Name = "txtSMSUsername";
            this.txtSMSUsername.Size = new Size(0xb2, 20);
            this.txtSMSUsername.TabIndex = 15;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 0x4c);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x55, 13);
            this.label5.TabIndex = 0x12;
            this.label5.Text = "SMS Password :";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(9, 0x2d);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x57, 13);
            this.label6.TabIndex = 0x11;
            this.label6.Text = "SMS Username :";
            this.btnOK.Location = new Point(0xc7, 0x63);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x5d, 0x17);
            this.btnOK.TabIndex = 0x15;
            this.btnOK.Text = "Save and Close";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.errorProvider1.ContainerControl = this;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label16.ForeColor = Color.Red;
            this.label16.Location = new Point(0x5f, 0x10);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x12, 0x13);
            this.label16.TabIndex = 0xa8;
            this.label16.Text = "*";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(0x5f, 0x2e);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x12, 0x13);
            this.label1.TabIndex = 0xa9;
            this.label1.Text = "*";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(0x5f, 0x4e);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x12, 0x13);
            this.label2.TabIndex = 170;
            this.label2.Text = "*";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x130, 0x81);
            base.ForeColor = SystemColors.ControlText;
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label16);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.txtSMSSite);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.txtSMSPassword);
            base.Controls.Add(this.txtSMSUsername);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label6);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSMSLogin";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SMS Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Checks every field instead of stopping at the first empty one, so each blank box gets
        /// its own error icon at once. Text made only of spaces passes, since only null or empty
        /// strings are rejected.
        /// </summary>
        protected bool ValidateData()
        {
            bool flag = false;
            this.errorProvider1.Clear();

            if (string.IsNullOrEmpty(this.txtSMSUsername.Text))
            {
                this.errorProvider1.SetError(this.txtSMSUsername, "Please enter SMS User Name.");
                flag = true;
            }
            if (string.IsNullOrEmpty(this.txtSMSPassword.Text))
            {
                this.errorProvider1.SetError(this.txtSMSPassword, "Please enter SMS Password.");
                flag = true;
            }
            if (string.IsNullOrEmpty(this.txtSMSSite.Text))
            {
                this.errorProvider1.SetError(this.txtSMSSite, "Please enter SMS Site.");
                flag = true;
            }

            if (flag)
                return false;
            return true;
        }
    }
}
