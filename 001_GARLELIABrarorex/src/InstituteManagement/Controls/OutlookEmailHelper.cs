/*
 * Collects e-mail addresses for the records selected on a form and opens a new Outlook message
 * addressed to them. The constructor stores the form's DataTable, a screen code and the index of
 * the column that holds each row's key. SendEmail() checks that rows exist and then runs
 * SMSSendingProccess. That method picks a SQL prefix by screen code, appends each row's numeric
 * key, queries the database once per row, and joins the addresses it finds into a comma-separated
 * list. SendEmail(string) then shows an unsent Outlook mail item addressed to that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Net.Mail;
using System.Collections;
using Message;
using GARLELIA.Brarorex;

namespace InstituteManagement.Controls
{
    public class OutlookEmailHelper
    {
        //Send Outlook Email to Selected Email Id
        string strEnquiry = "Select Student_Name,E_Mail,SMS='SMS' From Enquiry Where Enq_Id=";
        /// <summary>
        /// Each query prefix ends in '=' so that SMSSendingProccess can append a parsed numeric id.
        /// Each selects the name first and the e-mail address second, which is why column 1 of a
        /// result is read as the address.
        /// </summary>
        string strAdmission = "Select Addmission.Student_Name,E_Mail,SMS='SMS' From Enquiry INNER JOIN Addmission ON Addmission.Enq_Id= Enquiry.Enq_Id and Addmission.Add_Id=";
        string strReceipt = "Select Addmission.Student_Name,E_Mail,SMS='SMS' From Enquiry INNER JOIN Addmission ON Addmission.Enq_Id= Enquiry.Enq_Id INNER JOIN Receipt ON Receipt.Add_Id=Addmission.Add_Id and Receipt.Receipt_No=";
        string strHallTicket = "Select Addmission.Student_Name,E_Mail,SMS='SMS' From Enquiry INNER JOIN Addmission ON Addmission.Enq_Id= Enquiry.Enq_Id INNER JOIN HallTicket ON HallTicket.Add_Id=Addmission.Add_Id and HallTicket.Hall_Ticket_Id=";
        string strMaterialIssue = "Select Addmission.Student_Name,E_Mail,SMS='SMS' From Enquiry INNER JOIN Addmission ON Addmission.Enq_Id= Enquiry.Enq_Id INNER JOIN MaterialIssue ON MaterialIssue.Add_Id=Addmission.Add_Id and MaterialIssue.Material_Issue_Id=";
        string strEmployee = "Select Name,EMail,SMS='SMS' From Employee where Emp_Id=";
        
        #region "Variables"

        /// <summary>
        /// Screen code compared against the SelectedFrom values to choose which query prefix
        /// applies.
        /// </summary>
        private int DocIdFromFrms;

        public int DocumentId
        {
            get { return DocIdFromFrms; }
            set { DocIdFromFrms = value; }
        }

        /// <summary>
        /// Column position in DT from which each row's record id is read.
        /// </summary>
        private int IdIndexFromFrms;

        public int IdIndex
        {
            get { return IdIndexFromFrms; }
            set { IdIndexFromFrms = value; }
        }

        /// <summary>
        /// Rows chosen on the calling form; each row contributes at most one address.
        /// </summary>
        private DataTable DataTabFromFrms;

        public DataTable DT
        {
            get { return DataTabFromFrms; }
            set { DataTabFromFrms = value; }
        }

        #endregion

        public OutlookEmailHelper(DataTable dt, int iDocId, int IDIndex)
        {
            this.DocumentId = iDocId;
            this.IdIndex = IDIndex;
            this.DT = dt;
        }

        public void SendEmail()
        {
            // A null or empty table stops here with a message, so the per-row loop only runs when
            // there is at least one row.
            if(DT != null && DT.Rows.Count > 0)
            {
                SMSSendingProccess();
            }
            else
            {
                UMessageBox.Show("No Record Found to send Email.", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Outlook Email", UMessageBox.AnimateStyle.FadeIn);
            }
        }

        protected void SMSSendingProccess()
        {
            #region Getting SQL Query to basedon Screen
            string strSqlQuery = "";
            // Several HR screens share the employee query, and several CRM screens share the
            // enquiry query. Any code not listed falls to the admission query.
            switch (DocumentId)
            {
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.EnquiryInformation:
                    strSqlQuery = strEnquiry.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.Receipt:
                    strSqlQuery =  strReceipt.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.HallTickets:
                    strSqlQuery = strHallTicket.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.MaterialIssue:
                    strSqlQuery =  strMaterialIssue.ToString();
                    break;
                #region "HR - Related"
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.EmployeeInformation:
                    strSqlQuery =  strEmployee.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.EmployeeAttendance:
                    strSqlQuery =  strEmployee.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.StaffAttendance:
                    strSqlQuery =  strEmployee.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.EmployeeSalarypayment:
                    strSqlQuery =  strEmployee.ToString();
                    break;
                #endregion
                #region "CRM- Related"
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.CRM_LeadGeneration:
                    strSqlQuery =  strEnquiry.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.CRM_ProspectActivityManagement:
                    strSqlQuery =  strEnquiry.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.CRM_OpporTunityManagement:
                    strSqlQuery =  strEnquiry.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.CRM_CollectionManagement:
                    strSqlQuery =  strEnquiry.ToString();
                    break;
                case (int)GARLELIA.Brarorex.SMS.SelectedFrom.CRM_EmailManager:
                    strSqlQuery =  strEnquiry.ToString();
                    break;
                #endregion
                default:
                    strSqlQuery =  strAdmission.ToString();
                    break;
            }
            #endregion

            DataTable EmailTable = new DataTable();
            // EmailTable now refers to the same DT instance, so the loop reads the form's own
            // rows.
            EmailTable = DT;
            int AppType = 0;
            int s = 0;
            StringBuilder sbStout = new StringBuilder();
            string sSendToMobileNos = "";
            ArrayList sendToDuplicates = new ArrayList();
            foreach (DataRow dr1 in EmailTable.Rows)
            {
                long selectedId;
                // Blank or non-numeric key cells are skipped. For example, "  42 " trims to 42 and
                // produces a query ending in "Enq_Id=42".
                if (!long.TryParse(Convert.ToString(dr1[this.IdIndex]).Trim(), out selectedId))
                {
                    continue;
                }
                string strIndividualMessageQuery = strSqlQuery + selectedId;
                // One database round trip is made per selected row.
                DataSet dtsSingle = Utility.GetDataSet(strIndividualMessageQuery);
                if (dtsSingle != null && dtsSingle.Tables.Count > 0 && dtsSingle.Tables[0].Rows.Count > 0)
                {
                    // Only the first row of each result is used, even if the join returns more.
                    if (!sendToDuplicates.Contains(dtsSingle.Tables[0].Rows[0][1].ToString()))
                    {
                        // Records with an empty address add nothing to the list.
                        if (dtsSingle.Tables[0].Rows[0][1].ToString() != "")
                        {
                            // The address is added only if it does not already appear in the
                            // joined text, so a record selected twice yields one recipient.
                            if (!sbStout.ToString().Contains(dtsSingle.Tables[0].Rows[0][1].ToString()))
                            {
                                sbStout.Append(dtsSingle.Tables[0].Rows[0][1].ToString() + ",");
                            }
                        }
                    }
                }

            }
            // If no address was collected, sSendToMobileNos stays empty, and SendEmail(string)
            // reports that no address was found.
            if (!string.IsNullOrEmpty(sbStout.ToString()))
            {
                sSendToMobileNos = sbStout.ToString().Trim().Remove((sbStout.ToString().Length - 1), 1);
            }
            SendEmail(sSendToMobileNos);
        }

        /// <summary>
        /// Can also be called directly with a ready comma-separated address list. An empty or null
        /// list shows a message instead of opening Outlook.
        /// </summary>
        public void SendEmail(string Emailids)
        {
            string toVal = Emailids;
            if (!string.IsNullOrEmpty(toVal))
            {
                Outlook.Application objApp = new Outlook.ApplicationClass();
                Outlook.NameSpace objNS = objApp.GetNamespace("MAPI");
                Outlook.MAPIFolder objFolder = objNS.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
                Outlook.MailItem objMsg = (Outlook.MailItem)objApp.CreateItem(Outlook.OlItemType.olMailItem);

                Outlook.Application outlookApp = new Outlook.ApplicationClass();
                objApp.CreateObject("Outlook.Application");
                // This item, created from objApp, is the one that is addressed and shown.
                Outlook.MailItem eMail = (Outlook.MailItem)objApp.CreateItem(Outlook.OlItemType.olMailItem);
                // The whole comma-separated list goes into the To field, and Outlook resolves each
                // entry.
                eMail.To = toVal;
                eMail.Subject = "";
                eMail.Body = "";
                // Opens the message in an Outlook window with an empty subject and body, so the
                // user completes and sends it.
                eMail.Display(new object());
            }
            else
            {
                // Reached when the selected records produced no address or the caller passed none.
                UMessageBox.Show("No Email Id found !", UMessageBox.Buttons.OK, UMessageBox.Icon.Info, "Outlook Email", UMessageBox.AnimateStyle.FadeIn);
            }
        }
    }
}
