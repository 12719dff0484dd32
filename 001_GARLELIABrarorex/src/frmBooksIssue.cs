/*
 * Records the lending of books to active students of the current centre. The constructor loads the
 * students once, and ClearForm resets the dates and calls LoadBooks to refill the grid with books
 * that still have copies. btnok turns the ticked rows into one Books_Issue with a detail for each
 * book; all details share the chosen return date and are saved together. btnfind replaces the grid
 * with a saved issue's books for viewing and hides Save, which leaves delete as the only action;
 * btndelete removes the details and then the issue.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Books Issue (Library > Books Issue): issues books that still have copies on the shelf
    /// (vw_BooksAvalibleQty) to an active student of the centre, to be returned by the given date.
    /// frmBooksReturn takes them back (IssueTo 1 is a student, 2 an employee).
    /// </summary>
    public partial class frmBooksIssue : TTemplate
    {
        public frmBooksIssue()
        {
            InitializeComponent();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // ToList runs the query first, so the name and the card number are joined in
                // memory. A student named A with card 17 shows as "A-17", while the value kept for
                // the student is Add_Id.
                cmbStudent.DataSource = objGARLELIADataContext.Addmissions.Where(c => c.Centre_Id == Utility.Centre_Id && c.Status == 'A').OrderBy(c => c.Student_Name).ToList()
                    .Select(c => new { c.Add_Id, Student_Name = c.Student_Name + "-" + c.IdCardNo }).ToList();
                cmbStudent.DisplayMember = "Student_Name";
                cmbStudent.ValueMember = "Add_Id";
            }
            // ClearForm does not reload the student list, so students admitted after the form
            // opened appear only when the form is opened again.
            ClearForm();
        }

        /// <summary>
        /// Lists the centre's books with copies left: stock less copies issued plus copies returned.
        /// </summary>
        protected void LoadBooks()
        {
            // The grid is cleared first because ClearForm calls this after every save and refresh;
            // without clearing, rows would pile up.
            gdBooks.Rows.Clear();
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                var books = from b in objGARLELIADataContext.Books
                            join q in objGARLELIADataContext.vw_BooksAvalibleQties on b.Book_Id equals q.Book_Id
                            where b.Centre_Id == Utility.Centre_Id
                            select new { b.Book_Id, b.Book_Name, b.Book_Code, q.Qty, q.IssueQty, q.ReturnQty };
                // Null counts become 0 in memory. With 5 copies, 3 issued and 1 returned, a book
                // shows 3 available; with 2 copies, 2 issued and none returned it shows 0 and is
                // left out. Values are added in the grid's column order: Select, Book_Id,
                // Book_Name, Book_Code, AvailableQty.
                foreach (var book in books.ToList().Select(c => new { c.Book_Id, c.Book_Name, c.Book_Code, Available = (c.Qty ?? 0) - (c.IssueQty ?? 0) + (c.ReturnQty ?? 0) }).Where(c => c.Available > 0))
                    gdBooks.Rows.Add(false, book.Book_Id, book.Book_Name, book.Book_Code, book.Available);
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Books_Issue objIssue = new Books_Issue();
                    // Every issue saved from this form goes to a student (IssueTo 1), and a new
                    // record is always inserted; this form has no update path.
                    objIssue.IssueTo = 1;
                    objIssue.Add_Id = Convert.ToDecimal(cmbStudent.SelectedValue);
                    objIssue.Centre_Id = Utility.Centre_Id;
                    // Dates are stored without the time of day.
                    objIssue.IssueDate = dtpIssueDate.Value.Date;
                    objIssue.LastUpdated_By = Utility.UserId;
                    objIssue.Last_Updated_Date = DateTime.Now;
                    // Each ticked row becomes a detail in the issue's collection, so inserting the
                    // issue alone sends its details in the same SubmitChanges.
                    foreach (DataGridViewRow row in gdBooks.Rows)
                        if (Convert.ToBoolean(row.Cells["Select"].Value))
                            objIssue.Books_Issue_Details.Add(new Books_Issue_Detail { Book_Id = Convert.ToDecimal(row.Cells["Book_Id"].Value), ExpiryDate = dtpExpiryDate.Value.Date });
                    objGARLELIADataContext.Books_Issues.InsertOnSubmit(objIssue);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Books Issue", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Books Issue", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Deletes the issue found with Find; an issue with books already returned cannot be deleted.
        /// </summary>
        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (UMessageBox.Show("Do you want to delete this Books Issue?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Books Issue", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                int Id = Convert.ToInt32(txtBooksIssueId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // The details are queued before their issue in the same submit. If the id is 0
                    // or the database refuses the delete, the catch shows the generic message.
                    objGARLELIADataContext.Books_Issue_Details.DeleteAllOnSubmit(objGARLELIADataContext.Books_Issue_Details.Where(c => c.BooksIssue_Id == Id));
                    objGARLELIADataContext.Books_Issues.DeleteOnSubmit(objGARLELIADataContext.Books_Issues.Single(c => c.BooksIssue_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Books Issue deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Books Issue", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Books Issue cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Books Issue", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        /// <summary>
        /// Shows a saved issue with its books; it can then be deleted, not changed.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            Utility.id = 0;
            new ListDetails(Utility.BooksIssueList, "Books_Issue.Centre_Id=" + Utility.Centre_Id).ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Books_Issue objIssue = objGARLELIADataContext.Books_Issues.Single(c => c.BooksIssue_Id == Utility.id);
                ClearForm();
                // A found issue is only for viewing: Save is hidden and delete is enabled.
                btnok.Visible = false;
                btndelete.Enabled = true;
                txtBooksIssueId.Text = objIssue.BooksIssue_Id.ToString();
                cmbStudent.SelectedValue = objIssue.Add_Id;
                dtpIssueDate.Value = objIssue.IssueDate;
                gdBooks.Rows.Clear();
                foreach (Books_Issue_Detail objDetail in objIssue.Books_Issue_Details)
                {
                    // Each detail overwrites the picker, so it ends on the last detail's return
                    // date.
                    dtpExpiryDate.Value = objDetail.ExpiryDate;
                    // Rows come in ticked, and the Available column stays empty because these rows
                    // are issued books, not stock.
                    gdBooks.Rows.Add(true, objDetail.Book_Id, objDetail.Book.Book_Name, objDetail.Book.Book_Code, "");
                }
            }
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            bool flag = true;
            errorProvider1.Clear();
            if (cmbStudent.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbStudent, "Please select Student.");
                flag = false;
            }
            // At least one row has to be ticked.
            if (!gdBooks.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToBoolean(r.Cells["Select"].Value)))
            {
                errorProvider1.SetError(gdBooks, "Please Select Books.");
                flag = false;
            }
            // Only the date parts are compared, so a return date on the issue day itself is
            // allowed.
            if (dtpExpiryDate.Value.Date < dtpIssueDate.Value.Date)
            {
                errorProvider1.SetError(dtpExpiryDate, "Return By Date should not be less than Issue Date.");
                flag = false;
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.BooksIssueList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            txtBooksIssueId.Text = "0";
            cmbStudent.SelectedIndex = -1;
            dtpIssueDate.Value = DateTime.Now.Date;
            // A new issue defaults to a return date seven days after today.
            dtpExpiryDate.Value = DateTime.Now.Date.AddDays(7);
            // Reloading the grid after a save removes the copies just issued from the available
            // counts.
            LoadBooks();
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
