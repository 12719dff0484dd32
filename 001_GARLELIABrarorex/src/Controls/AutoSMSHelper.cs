using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using GARLELIA.Brarorex.Data;

namespace GARLELIA.Brarorex.Controls
{
    /// <summary>
    /// Sends the automatic SMS of a trigger point: the screen (COMAlertSetting, by its Document_ID)
    /// and the event (COMAlertConfiguration.EventId) pick the configured text, the centre's own
    /// configuration before the general one (Centre_Id NULL). #Column# in the text is replaced by
    /// that column of the record, read from the setting's Document_View by its Id column. The
    /// message goes to the student's mobile (Mob) when SendToStudent is set, or, for the copy to
    /// others, to OtherNumber when SentToOther is set. It is posted to the SMS gateway (GatewayUrl)
    /// with the HOSettings login of the configuration's route.
    /// </summary>
    public class AutoSMSHelper
    {
        /// <summary>
        /// The events a message is sent on (table Events). Admission is the deletion of an
        /// admission: its message is only prepared by the constructor, while the record still
        /// exists, and goes out through SMSDeleteSendingProccess after the delete.
        /// </summary>
        public enum TriggerPoint
        {
            Insertion = 1,
            Updation = 2,
            Admission = 3
        }

        #region Variables

        /// <summary>
        /// The SMS gateway's address: App.config appSetting SmsGatewayUrl.
        /// </summary>
        public static string GatewayUrl = ConfigurationManager.AppSettings["SmsGatewayUrl"];

        private COMAlertConfiguration objConfiguration = null;
        private DataRow drRecord = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Sends the message of event EventId of screen DocumentId for the record RecordId at
        /// once: to the student (IsOther false) or to the other numbers (IsOther true).
        /// </summary>
        public AutoSMSHelper(int DocumentId, int EventId, int RecordId, bool IsOther)
            : this(DocumentId, EventId, RecordId, IsOther, EventId == (int)TriggerPoint.Admission)
        {
        }

        /// <summary>
        /// IsDelete only prepares the message (read while the record exists); it is sent later by
        /// SMSDeleteSendingProccess.
        /// </summary>
        public AutoSMSHelper(int DocumentId, int EventId, int RecordId, bool IsOther, bool IsDelete)
        {
            using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
            {
                COMAlertSetting objSetting = objGARLELIADataContext.COMAlertSettings.Where(c => c.Document_ID == DocumentId).FirstOrDefault();
                if (objSetting == null)
                    return;
                objConfiguration = objGARLELIADataContext.COMAlertConfigurations
                    .Where(c => c.SMSSettingId == objSetting.SMSSettingId && c.EventId == EventId && (c.Centre_Id == Utility.Centre_Id || c.Centre_Id == null))
                    .ToList().OrderBy(c => c.Centre_Id == null).FirstOrDefault();
                if (objConfiguration == null)
                    return;
                drRecord = GetRecord(objSetting, RecordId);
            }
            if (!IsDelete)
                SMSDeleteSendingProccess(IsOther);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends the prepared message: to the other numbers (IsOther true) or to the student.
        /// </summary>
        public void SMSDeleteSendingProccess(bool IsOther)
        {
            if (objConfiguration == null || drRecord == null)
                return;
            string strText;
            List<string> lstNumbers = new List<string>();
            if (IsOther)
            {
                if (objConfiguration.SentToOther != true || string.IsNullOrEmpty(objConfiguration.OtherNumber))
                    return;
                strText = objConfiguration.ReportSMSConfiguration;
                lstNumbers.AddRange(objConfiguration.OtherNumber.Split(','));
            }
            else
            {
                if (objConfiguration.SendToStudent != true || !drRecord.Table.Columns.Contains("Mob"))
                    return;
                strText = objConfiguration.StudentSMSConfiguration;
                lstNumbers.Add(Convert.ToString(drRecord["Mob"]));
            }
            if (string.IsNullOrEmpty(strText))
                return;
            strText = FillTemplate(strText, drRecord);
            HOSetting objHOSetting = GetSMSSetting(objConfiguration.Route);
            foreach (string strNumber in lstNumbers.Where(n => n.Trim() != ""))
                SendSMS(objHOSetting, objConfiguration.SenderId, strNumber.Trim(), strText);
        }

        /// <summary>
        /// The record's row of the setting's Document_View, read by its Id column (frmSMS fills its
        /// templates from it too); null without a view or such a row.
        /// </summary>
        public static DataRow GetRecord(COMAlertSetting objSetting, long RecordId)
        {
            if (objSetting == null || string.IsNullOrEmpty(objSetting.Document_View))
                return null;
            DataTable dt = Utility.GetDataSetWithParameters("SELECT * FROM dbo." + objSetting.Document_View + " WHERE Id = @Id", new SqlParameter("@Id", RecordId)).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// The text with each #Column# replaced by that column's value in the row (frmSMS fills
        /// its templates this way too).
        /// </summary>
        public static string FillTemplate(string Text, DataRow drRecord)
        {
            foreach (DataColumn col in drRecord.Table.Columns)
                Text = Text.Replace("#" + col.ColumnName + "#", Convert.ToString(drRecord[col]));
            return Text;
        }

        /// <summary>
        /// The gateway login of a route: the working centre's HOSettings row, else the head
        /// office's (Centre_Id NULL). Both lists are read once into Utility's SMS configuration.
        /// </summary>
        public static HOSetting GetSMSSetting(string Route)
        {
            if (Utility.SMSConfigTable.Count == 0 || Utility.HOSMSConfigTable.Count == 0)
            {
                using (GARLELIADataContext objGARLELIADataContext = new GARLELIADataContext())
                {
                    Utility.SetSMSConfig(objGARLELIADataContext.HOSettings.Where(c => c.Centre_Id == Utility.Centre_Id).ToList());
                    Utility.SetHOSMSConfig(objGARLELIADataContext.HOSettings.Where(c => c.Centre_Id == null).ToList());
                }
            }
            HOSetting objHOSetting = Utility.GetSMSConfig(Route ?? "");
            return objHOSetting.Username != null ? objHOSetting : Utility.GetHOSMSConfig(Route ?? "");
        }

        /// <summary>
        /// Posts one message to the SMS gateway and returns its answer.
        /// </summary>
        public static string SendSMS(HOSetting objHOSetting, string SenderId, string MobileNo, string Text)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add("user", objHOSetting.Username);
            values.Add("password", objHOSetting.Password);
            values.Add("siteid", objHOSetting.SiteId);
            values.Add("authkey", objHOSetting.AuthKey);
            values.Add("route", Convert.ToString(objHOSetting.Route));
            values.Add("sender", SenderId);
            values.Add("mobile", MobileNo);
            values.Add("message", Text);
            using (WebClient client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(GatewayUrl, values));
            }
        }

        #endregion
    }
}
