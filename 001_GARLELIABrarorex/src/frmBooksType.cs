/*
 * A Windows Forms screen that adds, edits, finds and deletes Book_Type rows through
 * GARLELIADataContext. A hidden text box holds the key of the row being edited, with "0" meaning a
 * new row. Save validates, then either inserts or updates, and Find loads a chosen row back into
 * the form. After a save or delete the form resets, and the owning frmBooks, when one was passed
 * in, reloads its types through LoadBooksType.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using System.Linq;

namespace GARLELIA.Brarorex
{
    public class frmBooksType : TMaster
    {
        /// <summary>
        /// Owning books form, set only by the second constructor; when null, saves and deletes skip
        /// the reload call.
        /// </summary>
        public frmBooks objBooks;

        public frmBooksType()
        {
            try
            {
                InitializeComponent();                
                Authorization(122, "A");
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);                
            }
        }


        /// <summary>
        /// Same setup as the default constructor, but it also keeps the caller so that changes can
        /// be pushed back to it.
        /// </summary>
        public frmBooksType(frmBooks objfrmBooks)
        {
            try
            {
                InitializeComponent();
                objBooks = objfrmBooks;
                Authorization(122, "A");
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);                
            }
        }

        /// <summary>
        /// Inserts a new row from the form fields and commits it in its own data context. When the
        /// key box is empty or "0", Book_Type_Id keeps its default value. A blank name is not
        /// copied, but ValidateData blocks that case before this is called from Save.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                Book_Type objBook_Types = new Book_Type();

                if (!string.IsNullOrEmpty(txtBooksType_Id.Text) && txtBooksType_Id.Text != "0")
                    objBook_Types.Book_Type_Id = Convert.ToInt32(txtBooksType_Id.Text);
                if (!string.IsNullOrEmpty(txtBooksTypeName.Text))
                    objBook_Types.Book_Type_Name = txtBooksTypeName.Text.Trim();

                objBook_Types.LastUpdated_By = Utility.UserId;
                objBook_Types.Last_Updated_Date = DateTime.Now;
                db.Book_Types.InsertOnSubmit(objBook_Types);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Loads the row whose key is in the hidden box, writes the trimmed name and audit fields
        /// onto it, and commits it. If no row matches, nothing is written and no error is raised.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext db = new GARLELIADataContext())
            {
                Book_Type objBook_Types = db.Book_Types.SingleOrDefault(c => c.Book_Type_Id == Convert.ToInt32(txtBooksType_Id.Text));
                if (objBook_Types != null)
                {
                    if (!string.IsNullOrEmpty(txtBooksType_Id.Text) && txtBooksType_Id.Text != "0")
                        objBook_Types.Book_Type_Id = Convert.ToInt32(txtBooksType_Id.Text); 

                        if (!string.IsNullOrEmpty(txtBooksTypeName.Text))
                            objBook_Types.Book_Type_Name = txtBooksTypeName.Text.Trim();
                        
                    objBook_Types.LastUpdated_By = Utility.UserId;
                    objBook_Types.Last_Updated_Date = DateTime.Now;
                    db.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Clears the form first so that no stale errors or values remain, then switches
        /// authorization to "E" and enables Delete, because a loaded row can now be edited or
        /// removed.
        /// </summary>
        protected void Getdata(Book_Type objBook_Type)
        {
            ClearForm();
            Authorization(122, "E");
            btndelete.Enabled = true;

            txtBooksType_Id.Text = objBook_Type.Book_Type_Id.ToString();
            if (!string.IsNullOrEmpty(objBook_Type.Book_Type_Name.ToString()))
                txtBooksTypeName.Text = objBook_Type.Book_Type_Name.Trim();
        }

        /// <summary>
        /// Shows the ListDetails dialog, then reads the shared Utility.id once it closes; 0 means
        /// there is nothing to load.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails frm = new ListDetails(122, string.Empty);
                frm.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        Book_Type objBook_Type = db.Book_Types.SingleOrDefault(c => c.Book_Type_Id == Convert.ToInt32(Utility.id));
                        if (objBook_Type != null)
                        {
                            Getdata(objBook_Type);
                            // Resets the shared id after a successful load, so that a later Find
                            // that returns no choice does not reload this row.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);                
            }

        }

        /// <summary>
        /// Deletion is refused while the type still has books attached. Any exception, including a
        /// bad key, ends in the same "cannot be deleted" message.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlg = Message.UMessageBox.Show("Do you want to delete this Books Type ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);
                if (dlg == DialogResult.Yes)
                {
                    using (GARLELIADataContext db = new GARLELIADataContext())
                    {
                        Book_Type objbooks_type = db.Book_Types.SingleOrDefault(c => c.Book_Type_Id == Convert.ToInt32(txtBooksType_Id.Text));
                        if (objbooks_type != null)
                        {
                            if (objbooks_type.Books != null && objbooks_type.Books.Count > 0)
                                Message.UMessageBox.Show("Books Type cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);
                            else
                            {
                                db.Book_Types.DeleteOnSubmit(objbooks_type);
                                db.SubmitChanges();
                                // The form is cleared after the commit, so the hidden key returns
                                // to "0" and a later Save inserts a new row instead of updating
                                // the deleted one.
                                ClearForm();
                                Message.UMessageBox.Show("Books Type deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);
                                if (objBooks != null)
                                    objBooks.LoadBooksType();
                            }

                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("Books Type cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);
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
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);                
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // The hidden key picks the path: "0" after ClearForm means insert, and any
                    // loaded key such as "7" means update of row 7.
                    if (txtBooksType_Id.Text == "0")
                        Setdata();
                    else
                        UpdateData();

                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                    if (objBooks != null)
                        objBooks.LoadBooksType();
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);                
            }
        }

        /// <summary>
        /// Returns the form to add mode: authorization "A", no errors, Delete disabled, key "0" and
        /// an empty name.
        /// </summary>
        private void ClearForm()
        {
            Authorization(122, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;

            txtBooksType_Id.Text = "0";
            txtBooksTypeName.Text = "";
        }

        /// <summary>
        /// Both checks always run. Because SetError replaces the message on the same control, an
        /// empty name shows the "Please enter" text even if the duplicate check also failed. It
        /// returns true only when neither check set the flag.
        /// </summary>
        protected bool ValidateData()
        {
            bool flag = false;
            errorProvider1.Clear();

            // The current key is passed along with the name so that the duplicate check can tell
            // which row is being edited.
            if (Utility.IsDucplicateRecord("Book_Type", "Book_Type_Name", txtBooksTypeName.Text, "Book_Type_Id", txtBooksType_Id.Text))
            {
                errorProvider1.SetError(txtBooksTypeName, txtBooksTypeName.Text + " already exist.Duplicate entry not allowed.");
                flag = true;
            }

            if (string.IsNullOrEmpty(txtBooksTypeName.Text))
            {
                errorProvider1.SetError(txtBooksTypeName, "Please enter Books Type Name.");
                flag = true;
            }

            if (flag)
                return false;
            else
                return true;
        }
        private void frmCast_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);                
            }
        }

        private void frmBooksType_Load(object sender, EventArgs e)
        {
            try
            {
                Utility.SetSelectedFocus(pnBody);
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Type", Message.UMessageBox.AnimateStyle.FadeIn);                
            }
        }
        /// <summary>
        /// Disposes the designer container, and with it the error provider, before the base form is
        /// disposed.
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
        /// Builds the group box, the name box (limited to 50 characters) and the hidden key box. It
        /// also wires the toolbar buttons inherited from TMaster to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBooksTypeName = new System.Windows.Forms.TextBox();
            this.txtBooksType_Id = new System.Windows.Forms.TextBox();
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
            this.lblname.Text = "Books Type";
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
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtBooksTypeName);
            this.groupBox1.Controls.Add(this.txtBooksType_Id);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(139, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 117);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Books Type";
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
            // txtBooksTypeName
            // 
            this.txtBooksTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBooksTypeName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBooksTypeName.ForeColor = System.Drawing.Color.Black;
            this.txtBooksTypeName.Location = new System.Drawing.Point(181, 49);
            this.txtBooksTypeName.MaxLength = 50;
            this.txtBooksTypeName.Name = "txtBooksTypeName";
            this.txtBooksTypeName.Size = new System.Drawing.Size(243, 22);
            this.txtBooksTypeName.TabIndex = 0;
            // 
            // txtBooksType_Id
            // 
            this.txtBooksType_Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBooksType_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBooksType_Id.ForeColor = System.Drawing.Color.Black;
            this.txtBooksType_Id.Location = new System.Drawing.Point(446, 49);
            this.txtBooksType_Id.Name = "txtBooksType_Id";
            this.txtBooksType_Id.ReadOnly = true;
            this.txtBooksType_Id.Size = new System.Drawing.Size(24, 22);
            this.txtBooksType_Id.TabIndex = 10;
            this.txtBooksType_Id.Text = "0";
            this.txtBooksType_Id.Visible = false;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(84, 50);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(83, 16);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Books Type";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBooksType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmBooksType";
            this.Load += new System.EventHandler(this.frmBooksType_Load);
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.TextBox txtBooksTypeName;
        /// <summary>
        /// Holds the key of the record being edited. It is read-only and hidden, and it starts as
        /// "0", the value that marks a new record.
        /// </summary>
        internal System.Windows.Forms.TextBox txtBooksType_Id;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Shows the validation messages next to the name box, and ClearForm and ValidateData reset
        /// it.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label13;
    }
}
