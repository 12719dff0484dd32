/*
 * Records the return of books that were issued to a student or an employee at the current centre.
 * Choosing Student or Employee in cmbIsseTo loads the people who hold issued books into
 * cmbSelectEmpStu. Choosing a person fills gdBooksReturn with their unreturned issue details and
 * pre-ticks the rows that are overdue or due today. On save, ValidateData runs first and the
 * hidden txtId picks the path: "0" inserts a new Book_Return through Setdata, and any other value
 * edits the stored record through UpdateData. Find loads a saved return through Getdata, which
 * locks both combos, and ClearForm puts the form back into the new-entry state with txtId at "0".
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GARLELIA.Brarorex.Data;

#endregion

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Derives from TMaster. pnBody, pnHeader, pnBottom, the btnok, btndelete, btnfind, btnrefresh,
    /// btnclose and btnPrint buttons, lnkCentre, toolTip1, lblname and Authorization are used here
    /// without being declared in this class, so they come from that base.
    /// </summary>
    public class frmBooksReturn : TMaster
    {
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtId;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ComboBox cmbSelectEmpStu;
        private System.Windows.Forms.ComboBox cmbIsseTo;
        private System.Windows.Forms.Label lblAddDate;
        private System.Windows.Forms.DateTimePicker dtpReturnDate;
        private System.Windows.Forms.DataGridView gdBooksReturn;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// The ticked state of this checkbox column decides which rows ValidateData checks and
        /// which rows Setdata and UpdateData save.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        /// <summary>
        /// This column and the next two are hidden and carry the keys that the save methods read
        /// back from each row by column name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BooksIssue_Details_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Books_Return_Details_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Book_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Book_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Book_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Author;
        private System.Windows.Forms.DataGridViewTextBoxColumn IssueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpiryDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer controls must exist before LoadAllDropDown runs.
        /// </summary>
        public frmBooksReturn()
        {
            InitializeComponent();
            LoadAllDropDown();
        }

        public void LoadAllDropDown()
        {
            Authorization(111, "A");
        }

        /// <summary>
        /// Fires both when the user types and when the code sets Text, as ClearForm and Getdata do,
        /// and it always reloads in mode "A".
        /// </summary>
        private void cmbIsseTo_TextChanged(object sender, EventArgs e)
        {
            LoadIssueTo("A");
        }
        /// <summary>
        /// Fills cmbSelectEmpStu from SQL that is filtered by Utility.Centre_Id, with the key
        /// column first and the display column second. In mode "A" the NOT IN subquery keeps only
        /// people who still hold at least one issue detail with no Book_Return_Details row. Any
        /// other mode, which Getdata uses with "E", lists everyone who has an issue at the centre,
        /// so the person on a saved return still appears after all their books are returned. Empty
        /// text returns without touching the combo or the grid.
        /// </summary>
        private void LoadIssueTo(string Mode)
        {
            if (cmbIsseTo.Text != null && cmbIsseTo.Text != "")
            {
                if (Mode == "A")
                {
                    if (cmbIsseTo.Text == "Student")
                    {
                        Utility.LoadCombo(cmbSelectEmpStu, "SELECT DISTINCT dbo.Addmission.Add_Id, dbo.Addmission.Student_Name + '-' + dbo.Addmission.IdCardNo AS Student_Name FROM dbo.Books_Issue INNER JOIN " +
                                                                     " dbo.Books_Issue_Details ON dbo.Books_Issue.BooksIssue_Id = dbo.Books_Issue_Details.BooksIssue_Id LEFT OUTER JOIN " +
                                                                     " dbo.Book_Return_Details ON dbo.Books_Issue_Details.BooksIssue_Details_Id = dbo.Book_Return_Details.BooksIssue_Details_Id LEFT OUTER JOIN " +
                                                                     " dbo.Book_Return ON dbo.Book_Return_Details.Book_Return_Id = dbo.Book_Return.Book_Return_Id INNER JOIN " +
                                                                     " dbo.Addmission ON dbo.Books_Issue.Add_Id = dbo.Addmission.Add_Id Where dbo.Addmission.Centre_Id=" + Utility.Centre_Id +
                                                                     " and (dbo.Books_Issue_Details.BooksIssue_Details_Id NOT IN (SELECT BooksIssue_Details_Id FROM " +
                                                                     " dbo.Book_Return_Details AS Book_Return_Details_1)) Order By dbo.Addmission.Student_Name + '-' + dbo.Addmission.IdCardNo");
                    }
                    else if (cmbIsseTo.Text == "Employee")
                    {
                        Utility.LoadCombo(cmbSelectEmpStu, "SELECT DISTINCT dbo.Employee.Emp_Id, dbo.Employee.Name FROM dbo.Books_Issue INNER JOIN " +
                                                                     " dbo.Books_Issue_Details ON dbo.Books_Issue.BooksIssue_Id = dbo.Books_Issue_Details.BooksIssue_Id INNER JOIN " +
                                                                     " dbo.Employee ON dbo.Books_Issue.Emp_Id = dbo.Employee.Emp_Id FULL OUTER JOIN " +
                                                                     " dbo.Book_Return_Details ON dbo.Books_Issue_Details.BooksIssue_Details_Id = dbo.Book_Return_Details.BooksIssue_Details_Id FULL OUTER JOIN " +
                                                                     " dbo.Book_Return ON dbo.Book_Return_Details.Book_Return_Id = dbo.Book_Return.Book_Return_Id  Where dbo.Books_Issue.Centre_Id=" + Utility.Centre_Id +
                                                                     " and (dbo.Books_Issue_Details.BooksIssue_Details_Id NOT IN (SELECT BooksIssue_Details_Id FROM " +
                                                                     " dbo.Book_Return_Details AS Book_Return_Details_1)) Order By dbo.Employee.Name");
                    }
                }
                else
                {
                    if (cmbIsseTo.Text == "Student")
                    {
                        Utility.LoadCombo(cmbSelectEmpStu, "SELECT DISTINCT dbo.Addmission.Add_Id, dbo.Addmission.Student_Name + '-' + dbo.Addmission.IdCardNo AS Student_Name FROM dbo.Books_Issue INNER JOIN " +
                                                                     " dbo.Books_Issue_Details ON dbo.Books_Issue.BooksIssue_Id = dbo.Books_Issue_Details.BooksIssue_Id LEFT OUTER JOIN " +
                                                                     " dbo.Book_Return_Details ON dbo.Books_Issue_Details.BooksIssue_Details_Id = dbo.Book_Return_Details.BooksIssue_Details_Id LEFT OUTER JOIN " +
                                                                     " dbo.Book_Return ON dbo.Book_Return_Details.Book_Return_Id = dbo.Book_Return.Book_Return_Id INNER JOIN " +
                                                                     " dbo.Addmission ON dbo.Books_Issue.Add_Id = dbo.Addmission.Add_Id Where dbo.Addmission.Centre_Id=" + Utility.Centre_Id +
                                                                     " Order By dbo.Addmission.Student_Name + '-' + dbo.Addmission.IdCardNo");
                    }
                    else if (cmbIsseTo.Text == "Employee")
                    {
                        Utility.LoadCombo(cmbSelectEmpStu, "SELECT dbo.Employee.Emp_Id, dbo.Employee.Name FROM dbo.Books_Issue INNER JOIN " +
                                                                     " dbo.Books_Issue_Details ON dbo.Books_Issue.BooksIssue_Id = dbo.Books_Issue_Details.BooksIssue_Id INNER JOIN " +
                                                                     " dbo.Employee ON dbo.Books_Issue.Emp_Id = dbo.Employee.Emp_Id FULL OUTER JOIN " +
                                                                     " dbo.Book_Return_Details ON dbo.Books_Issue_Details.BooksIssue_Details_Id = dbo.Book_Return_Details.BooksIssue_Details_Id FULL OUTER JOIN " +
                                                                     " dbo.Book_Return ON dbo.Book_Return_Details.Book_Return_Id = dbo.Book_Return.Book_Return_Id  Where dbo.Employee.Centre_Id=" + Utility.Centre_Id +
                                                                     " Order By dbo.Employee.Name");
                    }
                }
                // The grid rows belonged to the previous choice, so they are dropped and rebuilt
                // when a person is selected.
                gdBooksReturn.Rows.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the grid with every issue detail of the selected person that no return has
        /// claimed yet, then ticks the rows that are due.
        /// </summary>
        private void cmbSelectEmpStu_TextChanged(object sender, EventArgs e)
        {
            // Skips a value whose text is the DataRowView type name, meaning the combo is holding
            // a whole bound row rather than a key, so Convert.ToInt32 below is never handed a row.
            if (cmbSelectEmpStu.SelectedValue != null && cmbSelectEmpStu.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                using (GARLELIADataContext objGARLELIAEntities = new GARLELIADataContext())
                {
                    List<Books_Issue_Detail> objSelectedList = new List<Books_Issue_Detail>();

                    if (cmbIsseTo.Text == "Student")
                    {
                        // The Contains over Book_Return_Details leaves out any issue detail that
                        // is already linked to a return, so a book that was returned once does not
                        // show again.
                        objSelectedList = objGARLELIAEntities.Books_Issue_Details.Where(c => c.Books_Issue.Add_Id == Convert.ToInt32(cmbSelectEmpStu.SelectedValue) &&
                                                                                   (!((from a in objGARLELIAEntities.Book_Return_Details select a.BooksIssue_Details_Id).Contains(c.BooksIssue_Details_Id)))).ToList();
                    }
                    else if (cmbIsseTo.Text == "Employee")
                    {
                        objSelectedList = objGARLELIAEntities.Books_Issue_Details.Where(c => c.Books_Issue.Emp_Id == Convert.ToInt32(cmbSelectEmpStu.SelectedValue) &&
                                                                                   (!((from a in objGARLELIAEntities.Book_Return_Details select a.BooksIssue_Details_Id).Contains(c.BooksIssue_Details_Id)))).ToList();                        
                    }
                    // The list starts as an empty list rather than null. If cmbIsseTo is neither
                    // Student nor Employee, the grid is simply cleared and left empty.
                    if (objSelectedList != null)
                    {
                        gdBooksReturn.Rows.Clear();
                        for (int i = 0; i < objSelectedList.Count; i++)
                        {
                            gdBooksReturn.Rows.Add();
                            Books_Issue_Detail objIssueDetail = objSelectedList[i];
                            // A zero return-detail id marks a row that has not been saved yet.
                            gdBooksReturn.Rows[i].Cells["Books_Return_Details_Id"].Value = 0;
                            gdBooksReturn.Rows[i].Cells["BooksIssue_Details_Id"].Value = objIssueDetail.BooksIssue_Details_Id;
                            gdBooksReturn.Rows[i].Cells["Book_Id"].Value = objIssueDetail.Book.Book_Id.ToString();
                            gdBooksReturn.Rows[i].Cells["Book_Name"].Value = objIssueDetail.Book.Book_Name.ToString();
                            gdBooksReturn.Rows[i].Cells["Book_Code"].Value = objIssueDetail.Book.Book_Code;
                            gdBooksReturn.Rows[i].Cells["Author"].Value = objIssueDetail.Book.AutherName;
                            // The dates are stored as "dd-MMM-yyyy" text, and the comparisons
                            // below and ValidateData parse that text back under the current
                            // culture.
                            gdBooksReturn.Rows[i].Cells["IssueDate"].Value = objIssueDetail.Books_Issue.IssueDate.ToString("dd-MMM-yyyy");
                            gdBooksReturn.Rows[i].Cells["ExpiryDate"].Value = objIssueDetail.ExpiryDate.ToString("dd-MMM-yyyy");
                            // Example: today is 10-Mar and the row expires 09-Mar, so the row is
                            // tinted Tomato and ticked. An expiry of 10-Mar only ticks the row,
                            // and 11-Mar leaves it white and unticked.
                            if (Convert.ToDateTime(gdBooksReturn.Rows[i].Cells["ExpiryDate"].Value) < DateTime.Now.Date)
                            {
                                gdBooksReturn.Rows[i].DefaultCellStyle.BackColor = Color.Tomato;
                                gdBooksReturn.Rows[i].Cells["Select"].Value = true;
                            }
                            else if (Convert.ToDateTime(gdBooksReturn.Rows[i].Cells["ExpiryDate"].Value) == DateTime.Now.Date)
                            {
                                gdBooksReturn.Rows[i].Cells["Select"].Value = true;
                            }
                            else
                            {
                                gdBooksReturn.Rows[i].DefaultCellStyle.BackColor = Color.White;
                                gdBooksReturn.Rows[i].Cells["Select"].Value = false;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Inserts a new return. The parent and one detail for each ticked row are written in a
        /// single SubmitChanges.
        /// </summary>
        public void Setdata()
        {
            using (GARLELIADataContext objGARLELIAEntities = new GARLELIADataContext())
            {
                Book_Return objBookReturn = new Book_Return();

                if (!string.IsNullOrEmpty(txtId.Text))
                {
                    // When btnok calls this method, txtId is "0", so the id is 0.
                    objBookReturn.Book_Return_Id = Convert.ToInt32(txtId.Text.Trim());
                }
                if (cmbIsseTo.Text == "Student")
                {
                    // The IssueTo codes are 1 for Student and 2 for Employee, and Getdata reads
                    // the same codes back to choose the combo text.
                    objBookReturn.IssueTo = 1;
                    objBookReturn.Add_Id = Convert.ToInt32(cmbSelectEmpStu.SelectedValue);
                }
                else if (cmbIsseTo.Text == "Employee")
                {
                    objBookReturn.IssueTo = 2;
                    objBookReturn.Emp_Id = Convert.ToInt32(cmbSelectEmpStu.SelectedValue);
                }
                // .Date drops the time of day from the picker value.
                objBookReturn.ReturnDate = dtpReturnDate.Value.Date;
                objBookReturn.Centre_Id = Utility.Centre_Id;
                objBookReturn.LastUpdated_By = Utility.UserId;
                objBookReturn.Last_Updated_Date = DateTime.Now;
                // Starts the detail collection empty before the ticked rows are added to it.
                objBookReturn.Book_Return_Details = null;
                for (int i = 0; i < gdBooksReturn.Rows.Count; i++)
                {
                    // A ticked cell holds a bool whose ToString is "True". Every path that fills
                    // the grid sets Select, and AllowUserToAddRows is false, so no row has a null
                    // cell here.
                    if (gdBooksReturn.Rows[i].Cells["Select"].Value.ToString() == "True")
                    {
                        Book_Return_Detail objBookDetail = new Book_Return_Detail();
                        // Linking each detail to its parent lets the parent's InsertOnSubmit carry
                        // the details into the same submit.
                        objBookDetail.Book_Return = objBookReturn;
                        objBookDetail.BooksIssue_Details_Id = Convert.ToInt32(gdBooksReturn.Rows[i].Cells["BooksIssue_Details_Id"].Value);
                        // A null id cell is treated as "0".
                        objBookDetail.BooksReturn_Details_Id = Convert.ToInt32(gdBooksReturn.Rows[i].Cells["Books_Return_Details_Id"].Value == null ? "0" : gdBooksReturn.Rows[i].Cells["Books_Return_Details_Id"].Value.ToString());
                        objBookDetail.Book_Id = Convert.ToInt32(gdBooksReturn.Rows[i].Cells["Book_Id"].Value == null ? "0" : gdBooksReturn.Rows[i].Cells["Book_Id"].Value.ToString());
                        objBookReturn.Book_Return_Details.Add(objBookDetail);
                    }
                }
                // If SubmitChanges throws, the exception reaches btnok's catch, so the success
                // message and ClearForm are skipped and the entries stay on screen.
                objGARLELIAEntities.Book_Returns.InsertOnSubmit(objBookReturn);
                objGARLELIAEntities.SubmitChanges();
            }
            Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Return", Message.UMessageBox.AnimateStyle.FadeIn);
            ClearForm();
        }
        /// <summary>
        /// Rewrites the header fields of the stored return named by txtId and updates the details
        /// that match ticked rows. If no record matches, the method saves nothing and shows no
        /// message.
        /// </summary>
        public void UpdateData()
        {
            using (GARLELIADataContext objGARLELIAEntities = new GARLELIADataContext())
            {
                Book_Return objBookReturn = objGARLELIAEntities.Book_Returns.Where(c => c.Book_Return_Id == Convert.ToInt32(txtId.Text)).SingleOrDefault();
                if (objBookReturn != null)
                {
                    if (!string.IsNullOrEmpty(txtId.Text))
                    {
                        objBookReturn.Book_Return_Id = Convert.ToInt32(txtId.Text.Trim());
                    }
                    // The combos are locked after Getdata, so these branches write back the same
                    // person and IssueTo code that were loaded.
                    if (cmbIsseTo.Text == "Student")
                    {
                        objBookReturn.IssueTo = 1;
                        objBookReturn.Add_Id = Convert.ToInt32(cmbSelectEmpStu.SelectedValue);
                    }
                    else if (cmbIsseTo.Text == "Employee")
                    {
                        objBookReturn.IssueTo = 2;
                        objBookReturn.Emp_Id = Convert.ToInt32(cmbSelectEmpStu.SelectedValue);
                    }
                    objBookReturn.ReturnDate = dtpReturnDate.Value.Date;
                    objBookReturn.Centre_Id = Utility.Centre_Id;
                    objBookReturn.LastUpdated_By = Utility.UserId;
                    objBookReturn.Last_Updated_Date = DateTime.Now;

                    for (int i = 0; i < gdBooksReturn.Rows.Count; i++)
                    {
                        if (gdBooksReturn.Rows[i].Cells["Select"].Value.ToString() == "True")
                        {
                            // Grid row i is paired with stored detail i by position. Getdata added
                            // the rows in the order of that collection, which keeps the two
                            // aligned.
                            Book_Return_Detail objBookDetail = objBookReturn.Book_Return_Details[i];
                            objBookDetail.Book_Return = objBookReturn;
                            objBookDetail.BooksIssue_Details_Id = Convert.ToInt32(gdBooksReturn.Rows[i].Cells["BooksIssue_Details_Id"].Value);
                            objBookDetail.BooksReturn_Details_Id = Convert.ToInt32(gdBooksReturn.Rows[i].Cells["Books_Return_Details_Id"].Value == null ? "0" : gdBooksReturn.Rows[i].Cells["Books_Return_Details_Id"].Value.ToString());
                            objBookDetail.Book_Id = Convert.ToInt32(gdBooksReturn.Rows[i].Cells["Book_Id"].Value == null ? "0" : gdBooksReturn.Rows[i].Cells["Book_Id"].Value.ToString());
                            objBookReturn.Book_Return_Details.Add(objBookDetail);
                        }
                    }
                    // The entity was loaded in this same context, so SubmitChanges writes the
                    // changed fields.
                    objGARLELIAEntities.SubmitChanges();
                    Message.UMessageBox.Show("Data has been Saved Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Return", Message.UMessageBox.AnimateStyle.FadeIn);
                    ClearForm();
                }
            }
        }
        /// <summary>
        /// Resets the form for a new entry. txtId returns to "0", which makes the next save insert.
        /// </summary>
        public void ClearForm()
        {
            Authorization(111, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtId.Text = "0";
            // Setting Text raises cmbIsseTo_TextChanged, but LoadIssueTo returns early on empty
            // text.
            cmbIsseTo.Text = "";
            cmbSelectEmpStu.SelectedIndex = -1;
            dtpReturnDate.Value = DateTime.Now;
            gdBooksReturn.Rows.Clear();
            // Getdata disabled both combos, and this undoes that.
            cmbIsseTo.Enabled = true;
            cmbSelectEmpStu.Enabled = true;
        }

        /// <summary>
        /// Result is an error flag and the method returns its opposite. Each check runs even after
        /// an earlier one fails, so errorProvider1 marks every problem at once.
        /// </summary>
        protected bool ValidateData()
        {
            errorProvider1.Clear();
            bool Result = false;
            bool GridSelect = false;
            for (int i = 0; i < gdBooksReturn.Rows.Count; i++)
            {
                if (gdBooksReturn.Rows[i].Cells["Select"].Value.ToString() == "True")
                {
                    GridSelect = true;
                    break;
                }
            }
            if (GridSelect == false)
            {
                Result = true;
                errorProvider1.SetError(gdBooksReturn, "Please Select Books.");
            }

            for (int i = 0; i < gdBooksReturn.Rows.Count; i++)
            {
                if (gdBooksReturn.Rows[i].Cells["Select"].Value.ToString() == "True")
                {
                    // Example: a ticked row issued on 05-Mar with a return date of 04-Mar flags
                    // both the picker and that row's IssueDate cell.
                    if (dtpReturnDate.Value.Date < Convert.ToDateTime(gdBooksReturn.Rows[i].Cells["IssueDate"].Value).Date)
                    {
                        Result = true;
                        errorProvider1.SetError(dtpReturnDate, "Return Date should not be less than Issue Date");
                        gdBooksReturn.Rows[i].Cells["IssueDate"].ErrorText = "Issue Date should not be greater than Return Date.";
                    }
                    else
                    {
                        // Clears a cell error left by an earlier failed attempt once the row
                        // passes.
                        gdBooksReturn.Rows[i].Cells["IssueDate"].ErrorText = "";
                    }
                }
            }

            // Text typed into a combo that matches no item leaves SelectedIndex at -1, so this
            // check also catches free text.
            if (cmbIsseTo.SelectedIndex == -1)
            {
                Result = true;
                errorProvider1.SetError(cmbIsseTo, "Please select Books Return By.");
            }
            if (cmbSelectEmpStu.SelectedIndex == -1)
            {
                Result = true;
                errorProvider1.SetError(cmbSelectEmpStu, "Please select Select Employee / Student.");
            }
            // The return date can be today or earlier, but not in the future.
            if (dtpReturnDate.Value.Date > DateTime.Now.Date)
            {
                errorProvider1.SetError(dtpReturnDate, "Return Date should not be greater than current date.");
                Result = true;
            }
            if (Result) return false;
            return true;
        }

        /// <summary>
        /// Asks for confirmation, then deletes the return named by txtId. Any exception on the way
        /// is shown only as the generic cannot-be-deleted message.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult Dresult = Message.UMessageBox.Show("Do you want to delete this Books Return ?", Message.UMessageBox.Buttons.YesNo, Message.UMessageBox.Icon.Question, "Books Return", Message.UMessageBox.AnimateStyle.FadeIn);
                if (Dresult == System.Windows.Forms.DialogResult.Yes)
                {
                    using (GARLELIADataContext objGARLELIAEntities = new GARLELIADataContext())
                    {
                        // If txtId holds a record that no longer exists, nothing happens and no
                        // message appears.
                        Book_Return objBookReturn = objGARLELIAEntities.Book_Returns.Where(c => c.Book_Return_Id == Convert.ToInt32(txtId.Text.Trim())).SingleOrDefault();
                        if (objBookReturn != null)
                        {
                            objGARLELIAEntities.Book_Returns.DeleteOnSubmit(objBookReturn);
                            objGARLELIAEntities.SubmitChanges();
                            ClearForm();
                            Message.UMessageBox.Show("Books Return deleted Successfully.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Return", Message.UMessageBox.AnimateStyle.FadeIn);
                        }
                    }
                }
            }
            catch
            {
                Message.UMessageBox.Show("Books Return cannot be deleted.", Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Return", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Opens the ListDetails picker filtered to the current centre and loads the chosen return.
        /// The picker hands its choice back through the shared Utility.id.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            try
            {
                ListDetails ObjFrm = new ListDetails(111, "Book_Return.Centre_Id=" + Utility.Centre_Id);
                ObjFrm.ShowDialog();
                if (Utility.id != 0)
                {
                    using (GARLELIADataContext objGARLELIAEntities = new GARLELIADataContext())
                    {
                        Book_Return objBookReturn = objGARLELIAEntities.Book_Returns.Where(c => c.Book_Return_Id == Convert.ToInt32(Utility.id)).SingleOrDefault();
                        if (objBookReturn != null)
                        {
                            Getdata(objBookReturn);
                            // Resetting Utility.id stops a later Find from loading this record
                            // again when the picker is closed without a choice.
                            Utility.id = 0;
                        }
                    }
                }
            }
            catch(Exception ex )
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Return", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Saves only when validation passes. "0" in txtId means a new record, and any other value
        /// means the loaded one.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    if (txtId.Text == "0")
                    {
                        Setdata();
                    }
                    else
                    {
                        UpdateData();
                    }
                }
            }
            catch (Exception ex)
            {
                Message.UMessageBox.Show(ex.Message, Message.UMessageBox.Buttons.OK, Message.UMessageBox.Icon.Info, "Books Return", Message.UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Shows a saved return. The order of steps matters because setting combo values raises
        /// their TextChanged handlers.
        /// </summary>
        protected void Getdata(Book_Return  objBook_Return )
        {
            // ClearForm runs Authorization with "A", so the "E" call must come after it.
            ClearForm();
            Authorization(111, "E");
            btndelete.Enabled = true;
            txtId.Text = objBook_Return.Book_Return_Id.ToString();
            dtpReturnDate.Value = objBook_Return.ReturnDate;
            if (objBook_Return.IssueTo == 1)
            {
                cmbIsseTo.Text = "Student";
                // Setting Text has already run LoadIssueTo("A"). Reloading with "E" makes sure the
                // saved person is in the list even if they hold no unreturned books.
                LoadIssueTo("E");
                // Selecting the person raises cmbSelectEmpStu_TextChanged, which fills the grid
                // with unreturned books. The Clear below replaces those rows with this return's
                // details.
                cmbSelectEmpStu.SelectedValue = objBook_Return.Add_Id;
                cmbIsseTo.Enabled = false;
                cmbSelectEmpStu.Enabled = false;
            }
            else if (objBook_Return.IssueTo == 2)
            {
                cmbIsseTo.Text = "Employee";
                LoadIssueTo("E");
                cmbSelectEmpStu.SelectedValue = objBook_Return.Emp_Id;
                cmbIsseTo.Enabled = false;
                cmbSelectEmpStu.Enabled = false;
            }

            gdBooksReturn.Rows.Clear();
            for (int i = 0; i < objBook_Return.Book_Return_Details.Count; i++)
            {
                gdBooksReturn.Rows.Add();
                Book_Return_Detail objReturnDetail = objBook_Return.Book_Return_Details[i];
                // All saved details are shown ticked and carry their real return-detail ids, which
                // UpdateData writes back.
                gdBooksReturn.Rows[i].Cells["Select"].Value = true;
                gdBooksReturn.Rows[i].Cells["Books_Return_Details_Id"].Value = objReturnDetail.BooksReturn_Details_Id;
                gdBooksReturn.Rows[i].Cells["BooksIssue_Details_Id"].Value = objReturnDetail.BooksIssue_Details_Id;
                gdBooksReturn.Rows[i].Cells["Book_Id"].Value = objReturnDetail.Book_Id;
                gdBooksReturn.Rows[i].Cells["Book_Name"].Value = objReturnDetail.Book.Book_Name;
                gdBooksReturn.Rows[i].Cells["Book_Code"].Value = objReturnDetail.Book.Book_Code;
                gdBooksReturn.Rows[i].Cells["Author"].Value = objReturnDetail.Book.AutherName;
                gdBooksReturn.Rows[i].Cells["IssueDate"].Value = objReturnDetail.Books_Issue_Detail.Books_Issue.IssueDate.ToString("dd-MMM-yyyy");
                gdBooksReturn.Rows[i].Cells["ExpiryDate"].Value = objReturnDetail.Books_Issue_Detail.ExpiryDate.ToString("dd-MMM-yyyy");
            }
        }
        /// <summary>
        /// Opens the centre selection dialog modally and hands it this form.
        /// </summary>
        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmCenterSelection ObjFrm = new frmCenterSelection(this);
            ObjFrm.ShowDialog();
        }

        /// <summary>
        /// Disposes the components container, which owns errorProvider1, before the base cleanup
        /// runs.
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
        /// Designer layout. It wires the button, link and combo handlers, fills cmbIsseTo with
        /// Student and Employee, and turns off AllowUserToAddRows so the grid has no blank row for
        /// the Select loops to read. It also creates txtId hidden and read-only with the value "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.gdBooksReturn = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BooksIssue_Details_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Books_Return_Details_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Book_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Book_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Book_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Author = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpiryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAddDate = new System.Windows.Forms.Label();
            this.dtpReturnDate = new System.Windows.Forms.DateTimePicker();
            this.cmbSelectEmpStu = new System.Windows.Forms.ComboBox();
            this.cmbIsseTo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnBody.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBooksReturn)).BeginInit();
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
            this.lblname.Text = "Books Return";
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
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.gdBooksReturn);
            this.groupBox1.Controls.Add(this.lblAddDate);
            this.groupBox1.Controls.Add(this.dtpReturnDate);
            this.groupBox1.Controls.Add(this.cmbSelectEmpStu);
            this.groupBox1.Controls.Add(this.cmbIsseTo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtId);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(11, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 434);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Books Return";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(6, 257);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 19);
            this.label5.TabIndex = 190;
            this.label5.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(278, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 19);
            this.label4.TabIndex = 189;
            this.label4.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(277, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 19);
            this.label16.TabIndex = 188;
            this.label16.Text = "*";
            // 
            // gdBooksReturn
            // 
            this.gdBooksReturn.AllowUserToAddRows = false;
            this.gdBooksReturn.BackgroundColor = System.Drawing.Color.White;
            this.gdBooksReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdBooksReturn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.BooksIssue_Details_Id,
            this.Books_Return_Details_Id,
            this.Book_Id,
            this.Book_Code,
            this.Book_Name,
            this.Author,
            this.IssueDate,
            this.ExpiryDate});
            this.gdBooksReturn.GridColor = System.Drawing.Color.Black;
            this.gdBooksReturn.Location = new System.Drawing.Point(25, 129);
            this.gdBooksReturn.Name = "gdBooksReturn";
            this.gdBooksReturn.RowHeadersVisible = false;
            this.gdBooksReturn.RowHeadersWidth = 10;
            this.gdBooksReturn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gdBooksReturn.Size = new System.Drawing.Size(706, 288);
            this.gdBooksReturn.TabIndex = 56;
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.Width = 60;
            // 
            // BooksIssue_Details_Id
            // 
            this.BooksIssue_Details_Id.HeaderText = "BooksIssue_Details_Id";
            this.BooksIssue_Details_Id.Name = "BooksIssue_Details_Id";
            this.BooksIssue_Details_Id.Visible = false;
            // 
            // Books_Return_Details_Id
            // 
            this.Books_Return_Details_Id.HeaderText = "Books_Return_Details_Id";
            this.Books_Return_Details_Id.Name = "Books_Return_Details_Id";
            this.Books_Return_Details_Id.Visible = false;
            // 
            // Book_Id
            // 
            this.Book_Id.HeaderText = "Book_Id";
            this.Book_Id.Name = "Book_Id";
            this.Book_Id.Visible = false;
            // 
            // Book_Code
            // 
            this.Book_Code.HeaderText = "Book Code";
            this.Book_Code.Name = "Book_Code";
            this.Book_Code.ReadOnly = true;
            // 
            // Book_Name
            // 
            this.Book_Name.HeaderText = "Book Name";
            this.Book_Name.Name = "Book_Name";
            this.Book_Name.ReadOnly = true;
            this.Book_Name.Width = 190;
            // 
            // Author
            // 
            this.Author.HeaderText = "Author";
            this.Author.Name = "Author";
            this.Author.ReadOnly = true;
            this.Author.Width = 150;
            // 
            // IssueDate
            // 
            this.IssueDate.HeaderText = "IssueDate";
            this.IssueDate.Name = "IssueDate";
            this.IssueDate.ReadOnly = true;
            // 
            // ExpiryDate
            // 
            this.ExpiryDate.HeaderText = "ExpiryDate";
            this.ExpiryDate.Name = "ExpiryDate";
            this.ExpiryDate.ReadOnly = true;
            // 
            // lblAddDate
            // 
            this.lblAddDate.AutoSize = true;
            this.lblAddDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblAddDate.Location = new System.Drawing.Point(122, 92);
            this.lblAddDate.Name = "lblAddDate";
            this.lblAddDate.Size = new System.Drawing.Size(76, 16);
            this.lblAddDate.TabIndex = 20;
            this.lblAddDate.Text = "Return Date";
            // 
            // dtpReturnDate
            // 
            this.dtpReturnDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpReturnDate.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dtpReturnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReturnDate.Location = new System.Drawing.Point(298, 90);
            this.dtpReturnDate.Name = "dtpReturnDate";
            this.dtpReturnDate.Size = new System.Drawing.Size(127, 23);
            this.dtpReturnDate.TabIndex = 2;
            // 
            // cmbSelectEmpStu
            // 
            this.cmbSelectEmpStu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSelectEmpStu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSelectEmpStu.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbSelectEmpStu.FormattingEnabled = true;
            this.cmbSelectEmpStu.Location = new System.Drawing.Point(298, 55);
            this.cmbSelectEmpStu.Name = "cmbSelectEmpStu";
            this.cmbSelectEmpStu.Size = new System.Drawing.Size(303, 24);
            this.cmbSelectEmpStu.TabIndex = 1;
            this.cmbSelectEmpStu.TextChanged += new System.EventHandler(this.cmbSelectEmpStu_TextChanged);
            // 
            // cmbIsseTo
            // 
            this.cmbIsseTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbIsseTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbIsseTo.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbIsseTo.FormattingEnabled = true;
            this.cmbIsseTo.Items.AddRange(new object[] {
            "Student",
            "Employee"});
            this.cmbIsseTo.Location = new System.Drawing.Point(298, 22);
            this.cmbIsseTo.Name = "cmbIsseTo";
            this.cmbIsseTo.Size = new System.Drawing.Size(303, 24);
            this.cmbIsseTo.TabIndex = 0;
            this.cmbIsseTo.TextChanged += new System.EventHandler(this.cmbIsseTo_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(122, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Select Employee / Student";
            // 
            // txtId
            // 
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtId.ForeColor = System.Drawing.Color.Black;
            this.txtId.Location = new System.Drawing.Point(608, 24);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(24, 22);
            this.txtId.TabIndex = 10;
            this.txtId.Text = "0";
            this.txtId.Visible = false;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(122, 24);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 16);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Books Return By";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBooksReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 500);
            this.Name = "frmBooksReturn";
            this.pnBody.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdBooksReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
