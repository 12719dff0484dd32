/*
 * Maintains the centre's book records through one form. ValidateData gates btnok, which inserts a
 * new book when the hidden txtBookId holds 0 and otherwise updates the book that btnfind loaded.
 * ClearForm returns the form to new-entry state and disables delete, and btnfind is the only path
 * here that fills the fields and enables delete again. Book types come from LoadBooksType, which
 * frmBooksType can call again so that a newly added type appears in the combo. Every load, save
 * and duplicate check is scoped to Utility.Centre_Id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Books master (Library > Books): the books of the centre's library, their type and the number
    /// of copies. The "..." button opens frmBooksType, which calls LoadBooksType back after a save.
    /// </summary>
    public partial class frmBooks : TMaster
    {
        public frmBooks()
        {
            InitializeComponent();
            LoadBooksType();
            ClearForm();
        }

        /// <summary>
        /// Reloads the book types (called back by frmBooksType).
        /// </summary>
        public void LoadBooksType()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                cmbBookType.DataSource = objGARLELIADataContext.Book_Types.OrderBy(c => c.Book_Type_Name).ToList();
                cmbBookType.DisplayMember = "Book_Type_Name";
                cmbBookType.ValueMember = "Book_Type_Id";
                // Binding a data source selects the first type; resetting to -1 leaves no type
                // chosen, and ValidateData treats that as a missing type.
                cmbBookType.SelectedIndex = -1;
            }
        }

        private void btnAddBookType_Click(object sender, EventArgs e)
        {
            new frmBooksType(this).ShowDialog();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateData())
                    return;
                // The hidden id is "0" after ClearForm and the saved Book_Id after btnfind, and it
                // decides between insert and update below.
                int Id = Convert.ToInt32(txtBookId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Single throws if no book with this id exists any more, for instance if it
                    // was deleted in the meantime; the catch below then shows that exception's
                    // message.
                    Book objBook = Id == 0 ? new Book() : objGARLELIADataContext.Books.Single(c => c.Book_Id == Id);
                    objBook.Book_Type_Id = Convert.ToDecimal(cmbBookType.SelectedValue);
                    objBook.Book_Name = txtBookName.Text.Trim();
                    objBook.Book_Code = txtBookCode.Text.Trim();
                    objBook.AutherName = txtAutherName.Text.Trim();
                    objBook.Qty = Convert.ToDecimal(txtQty.Text);
                    objBook.Rack_No = txtRackNo.Text.Trim();
                    // The owning centre is rewritten with the current centre on every save,
                    // updates included.
                    objBook.Centre_Id = Utility.Centre_Id;
                    objBook.LastUpdated_By = Utility.UserId;
                    objBook.Last_Updated_Date = DateTime.Now;
                    // A book loaded by Single is already tracked by the context, so SubmitChanges
                    // updates it; only a new book needs InsertOnSubmit first.
                    if (Id == 0)
                        objGARLELIADataContext.Books.InsertOnSubmit(objBook);
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Books", UMessageBox.AnimateStyle.FadeIn);
                ClearForm();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Books", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes leaves the record untouched.
                if (UMessageBox.Show("Do you want to delete this Book?", UMessageBox.Buttons.YesNo, UMessageBox.Icon.Question, "Books", UMessageBox.AnimateStyle.FadeIn) != DialogResult.Yes)
                    return;
                int Id = Convert.ToInt32(txtBookId.Text);
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    // Any failure here, such as no book with this id or the database refusing the
                    // delete, shows the generic message in the catch rather than the exception
                    // text.
                    objGARLELIADataContext.Books.DeleteOnSubmit(objGARLELIADataContext.Books.Single(c => c.Book_Id == Id));
                    objGARLELIADataContext.SubmitChanges();
                }
                ClearForm();
                UMessageBox.Show("Book deleted Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Books", UMessageBox.AnimateStyle.FadeIn);
            }
            catch
            {
                UMessageBox.Show("Book cannot be deleted.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Books", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            // Utility.id is shared state; it is zeroed first so that a list closed without a
            // choice leaves it at 0 and the method returns early.
            Utility.id = 0;
            new ListDetails(Utility.BooksList, "Books.Centre_Id=" + Utility.Centre_Id).ShowDialog();
            if (Utility.id == 0)
                return;
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                Book objBook = objGARLELIADataContext.Books.Single(c => c.Book_Id == Utility.id);
                // ClearForm sets mode "A" and disables delete, so it has to run before the "E"
                // authorization and the delete enable that follow.
                ClearForm();
                Authorization(Utility.BooksList, "E");
                btndelete.Enabled = true;
                txtBookId.Text = objBook.Book_Id.ToString();
                cmbBookType.SelectedValue = objBook.Book_Type_Id;
                txtBookName.Text = objBook.Book_Name;
                txtBookCode.Text = objBook.Book_Code;
                txtAutherName.Text = objBook.AutherName;
                txtQty.Text = objBook.Qty.ToString();
                txtRackNo.Text = objBook.Rack_No;
            }
            // It is zeroed again so the picked id does not linger for the next form that reads
            // Utility.id.
            Utility.id = 0;
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        protected bool ValidateData()
        {
            bool flag = true;
            decimal Qty;
            // Every check runs and marks each bad field at once; flag only reports whether any
            // check failed.
            errorProvider1.Clear();
            if (cmbBookType.SelectedIndex == -1)
            {
                errorProvider1.SetError(cmbBookType, "Please select Book Type.");
                flag = false;
            }
            if (string.IsNullOrEmpty(txtBookName.Text.Trim()))
            {
                errorProvider1.SetError(txtBookName, "Please enter Book Name.");
                flag = false;
            }
            // The duplicate check runs only when a code has been entered. It receives the table,
            // the code column, the trimmed code, and the key column with the current id, which is
            // "0" for a new book.
            if (string.IsNullOrEmpty(txtBookCode.Text.Trim()))
            {
                errorProvider1.SetError(txtBookCode, "Please enter Book Code.");
                flag = false;
            }
            else if (Utility.IsCentreDucplicateRecord("Books", "Book_Code", txtBookCode.Text.Trim(), "Book_Id", txtBookId.Text))
            {
                errorProvider1.SetError(txtBookCode, txtBookCode.Text + " already exist.Duplicate entry not allowed.");
                flag = false;
            }
            // The quantity must parse as a decimal of at least 1: "0" and "abc" are rejected,
            // while "1", "12" and also "1.5" pass.
            if (!decimal.TryParse(txtQty.Text, out Qty) || Qty < 1)
            {
                errorProvider1.SetError(txtQty, "Please enter Quantity.");
                flag = false;
            }
            return flag;
        }

        public void ClearForm()
        {
            Authorization(Utility.BooksList, "A");
            errorProvider1.Clear();
            btndelete.Enabled = false;
            // The loop also blanks the hidden txtBookId, so that field is set back to "0"
            // afterwards; left empty, Convert.ToInt32 in btnok and btndelete would throw.
            foreach (Control ctl in groupBox1.Controls)
                if (ctl is TextBox)
                    ctl.Text = "";
            txtBookId.Text = "0";
            cmbBookType.SelectedIndex = -1;
        }

        private void lnkCentre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmCenterSelection(this).ShowDialog();
        }
    }
}
