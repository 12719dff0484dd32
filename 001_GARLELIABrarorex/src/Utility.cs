/*
 * Central static helper for a WinForms application that reads and writes SQL Server through
 * ADO.NET. It holds numeric ids for list screens and reports, and these ids act as document ids
 * that CheckExportPermission matches against role permissions. Its public static fields carry
 * session state: user, centre, privileges, theme and SMS settings tables, so every form reads and
 * writes the same values. Its methods run queries, stored procedures and bulk deletes with the
 * connection string from Program.constring, and one overload uses AppConfiguration.constring
 * instead. Centre-scoped helpers such as IsCentreDucplicateRecord and IsCenterSelected read
 * Centre_Id, so it must be set before they run. Other helpers load combo boxes, encrypt strings
 * with TripleDES, export grids to CSV, turn object lists into DataTables and resize images.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Diagnostics;
using Message;
using System.Reflection;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using System.Linq;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Every member is static, so each field below is shared by the whole process and keeps its
    /// value for as long as the application runs.
    /// </summary>
    public static class Utility
    {

        #region "Id for List Masters"
        /// <summary>
        /// Defines Account Group List Id
        /// </summary>
        public const int AccountGroupList = 1;
        /// <summary>
        /// Defines Account SubGroup List Id
        /// </summary>
        public const int AccountSubGroupList = 2;
        /// <summary>
        /// Defines Account List Id
        /// </summary>
        public const int AccountList = 3;
        /// <summary>
        /// Defines Centre List Id
        /// </summary>
        public const int CentreList = 4;
        /// <summary>
        /// Defines Course List Id
        /// </summary>
        public const int CourseList = 5;
        /// <summary>
        /// Defines Education List Id
        /// </summary>
        public const int EducationList = 6;
        /// <summary>
        /// Defines Object Master Batches List Id
        /// </summary>
        public const int BatchesList = 7;
        /// <summary>
        /// Defines Employee List Id
        /// </summary>
        public const int EmployeeList = 8;
        /// <summary>
        /// Defines Fees List Id
        /// </summary>
        public const int FeesList = 9;
        /// <summary>
        /// Defines Enquiry Source List Id
        /// </summary>
        public const int EnquirySourceList = 10;
        /// <summary>
        /// Defines Enquiry List Id
        /// </summary>
        public const int EnquiryList = 11;
        /// <summary>
        /// Defines Addmission List Id
        /// </summary>
        public const int AddmissionList = 12;
        /// <summary>
        /// Defines Fees Receipt List Id
        /// </summary>
        public const int ReceiptList = 13;
        /// <summary>
        /// Defines Hall Ticket List Id
        /// </summary>
        public const int HallTicketList = 14;
        /// <summary>
        /// Defines Voucher List Id
        /// </summary>
        public const int VoucherList = 15;
        /// <summary>
        /// Defines Other Income List Id
        /// </summary>
        public const int OtherIncomeList = 16;
        /// <summary>
        /// Defines Question Bank List Id
        /// </summary>
        public const int QuestionList = 17;
        /// <summary>
        /// Defines Material Request List Id
        /// </summary>
        public const int MaterialList = 18;
        /// <summary>
        /// Defines Material Issue List Id
        /// </summary>
        public const int MaterialIssueList = 19;
        /// <summary>
        /// Defines Material Purchase Order List Id
        /// </summary>
        public const int MaterialPurchaseList = 20;
        /// <summary>
        /// Defines Examination List Id
        /// </summary>
        public const int ExaminationList = 21;
        /// <summary>
        /// Defines Designation List Id
        /// </summary>
        public const int DesignationList = 22;
        /// <summary>
        /// Defines Users List Id
        /// </summary>
        public const int UserList = 23;
        /// <summary>
        /// Defines Role List Id
        /// </summary>
        public const int RoleList = 24;
        /// <summary>
        /// Defines Salary Details List Id
        /// </summary>
        public const int SalaryDetails = 25;
        /// <summary>
        /// Defines Theme Id
        /// </summary>
        public const int Theme = 26;
        /// <summary>
        /// Defines Search Display Id
        /// </summary>
        public const int SearchDisplay = 27;
        /// <summary>
        /// Defines Database Backup Id
        /// </summary>
        public const int DatabaseBackup = 28;
        /// <summary>
        /// Defines Database Restore Id
        /// </summary>
        public const int DatabaseRestore = 29;
        /// <summary>
        /// Defines Alert Id
        /// </summary>
        public const int Alert = 30;
        /// <summary>
        /// Defines Photo Sign Upload List Id
        /// </summary>
        public const int PhotoSignUpload = 31;
        /// <summary>
        /// Defines Announcement List Id
        /// </summary>
        public const int Announcement = 32;

        /// <summary>
        /// List ids are not kept in declaration order. 34 is given further down to
        /// MarkSheetUploadList, 67 follows 68, and 124 sits among the 96–101 alert ids.
        /// </summary>
        public const int DatabaseScriptExecution = 33;

        public const int TaxList = 35;

        public const int EnquiryFollowUpList = 64;

        /// <summary>
        /// Defines Cast List Id
        /// </summary>
        public const int CastList = 65;

        public const int EmployeeAttendanceList = 66;

        public const int AttendanceList = 68;

        public const int BatchScheduleList = 67;

        public const int ModuleList = 69;

        public const int FeedbackQuestionList = 70;

        public const int FeedbackList = 71;

        public const int TicketStatusList = 72;

        public const int TicketTypeList = 73;

        public const int TicketList = 74;

        /// <summary>
        /// This value is separate from QuestionList (17). The two names refer to different list
        /// ids.
        /// </summary>
        public const int QuestionBankList = 76;
        /// <summary>
        /// Defines New Tab Placement Process List Id
        /// </summary>
        public const int PlacementList = 83;

        public const int AutoSMSConfiguration = 86;

        public const int CenreRoleList = 88;

        public const int HOAnnouncementList = 93;

        public const int HOTicketList = 94;

        public const int AffiliationTypeList = 95;

        /// <summary>
        /// This fills the gap between DatabaseScriptExecution (33) and TaxList (35) even though it
        /// is declared later.
        /// </summary>
        public const int MarkSheetUploadList = 34;

        public const int AlertCentreStatisticsList = 96;

        public const int AlertInstallmentDueReminderList = 97;

        public const int AlertBirthdayAlertList = 98;

        public const int AlertHOAnnouncementList = 99;

        public const int AlertAnnouncementList = 100;

        public const int AlertBatchShcedulingList = 101;

        public const int AlertRecurringAdmissionUpdatesList = 124;
        /// <summary>
        /// Defines LeaveManagement List Id
        /// </summary>
        public const int LeaveManagementList = 103;

        public const int HOAssignToList = 106;

        public const int FeesFollowupList = 107;

        public const int BooksList = 109;

        public const int BooksIssueList = 110;

        public const int BooksReturnList = 111;

        public const int VendorList = 112;

        public const int EmpSalaryList = 114;

        public const int AreaList = 115;

        public const int HardwarePurchase = 119;

        public const int HardwareCategory = 120;

        public const int PlacementCompany = 121;

        public const int JobDesignation = 122;

        public const int JobOpening = 123;

        public const int DataImportList = 125;

        public const int ApplicationSettingList = 128;

        public const int BulkEnquiryAssignmentList = 129;

        public const int CourseFeesOptionList = 131;

        public const int CampaignList = 132;
        #endregion

        #region "Id for Report Writer"

        /// <summary>
        /// Report ids share one number space with the list ids above; for example, 36–50 lie
        /// between list ids 35 and 64. A value can be looked up as a Document_ID in userRoleList
        /// whichever region declares it.
        /// </summary>
        public const int rptAddmissionAddressList = 41;

        public const int rptAddmissionBirthdayList = 42;

        public const int rptAddmissionCourseList = 43;

        public const int rptAddmissionEnquiryList = 44;

        public const int rptCertificateList = 57;
        /// <summary>
        /// Defines rptBatchList 
        /// </summary>
        public const int rptBatchList = 48;
        /// <summary>
        /// Defines Employee Report List
        /// </summary>
        public const int rptEmployeeList = 45;
        /// <summary>
        /// Defines Employee Salary Report List
        /// </summary>
        public const int rptEmployeeSalaryList = 46;
        /// <summary>
        /// Defines Enquiry Address List Id
        /// </summary>
        public const int rptEnqAddressList = 36;
        /// <summary>
        /// Defines Enquiry Birthday List Id
        /// </summary>
        public const int rptEnqBirthdayList = 37;

        public const int rptEnqFollowupList = 81;

        public const int rptEnqRemarkList = 38;

        public const int rptEnqCourseList = 39;

        public const int rptEnqSourceList = 40;
        /// <summary>
        /// Defines rptFeedBackList
        /// </summary>
        public const int rptFeedBackList = 75;
        /// <summary>
        /// Defines rptFeesHistoryList
        /// </summary>
        public const int rptFeesHistoryList = 77;
        /// <summary>
        /// Defines rptFeesPendingList
        /// </summary>
        public const int rptFeesPendingList = 49;
        /// <summary>
        /// Defines rptFeesReceiptList
        /// </summary>
        public const int rptFeesReceiptList = 50;

        public const int rptHallticketList = 55;

        public const int rptHRList = 80;

        public const int rptIdcardList = 56;

        public const int rptInstallmentReceivableList = 63;
        /// <summary>
        /// Defines Report Leave Management List Id
        /// </summary>
        public const int rptLeaveManagementList = 105;

        public const int rptMaterialIssueList = 53;

        public const int rptParentCertificateList = 78;

        public const int rptPlacementList = 84;

        public const int rptSalaryDetailsList = 47;

        public const int rptSalesList = 104;

        public const int rptStaffAttendanceList = 82;

        public const int rptStaffPerformanceList = 87;

        public const int rptStudentAttendaceList = 59;

        public const int rptPendingBatchSchduleList = 79;

        public const int rptAnswersheetList = 85;

        public const int rptStudentStatusList = 108;
        /// <summary>
        /// Defines Books Issue List ID
        /// </summary>
        public const int rptBookIssueList = 113;

        public const int rptJobOpening = 126;

        public const int rptHardware = 127;

        public const int rptFeesCollectionFollowupList = 117;

        public const int rptTicketGenerationList = 130;
        #endregion

        public static int Theme_Id;

        #region "Utility Function"
        /// <summary>
        /// Returns true when another row already holds value in FieldName. When Id is "0" (add
        /// mode), any matching row counts. Otherwise the row whose IdField equals Id is left out,
        /// so re-saving a record unchanged does not flag itself. For example, editing Id "5" whose
        /// own row already holds "X" returns false unless some other row also holds "X". TableName,
        /// FieldName and IdField are placed into the SQL text as given and must be real
        /// identifiers; only value and Id are sent as parameters.
        /// </summary>
        public static bool IsDucplicateRecord(string TableName, string FieldName, string value, string IdField, string Id)
        {
            string qry = "";
            DataSet ds;
            // ADD MODE
            if (Id == "0")
                qry = "Select " + FieldName + " From " + TableName + " where " + FieldName + "=@value";
            else //EDIT MODE
                qry = "Select " + FieldName + " From " + TableName + " where " + FieldName + "=@value and " + IdField + "!=@Id";

            // Both parameters are supplied in both modes. In add mode the SQL text simply does not
            // reference @Id.
            ds = GetDataSetWithParameters(qry, new SqlParameter("@value", value), new SqlParameter("@Id", Id));
            // A null DataSet, a result with no tables or an empty first table all count as "no
            // duplicate".
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Works like IsDucplicateRecord but only compares rows of the current centre, with
        /// Centre_Id written into the SQL text as a number. While no centre is chosen (Centre_Id
        /// 0), only rows stored with Centre_Id 0 are compared.
        /// </summary>
        public static bool IsCentreDucplicateRecord(string TableName, string FieldName, string value, string IdField, string Id)
        {
            string qry = "";
            DataSet ds;
            // ADD MODE
            if (Id == "0")
                qry = "Select " + FieldName + " From " + TableName + " where " + FieldName + "=@value and Centre_Id=" + Centre_Id;
            else //EDIT MODE
                qry = "Select " + FieldName + " From " + TableName + " where " + FieldName + "=@value and " + IdField + "!=@Id and Centre_Id=" + Centre_Id;

            ds = GetDataSetWithParameters(qry, new SqlParameter("@value", value), new SqlParameter("@Id", Id));
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Function to populate 
        /// </summary>
        /// <param name="ctrCombo"> Combo name for showing as ComboBox </param>
        /// <param name="Query"> Query is the Select Query</param>
        public static void LoadCombo(ComboBox ctrCombo, string Query)
        {
            // The query must return at least two columns. Column 0 becomes the value and column 1
            // the displayed text. With fewer columns, Columns[1] throws and the error is shown in
            // a message box, not passed to the caller.
            try
            {
                // The data source is cleared first because WinForms does not allow Items to be
                // modified while a ComboBox is bound.
                ctrCombo.DataSource = null;
                ctrCombo.Items.Clear();
                ctrCombo.SelectedIndex = -1;
                DataSet ds = new DataSet();
                ds = GetDataSet(Query);
                ctrCombo.DataSource = ds.Tables[0];
                ctrCombo.DisplayMember = ds.Tables[0].Columns[1].ColumnName;
                ctrCombo.ValueMember = ds.Tables[0].Columns[0].ColumnName;
                // Binding selects the first row automatically, so the index is reset again after
                // binding to leave the combo with no selection.
                ctrCombo.SelectedIndex = -1;
                // DropDown style lets the user type. Together with SuggestAppend over ListItems,
                // typing suggests and completes from the bound display texts.
                ctrCombo.DropDownStyle = ComboBoxStyle.DropDown;
                ctrCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                ctrCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad query or a missing column, leaves the combo unbound
                // and only shows the message. Callers cannot detect it.
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "GARLELIA", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        #region " Encryption and Decryption Methods"
        /// <summary>
        /// Both EncryptTripleDES and DecryptTripleDES derive their key from this string. Changing
        /// it makes every value encrypted earlier undecryptable.
        /// </summary>
        static string key = "YOUR_ENCRYPTION_KEY";

        /// <summary>
        /// Converts the text to ASCII bytes, encrypts them with TripleDES under the MD5 hash of
        /// key, and returns Base64. With the default PKCS7 padding, the output grows in 8-byte
        /// blocks: a 5-character input gives 8 bytes, or 12 Base64 characters, and an 8-character
        /// input gives 16 bytes, or 24 characters. Characters outside ASCII become '?' before
        /// encryption and so cannot be recovered.
        /// </summary>
        public static string EncryptTripleDES(string plainText)
        {
            string cipherString = null;

            try
            {
                //
                // Get bytes for unencrypted string.
                //
                Byte[] clearTextBytes = System.Text.Encoding.ASCII.GetBytes(plainText);

                Byte[] hashedBytes = null;

                MD5CryptoServiceProvider MD5Hasher = new MD5CryptoServiceProvider();
                // MD5 yields 16 bytes, which TripleDES accepts as a two-key key.
                hashedBytes = MD5Hasher.ComputeHash(System.Text.Encoding.ASCII.GetBytes(key));
                MD5Hasher = null;

                //
                // Encrypt bytes using Triple DES encryption algo.
                //
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                des.Key = hashedBytes;
                // ECB uses no IV, so nothing beyond the key is needed to decrypt, and equal inputs
                // always give equal ciphertexts.
                des.Mode = System.Security.Cryptography.CipherMode.ECB;

                ICryptoTransform cTransform = des.CreateEncryptor();
                Byte[] encryptedBytes = cTransform.TransformFinalBlock(clearTextBytes, 0, clearTextBytes.Length);
                cipherString = Convert.ToBase64String(encryptedBytes);
            }
            catch (Exception Ex)
            {
                System.String strErrMsg = Ex.Message;
                // The bare throw passes the original exception to the caller with its stack
                // intact.
                throw;
            }
            return cipherString;
        }

        /// <summary>
        /// Reverses EncryptTripleDES. The input must be Base64 produced with the same key.
        /// Malformed Base64 or a wrong key or padding makes FromBase64String or TransformFinalBlock
        /// throw, and the exception is rethrown to the caller.
        /// </summary>
        public static string DecryptTripleDES(string encryptedString)
        {
            String clearString = null;
            Byte[] encryptedBytes = null;

            try
            {
                //
                // Get bytes of cipher string.
                //
                encryptedBytes = Convert.FromBase64String(encryptedString);

                Byte[] hashedBytes = null;

                MD5CryptoServiceProvider MD5Hasher = new MD5CryptoServiceProvider();
                hashedBytes = MD5Hasher.ComputeHash(System.Text.Encoding.ASCII.GetBytes(key));
                MD5Hasher = null;

                //
                // Decrypt cipher string using Triple DES encryption algo.
                //
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                des.Key = hashedBytes;
                des.Mode = System.Security.Cryptography.CipherMode.ECB;


                ICryptoTransform cTransform = des.CreateDecryptor();
                Byte[] decryptYourBytes = cTransform.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
                // ASCII decoding matches the ASCII encoding used when encrypting.
                clearString = System.Text.Encoding.ASCII.GetString(decryptYourBytes);
            }
            catch (Exception Ex)
            {
                System.String strErrMsg = Ex.Message;
                throw;
            }
            return clearString;
        }
        #endregion


        /// <summary>
        /// Installs focus highlighting on every TextBox, DateTimePicker and ComboBox under
        /// objPannel. Calling it twice for the same controls adds a second pair of handlers, so
        /// each focus change toggles twice and the colour no longer changes.
        /// </summary>
        public static void SetSelectedFocus(Control objPannel)
        {
            GetAllControls(objPannel);
        }
        private static void GetAllControls(Control container)
        {
            foreach (Control c in container.Controls)
            {
                // The recursion comes first so that controls nested in panels, group boxes and tab
                // pages are reached at any depth.
                GetAllControls(c);
                if ((c is TextBox) || (c is DateTimePicker) || (c is ComboBox))
                {
                    c.GotFocus += new EventHandler(ToggleHighlight);
                    c.LostFocus += new EventHandler(ToggleHighlight);
                }
            }
        }

        /// <summary>
        /// One handler serves both GotFocus and LostFocus. It flips between yellow and white, so it
        /// relies on the two events alternating. A control that starts with any other back colour
        /// turns yellow on focus and white when focus leaves, and its original colour is not
        /// restored.
        /// </summary>
        private static void ToggleHighlight(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;

            Color c = ctrl.BackColor;
            ctrl.BackColor = ((c == Color.Yellow) ? Color.White : Color.Yellow);
        }

        #endregion

        #region "UTILITY Functions to be used at No's of Places"

        /// <summary>
        /// Used to Export DataGrid Values into EXCEL
        /// </summary>
        /// <param name="dataGridView1">Datagrid Object Name</param>
        /// <param name="SheetName">Exceel sheet name</param>
        public static void ExportToExcel(DataGridView dataGridView1, string SheetName)
        {
            // Builds comma-separated text from the grid. The header holds the visible columns
            // except one named "Select", and each row holds the visible cells. The file is then
            // opened with Excel.
            StringBuilder sb = new StringBuilder();

            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                if (col.Name != "Select" && col.Visible == true)
                {
                    sb.Append(col.HeaderText + ',');
                }
            }
            // This drops the trailing comma after the last header. If no column qualifies, the
            // builder is empty and Remove is called with start -1, which throws before the try
            // block below.
            sb = sb.Remove(sb.Length - 1, 1);
            sb.AppendLine();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Visible == true)
                    {
                        // Commas inside a value become semicolons so the value cannot split into
                        // extra columns; for example, "a,b" is written as "a;b,". A null value
                        // gives an empty field.
                        sb.Append(cell.Value != null ? cell.Value.ToString().Replace(",", ";") + ',' : ",");
                    }
                }
                // Each row also ends with a comma, which is removed before the line break.
                sb = sb.Remove(sb.Length - 1, 1);
                sb.AppendLine();
            }
            string filename = "";
            try
            {
                // The file name comes from the sheet name with spaces turned into underscores; for
                // example, "Fees Pending" becomes Fees_Pending.csv. It is written relative to the
                // current working directory, and an existing file of that name is overwritten.
                filename = SheetName.Replace(' ', '_');
                File.WriteAllText(filename + ".csv", sb.ToString(), Encoding.UTF8);
                // Excel must be startable by the name EXCEL.exe, otherwise the general catch below
                // shows the error.
                Process.Start("EXCEL.exe", filename + ".csv");
            }
            catch (IOException)
            {
                // An IOException usually means the CSV from an earlier export is still open and
                // locked, so the user is asked to close it.
                UMessageBox.Show(filename + " file is aready open kindly close the opened file", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Export", UMessageBox.AnimateStyle.FadeIn);
            }
            catch (Exception ex)
            {
                UMessageBox.Show(ex.Message, UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Export", UMessageBox.AnimateStyle.FadeIn);
            }

        }

        /// <summary>
        /// Used to Check Report Export Permission
        /// </summary>
        /// <param name="ReportViewer1">Report Viewer Name</param>
        /// <param name="DocId">Report Form Id</param>
        public static void CheckExportPermission(ReportViewer ReportViewer1, int DocId)
        {
            // Finds the permission entry whose Document_ID equals DocId among all values in
            // userRoleList. SingleOrDefault throws if more than one entry has that id. When there
            // is no entry, the export button is hidden.
            vw_StartupRolePermision objRolePermission = userRoleList.Values.Cast<vw_StartupRolePermision>().Where(vw_StartupRolePermision => vw_StartupRolePermision.Document_ID == DocId).SingleOrDefault();
            // Comparing with == true also covers a permission that is not set, which hides the
            // button.
            if (objRolePermission != null && objRolePermission.Export_Permission == true)
            {
                ReportViewer1.ShowExportButton = true;
            }
            else
            {
                ReportViewer1.ShowExportButton = false;
            }
        }
        /// <summary>
        /// "Function to Get DataSet based on the SELECT Query passed"
        /// </summary>
        /// <param name="Query">Select Query passed</param>	
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(string Query)
        {
            // The adapter opens and closes its own connection during Fill. Each result set the
            // query returns becomes one table in the DataSet.
            string constring = Program.constring;
            DataSet dsSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, constring);
                da.Fill(dsSet);
            }
            catch (Exception Sqlex)
            {
                // If the exception has an inner exception, that inner exception is thrown in its
                // place; otherwise the caught exception is thrown again.
                if (Sqlex.InnerException != null)
                    throw Sqlex.InnerException;
                else
                    throw Sqlex;
            }
            return dsSet;
        }

        /// <summary>
        /// Works like GetDataSet but attaches the given parameters to the select command. A
        /// SqlParameter object can belong to only one command's collection, so callers must create
        /// new parameter objects for every call, as IsDucplicateRecord does.
        /// </summary>
        public static DataSet GetDataSetWithParameters(string Query, params SqlParameter[] parameters)
        {
            string constring = Program.constring;
            DataSet dsSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, constring);
                da.SelectCommand.Parameters.AddRange(parameters);
                da.Fill(dsSet);
            }
            catch (Exception Sqlex)
            {
                if (Sqlex.InnerException != null)
                    throw Sqlex.InnerException;
                else
                    throw Sqlex;
            }
            return dsSet;
        }

        /// <summary>
        /// "Generic Function used to DELETE the specified list of ID'S based on theirs TableName and field name"
        /// </summary>
        /// <param name="TableName">Table Name within the database</param>
        /// <param name="PrimaryKey">Field Name within the database</param>
        /// <param name="strIds">Ids for the records to be deleted</param>
        /// <returns>Returns Message with Success and failure count</returns>
        public static BulkDeleteResult ExecuteDeleteQuery(string TableName, string PrimaryKey, string strIds)
        {
            // Deletes each comma-separated id with its own statement on one open connection. A
            // failure on one id, such as a row still referenced elsewhere, is counted and the loop
            // continues. There is no transaction, so each successful delete stands on its own. An
            // empty strIds still produces one empty id, which is sent as a delete.
            string constring = Program.constring;
            string strMessage = "";
            try
            {
                int intSuccesscount = 0, intFailurecount = 0;

                SqlConnection objConnection = new SqlConnection(constring);
                SqlDataAdapter adp = new SqlDataAdapter();
                adp.DeleteCommand = objConnection.CreateCommand();

                // Split keeps the ids as text. Each id is passed as a parameter value, while
                // TableName and PrimaryKey go into the SQL text as given.
                string[] strIdArry = strIds.Split(',');
                objConnection.Open();
                BulkDeleteResult objBulkDeleteResult = new BulkDeleteResult();
                foreach (string strId in strIdArry)
                {
                    try
                    {
                        adp.DeleteCommand.CommandText = "Delete From " + TableName + " Where " + PrimaryKey + " = @Id";
                        // The same command object is reused for every id, so the previous @Id must
                        // be removed before it is added again.
                        adp.DeleteCommand.Parameters.Clear();
                        adp.DeleteCommand.Parameters.AddWithValue("@Id", strId);
                        adp.DeleteCommand.ExecuteNonQuery();
                        intSuccesscount = intSuccesscount + 1;
                    }
                    catch (Exception)
                    {
                        // Failed ids are collected with a trailing comma, which is trimmed after
                        // the loop.
                        objBulkDeleteResult.FailedIds = objBulkDeleteResult.FailedIds + strId + ",";
                        intFailurecount = intFailurecount + 1;
                    }
                }
                objConnection.Close();
                if (intSuccesscount > 0)
                {
                    // Example: ids "4,7,9" where only 7 fails give "2 Record(s) deleted
                    // successfully. 1 Record(s) cannot be deleted as they are used in other forms
                    // ." and FailedIds "7". Every failure is reported with this same reason,
                    // whatever caused it.
                    strMessage = intSuccesscount + " Record(s) deleted successfully. ";
                }
                if (intFailurecount > 0)
                {
                    strMessage = strMessage + intFailurecount + " Record(s) cannot be deleted as they are used in other forms .";
                }
                objBulkDeleteResult.Message = strMessage;
                // FailedIds stays null when nothing failed. This check keeps Substring from
                // running on null.
                if (objBulkDeleteResult.FailedIds != null)
                    objBulkDeleteResult.FailedIds = objBulkDeleteResult.FailedIds.Substring(0, objBulkDeleteResult.FailedIds.Length - 1);

                return objBulkDeleteResult;
            }
            catch (Exception Sqlex)
            {
                if (Sqlex.InnerException != null)
                    throw Sqlex.InnerException;
                else
                    throw Sqlex;
            }
        }

        /// <summary>
        /// "Function to Check whether Center is selected for the suser through Login.
        /// SuperUser logs in without specifying Centre]
        /// "
        /// </summary>
        /// <returns>False if Centre is not selected through login else returns True</returns>
        public static bool IsCenterSelected()
        {
            // Centre_Id 0 means no centre has been chosen yet. The selection dialog is shown
            // modally, and Centre_Id is read again after it closes, so the method returns false
            // only if it is still 0. Once a centre is set, later calls return true without showing
            // the dialog.
            if (Centre_Id == 0)
            {
                frmCenterSelection objfrmCenterSelection = new frmCenterSelection();
                objfrmCenterSelection.ShowDialog();
                if (Centre_Id == 0)
                    return false;
            }
            return true;
        }
        #endregion

        #region " Report Writer "

        /// <summary>
        /// Builds a DataTable from any sequence by reflection. The columns come from the public
        /// properties of the first element's runtime type, which allows anonymous types from LINQ
        /// queries. A null or empty sequence returns a table with no columns and no rows. For
        /// example, { Id = 1, Name = null } gives columns Id (int) and Name (string) and one row
        /// with 1 and DBNull. Later elements must have the same properties.
        /// </summary>
        public static DataTable LINQToDataTable<T>(IEnumerable<T> varlist)
        {
            DataTable dtReturn = new DataTable();

            // column names 
            PropertyInfo[] oProps = null;

            if (varlist == null) return dtReturn;

            foreach (T rec in varlist)
            {
                // Use reflection to get property names, to create table, Only first time, others will follow 
                if (oProps == null)
                {
                    oProps = ((Type)rec.GetType()).GetProperties();
                    foreach (PropertyInfo pi in oProps)
                    {
                        Type colType = pi.PropertyType;
                        // DataColumn does not accept Nullable<T> types, so a type such as int?
                        // becomes a column of int, and nulls are stored as DBNull instead.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                        == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }
                        dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
                    }
                }

                DataRow dr = dtReturn.NewRow();
                foreach (PropertyInfo pi in oProps)
                {
                    // DataRow cannot hold a C# null, so null property values are stored as
                    // DBNull.Value.
                    dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue
                    (rec, null);
                }
                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }
        /// <summary>
        /// Returns a copy of dtMain, leaving dtMain unchanged, with columnToAdd taken from
        /// dtSecond. Each main row takes its value from the first dtSecond row whose key prints the
        /// same, so keys 5 (int) and "5" match. Main rows without a match keep DBNull. If dtMain
        /// already has a column named columnToAdd, Columns.Add throws. The work grows with rows of
        /// dtMain times rows of dtSecond.
        /// </summary>
        public static DataTable MergeAll(DataTable dtMain, DataTable dtSecond, string primaryKeyColumn, string columnToAdd)
        {
            DataTable dtTemp = dtMain.Copy();
            dtTemp.Columns.Add(columnToAdd, dtSecond.Columns[columnToAdd].DataType);
            foreach (DataRow rowMain in dtTemp.Rows)
            {
                foreach (DataRow rowSecond in dtSecond.Rows)
                {
                    if (rowMain[primaryKeyColumn].ToString() == rowSecond[primaryKeyColumn].ToString())
                    {
                        rowMain[columnToAdd] = rowSecond[columnToAdd];
                        // Only the first matching row of dtSecond is used. Any later duplicates of
                        // the same key are ignored.
                        break;
                    }
                }
            }
            return dtTemp;
        }
        #endregion

        #region " Resize image for certificate "
        /// <summary>
        /// Draws the image onto a new bitmap of the target size. The caller owns the returned
        /// image, and the source image is not disposed.
        /// </summary>
        public static System.Drawing.Image ResizeImage(System.Drawing.Image image, System.Drawing.Size size, bool preserveAspectRatio = true)
        {
            int newWidth;
            int newHeight;
            if (preserveAspectRatio)
            {
                int originalWidth = image.Width;
                int originalHeight = image.Height;
                // Both scale factors are computed and the smaller one is used, so the result fits
                // inside size. For example, 400×200 into 100×100 gives 0.25 and 0.5, so the result
                // is 100×50. Smaller images are enlarged the same way.
                float percentWidth = (float)size.Width / (float)originalWidth;
                float percentHeight = (float)size.Height / (float)originalHeight;
                float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                // The casts truncate. A very thin image, such as 1000×1 into 10×10, gives a height
                // of 0, and the Bitmap constructor below then throws.
                newWidth = (int)(originalWidth * percent);
                newHeight = (int)(originalHeight * percent);
            }
            else
            {
                newWidth = size.Width;
                newHeight = size.Height;
            }
            System.Drawing.Image newImage = new Bitmap(newWidth, newHeight);
            using (System.Drawing.Graphics graphicsHandle = System.Drawing.Graphics.FromImage(newImage))
            {
                // Bicubic interpolation is used for the best quality when scaling up or down.
                graphicsHandle.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return newImage;
        }
        #endregion

        #region " SMS Configuration "

        /// <summary>
        /// Replaces SMSConfigTable with a new table keyed by each setting's Route as text. A
        /// duplicate Route makes Hashtable.Add throw, leaving the new table only partly filled.
        /// </summary>
        public static void SetSMSConfig(List<HOSetting> objHOSetting)
        {
            SMSConfigTable = new Hashtable();
            foreach (HOSetting objSetting in objHOSetting)
            {
                SMSConfigTable.Add(objSetting.Route.ToString(), objSetting);
            }
        }

        /// <summary>
        /// Route must be in the same text form that SetSMSConfig stored. An unknown route, or a
        /// call made before SetSMSConfig, returns an empty HOSetting instead of null.
        /// </summary>
        public static HOSetting GetSMSConfig(string Route)
        {
            if (SMSConfigTable.ContainsKey(Route))
                return (HOSetting)SMSConfigTable[Route];
            else
                return new HOSetting();
        }
        #endregion

        #region " HO SMS Configuration "

        /// <summary>
        /// Works like SetSMSConfig but fills the separate HOSMSConfigTable, with the same rule on
        /// duplicate routes.
        /// </summary>
        public static void SetHOSMSConfig(List<HOSetting> objHOSetting)
        {
            HOSMSConfigTable = new Hashtable();
            foreach (HOSetting objSetting in objHOSetting)
            {
                HOSMSConfigTable.Add(objSetting.Route.ToString(), objSetting);
            }
        }

        /// <summary>
        /// Returns an empty HOSetting for an unknown route, like GetSMSConfig, but reads only from
        /// HOSMSConfigTable.
        /// </summary>
        public static HOSetting GetHOSMSConfig(string Route)
        {
            if (HOSMSConfigTable.ContainsKey(Route))
                return (HOSetting)HOSMSConfigTable[Route];
            else
                return new HOSetting();
        }
        #endregion

        #region " Stored Procedures "

        public static void RunStoredProcParams(string strProcName, Hashtable objHT)
        {
            SqlConnection objConnection = null;
            SqlDataReader objReader = null;
            try
            {
                try
                {
                    string constring = AppConfiguration.constring;
                    objConnection = new SqlConnection(constring);
                    objConnection.Open();
                    SqlCommand cmd = new SqlCommand(strProcName, objConnection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    foreach (string strKey in objHT.Keys)
                    {
                        cmd.Parameters.Add(new SqlParameter(strKey, objHT[strKey]));
                    }
                    objReader = cmd.ExecuteReader();
                }
                catch (Exception ex)
                {
                    // As in GetDataSet, an inner exception is thrown in place of the outer one
                    // when present.
                    if (ex.InnerException != null)
                        throw ex.InnerException;
                    else
                        throw ex;
                }
            }
            finally
            {
                if (objConnection != null)
                    objConnection.Close();
                if (objReader != null)
                    objReader.Close();
            }
        }

        public static string RunStoredProcParams(string strProcName, SqlCommand cmd)
        {
            SqlConnection objConnection = null;
            SqlDataReader objReader = null;
            string strReturn;
            try
            {
                try
                {
                    string constring = Program.constring;
                    objConnection = new SqlConnection(constring);
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = strProcName;
                    objConnection.Open();
                    objReader = cmd.ExecuteReader();
                    // The reader is closed before reading "@return" because ADO.NET fills output
                    // and return parameters only after the reader is closed.
                    objReader.Close();
                    strReturn = cmd.Parameters["@return"].Value.ToString();
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                        throw ex.InnerException;
                    else
                        throw ex;
                }
            }
            finally
            {
                if (objConnection != null)
                    objConnection.Close();
                if (objReader != null)
                    objReader.Close();
            }
            return strReturn;
        }

        /// <summary>
        /// Like the overload above, it takes a caller-built command and overwrites its connection,
        /// type and text. Each result set of the procedure becomes one table in the returned
        /// DataSet, and the connection is closed in the finally block.
        /// </summary>
        public static DataSet RunStoredProcParamsDS(string strProcName, SqlCommand cmd)
        {
            SqlConnection objConnection = null;
            SqlDataAdapter da = null;
            DataSet dsReturn;
            try
            {
                try
                {
                    string constring = Program.constring;
                    objConnection = new SqlConnection(constring);
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = strProcName;
                    objConnection.Open();
                    da = new SqlDataAdapter(cmd);
                    DataSet dsSet = new DataSet();
                    da.Fill(dsSet);
                    dsReturn = dsSet;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                        throw ex.InnerException;
                    else
                        throw ex;
                }
            }
            finally
            {
                if (objConnection != null)
                    objConnection.Close();
            }
            return dsReturn;
        }
        #endregion

        public static int id = 0;
        public static int UserId = 0;
        public static string UserName = "";
        /// <summary>
        /// Centre_Id 0 means no centre is chosen. IsCenterSelected and IsCentreDucplicateRecord
        /// both read this value.
        /// </summary>
        public static int Centre_Id = 0;
        public static string Centre_Name = "";
        public static string Centre_FullName = "";
        public static int RoleId = 0;
        public static int CentreRoleId = 0;
        public static int EmployeeId = 0;
        public static string EmployeeName = "";

        public static int IsTaxApplicable = 1;

        public static string IsTaxMethod = "E";

        public static bool IsAdminUser = false;
        public static string Email = "";
        public static Hashtable htSearchHistory = new Hashtable();
        public static Image EmployeeImage =null;

        public static int AdminRole = 0;

        #region " Authorized Privileges "

        /// <summary>
        /// Every privilege starts false, so any check made before these are set denies the action.
        /// </summary>
        public static bool AllForm_BulkDelete = false;

        public static bool Admission_Delete = false;
        public static bool Admission_ChangeFeesAmount = false;
        public static bool Admission_ChangeCourseStatus = false;
        public static bool Admission_ChangeAdmissionCourse = false;
        public static bool Admission_InstallmentSetup = false;
        public static bool Admission_BackDated = false;

        public static bool Receipt_Delete = false;
        public static bool Receipt_BackDated = false;
        public static bool Receipt_InstallmentAdjustment = false;
        #endregion

        /// <summary>
        /// Until it is reassigned, this holds the local machine's date, with time of day zero, from
        /// when the class's static fields were first initialised.
        /// </summary>
        public static DateTime ServerDateTime = DateTime.Now.Date;

        /// <summary>
        /// The table starts empty, so GetSMSConfig returns a new HOSetting until SetSMSConfig
        /// replaces the table.
        /// </summary>
        public static Hashtable SMSConfigTable = new Hashtable();

        public static Hashtable HOSMSConfigTable = new Hashtable();

        public static int CurrenciesId = 0;
        public static string CurrencySymbol = "";

        public static bool IsAuditLogApplicable = true;

        // MDI holder
        public static MDIParent MDIParent = null;

        // SMS/EMAIL Send Types
        public static int NonAddmissionEnquiry = 1;
        /// <summary>
        /// Send-type codes run from 1 (NonAddmissionEnquiry above) to 8. They are static fields,
        /// not constants, so they can be reassigned and cannot be used as switch case labels.
        /// </summary>
        public static int ActiveStudent = 2;
        public static int XStudent = 3;
        public static int InstallmentDueAlert = 4;     
        public static int BatchEndAlert = 5;
        public static int EnquiryFollowup = 6;
        public static int InstallmentReceivableAlert = 7;
        public static int CentreStatastics = 8;
        

        // permission saved in this hashtable for a user
        public static Hashtable userRoleList = new Hashtable();

        // central user have the center filter list stored here
        public static string CentreFilterList = "";
        /// <summary>
        /// Like CentreFilterList, this starts as an empty string.
        /// </summary>
        public static string CentreShortNameFilterList = "";

        #region "Theme Colors"
        /// <summary>
        /// These are the theme defaults until a theme overwrites them. Colours are kept as colour
        /// names and font styles as text, not as Color or FontStyle values.
        /// </summary>
        public static string ThemeName = string.Empty;
        public static string HeaderColour = "Maroon";
        public static string TitleBackColour = "Maroon";
        public static string TitleForeColour = "White";
        public static double TitleFontSize = 8;
        public static string TitleFontStylye = "Bold";
        public static string TitleFont = "Verdana";
        public static string BodyColour = "BlanchedAlmond";
        public static string FooterColour = "Maroon";
        public static string FindBackColour = "Maroon";
        public static string FindForeColour = "White";
        public static double FindFontSize = 8;
        public static string FindFontStylye = "Bold";
        public static string FindFont = "Verdana";
        public static string DeleteBackColour = "Maroon";
        public static string DeleteForeColour = "White";
        public static double DeleteFontSize = 8;
        public static string DeleteFontStylye = "Bold";
        public static string DeleteFont = "Verdana";
        public static string RefreshBackColour = "Maroon";
        public static string RefreshForeColour = "White";
        public static double RefreshFontSize = 8;
        public static string RefreshFontStylye = "Bold";
        public static string RefreshFont = "Verdana";
        public static string SaveBackColour = "Maroon";
        public static string SaveForeColour = "White";
        public static double SaveFontSize = 8;
        public static string SaveFontStylye = "Bold";
        public static string SaveFont = "Verdana";
        public static string CloseBackColour = "Maroon";
        public static string CloseForeColour = "White";
        public static double CloseFontSize = 8;
        public static string CloseFontStylye = "Bold";
        public static string CloseFont = "Verdana";
        #endregion

        // The admission screen and its dialogs.
        /// <summary>
        /// Search lists and modules by name: Enquiry is the enquiry search list (11), FillEnurl the
        /// admission module that AutoSMSHelper is told about (12).
        /// </summary>
        public enum UTable
        {
            /// <summary>
            /// The values equal EnquiryList (11) and AddmissionList (12), so casting either member
            /// to int gives the same id as the matching constant.
            /// </summary>
            Enquiry = 11,
            FillEnurl = 12
        }

        // Batches, employees, class schedule, material, attendance, salary, leave, hardware.
        /// <summary>
        /// Names of the search lists opened by name (value = list id)
        /// </summary>
        public enum ListNames { BatchSchedule = BatchScheduleList }
        /// <summary>
        /// Comma-separated admission ids picked in frmBatchScheduleStudent; "" when none
        /// </summary>
        public static string Add_ID = "";
        /// <summary>
        /// Adds Qty (negative for an issue) to the material's StockSummary row, which starts from
        /// the material's opening balance; the caller's SubmitChanges writes it.
        /// </summary>
        public static void UpdateStockSummary(GARLELIADataContext objGARLELIADataContext, decimal MaterialId, decimal Qty)
        {
            // Looks up the material's single summary row. SingleOrDefault throws if the material
            // has more than one.
            StockSummary objStockSummary = objGARLELIADataContext.StockSummaries.SingleOrDefault(c => c.MaterialId == MaterialId);
            if (objStockSummary == null)
            {
                // A new summary starts from the material's opening balance, so opening 10 with Qty
                // -3 leaves 7. Single throws if no material has this id.
                objStockSummary = new StockSummary { MaterialId = MaterialId, Qty = objGARLELIADataContext.Materials.Single(c => c.Material_Id == MaterialId).Opening_balance };
                objGARLELIADataContext.StockSummaries.InsertOnSubmit(objStockSummary);
            }
            // The change is only made in the data context. It reaches the database when the caller
            // submits, together with the update stamp set below.
            objStockSummary.Qty = objStockSummary.Qty + Qty;
            objStockSummary.LastUpdated_By = UserId;
            objStockSummary.Last_Updated_Date = DateTime.Now;
        }

        // Centre, accounting, vendor, voucher, other income.
        /// <summary>State of the working centre; the centre screen selects it for a new centre.</summary>
        public static decimal StateId = 0;

        // Examination, library, feedback, tickets, placement.
        /// <summary>The Find list of frmJobOpening (list 123, Utility.JobOpening, is frmCourseSubjectMatrix's; 126 is the Job Opening report's document).</summary>
        public const int JobOpeningList = 126;

        // The report screens.
        // The font the letter reports (bonafide certificate) render in: the centre's FontFamily.
        public static string FontFamily = "";

    }

    /// <summary>
    /// A Helper that will return back message with faile to delete Ids 
    /// </summary>
    public class BulkDeleteResult
    {
        private string strMessage;
        /// <summary>
        /// This stays null until the first failed id is appended. ExecuteDeleteQuery relies on null
        /// to mean that nothing failed.
        /// </summary>
        private string strFailedIds;
        /// <summary>
        /// Defines the Delete Result Message to be Captured
        /// </summary>
        public string Message
        {
            get { return (strMessage); }
            set { strMessage = value; }
        }
        /// <summary>
        /// Defines the Failed Records to be Captured
        /// </summary>
        public string FailedIds
        {
            get { return (strFailedIds); }
            set { strFailedIds = value; }
        }
    }
}
