namespace GARLELIA.Brarorex.Reports
{
    /// <summary>
    /// Reports > Summary Reports (Tags 89 to 92): per centre, the enquiries (89), the admissions and
    /// their fees (90), the fees received (91) or all of them (92) in the chosen dates (vw_rptSummary).
    /// </summary>
    public class frmSummaryReport : TViewReport
    {
        public frmSummaryReport(int DocId)
            : base(DocId, DocId == 89 ? "Enquiry Summary Report" : DocId == 90 ? "Admission Summary Report" : DocId == 91 ? "Fees Summary Report" : "All In One Summary Report",
                   "vw_rptSummary", "SummaryDate", 0)
        {
            if (DocId == 89)
                Columns = "Short_Name, SUM(Enquiries) AS Enquiries";
            else if (DocId == 90)
                Columns = "Short_Name, SUM(Admissions) AS Admissions, SUM(AdmissionFees) AS AdmissionFees";
            else if (DocId == 91)
                Columns = "Short_Name, SUM(FeesReceived) AS FeesReceived";
            else
                Columns = "Short_Name, SUM(Enquiries) AS Enquiries, SUM(Admissions) AS Admissions, SUM(AdmissionFees) AS AdmissionFees, SUM(FeesReceived) AS FeesReceived";
            GroupBy = "GROUP BY Short_Name ORDER BY Short_Name";
        }
    }
}
