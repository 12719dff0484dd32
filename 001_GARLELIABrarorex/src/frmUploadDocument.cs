/*
 * Lists and adds the file records of one admission. The constructor stores the admission id,
 * checks authorization, fills the document combo and fills the grid of rows already saved for that
 * admission. Browse puts the chosen file path in the text box. OK inserts one Doucment_Upload row
 * linking the admission, the selected document and the path, then reloads the grid. Only the path
 * text is stored; this code does not copy the file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLELIA.Brarorex.Data;
using Message;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// The documents of an admission (its required documents, Document_Required, with the file of
    /// each in Doucment_Upload). "+" opens the document master (frmDocument), which reloads the
    /// document list here through LoadDocument.
    /// </summary>
    public partial class frmUploadDocument : TMaster
    {
        /// <summary>
        /// Admission id, set once in the constructor. It filters the grid and is stamped on every
        /// new upload row.
        /// </summary>
        private int Add_Id;

        public frmUploadDocument(int addId)
        {
            try
            {
                InitializeComponent();
                // This must be set before LoadUploadedDocuments, because that query filters on it.
                Add_Id = addId;
                Authorization(12, "E");
                LoadDocument();
                LoadUploadedDocuments();
            }
            catch (Exception ex)
            {
                // A failure in authorization or in either load is only reported here, so the
                // constructor still completes and the form can open partly filled.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Upload Document", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        public void LoadDocument()
        {
            // btnok_Click converts SelectedValue into Docu_Req_Id, so the combo's value has to
            // come from the Docu_Req_Id column.
            Utility.LoadCombo(cmbDocument, "Select Docu_Req_Id,Document_Name from Document_Required Order By Document_Name");
        }

        private void LoadUploadedDocuments()
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                // ToList runs the query while the context is still open. The Document_Required
                // navigation needs that open context, so deferring the query past the using block
                // would fail.
                gdDocument.DataSource = (from c in objGARLELIADataContext.GetTable<Doucment_Upload>()
                                         where c.Add_Id == Add_Id
                                         orderby c.Document_Upload_Id
                                         select new { Document = c.Document_Required.Document_Name, File = c.Document_Path, c.Description }).ToList();
            }
        }

        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            // The form passes itself so frmDocument can call the public LoadDocument. ShowDialog
            // blocks until that form closes.
            frmDocument frm = new frmDocument(this);
            frm.ShowDialog();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // Cancelling the dialog leaves any path already in the box.
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtPath.Text = dlg.FileName;
            }
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // A path made only of spaces counts as empty.
                if (cmbDocument.SelectedIndex == -1 || txtPath.Text.Trim() == "")
                {
                    UMessageBox.Show("Please select Document and its File.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Upload Document", UMessageBox.AnimateStyle.FadeIn);
                    return;
                }
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Doucment_Upload objUpload = new Doucment_Upload();
                    objUpload.Add_Id = Add_Id;
                    objUpload.Docu_Req_Id = Convert.ToDecimal(cmbDocument.SelectedValue);
                    objUpload.Document_Path = txtPath.Text;
                    objUpload.Description = txtDescription.Text;
                    objUpload.LastUpdated_By = Utility.UserId;
                    objUpload.Last_Updated_Date = DateTime.Now;
                    objGARLELIADataContext.GetTable<Doucment_Upload>().InsertOnSubmit(objUpload);
                    // If the insert fails, the catch shows the error and the typed path and
                    // description stay in place for another try.
                    objGARLELIADataContext.SubmitChanges();
                }
                UMessageBox.Show("Data has been Saved Successfully.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Upload Document", UMessageBox.AnimateStyle.FadeIn);
                // Only the path and description are cleared. The document selection is kept.
                txtPath.Text = "";
                txtDescription.Text = "";
                LoadUploadedDocuments();
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Upload Document", UMessageBox.AnimateStyle.FadeIn);
            }
        }
    }
}
