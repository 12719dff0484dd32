-- GARLELIA database: the views the programs read (raw SQL in the forms and reports, and the views mapped in LINQ to SQL).
-- Each view carries the columns its readers use; it is built from the tables by the meaning of its name and its screens.

-- Permissions of a role on each document (menu Tag / Utility list id); the login loads the rows of the user's role
-- into Utility.userRoleList. Flags are never NULL (the entity reads them as bool).
CREATE VIEW [dbo].[vw_StartupRolePermision]
AS
SELECT rp.RoleId, d.Document_ID, d.Document_Type_ID, d.DocumentTable, d.ParentID,
       CAST(ISNULL(rp.Add_Permission, 0) AS BIT) AS Add_Permission,
       CAST(ISNULL(rp.Edit_Permission, 0) AS BIT) AS Edit_Permission,
       CAST(ISNULL(rp.Delete_Permission, 0) AS BIT) AS Delete_Permission,
       CAST(ISNULL(rp.ViewOwn_Permission, 0) AS BIT) AS ViewOwn_Permission,
       CAST(ISNULL(rp.ViewAll_Permission, 0) AS BIT) AS ViewAll_Permission,
       CAST(ISNULL(rp.Export_Permission, 0) AS BIT) AS Export_Permission,
       CAST(ISNULL(rp.SMS_Permission, 0) AS BIT) AS SMS_Permission,
       CAST(ISNULL(rp.Email_Permission, 0) AS BIT) AS Email_Permission
FROM dbo.RolePermission rp
INNER JOIN dbo.Documents d ON d.Document_ID = rp.Document_ID
GO

-- Documents each centre role may open (mapped as dbo.vw_CentreRolePermissionSettings).
CREATE VIEW [dbo].[vw_CentreRolePermissionSettings]
AS
SELECT crp.CentreRoleId, cr.CentreRoleName, crp.Document_ID, d.Document_Type_ID, d.DocumentTable, d.ParentID
FROM dbo.CentreRolePermission crp
INNER JOIN dbo.CentreRole cr ON cr.CentreRoleId = crp.CentreRoleId
INNER JOIN dbo.Documents d ON d.Document_ID = crp.Document_ID
GO

-- Books on the shelf: stock quantity, copies issued and copies returned per book.
CREATE VIEW [dbo].[vw_BooksAvalibleQty]
AS
SELECT b.Book_Id, b.Qty,
       CONVERT(NVARCHAR(30), (SELECT MAX(bid.ExpiryDate) FROM dbo.Books_Issue_Details bid WHERE bid.Book_Id = b.Book_Id), 106) AS ExpiryDate,
       CAST((SELECT COUNT(*) FROM dbo.Books_Issue_Details bid WHERE bid.Book_Id = b.Book_Id) AS INT) AS IssueQty,
       CAST((SELECT COUNT(*) FROM dbo.Book_Return_Details brd WHERE brd.Book_Id = b.Book_Id) AS INT) AS ReturnQty
FROM dbo.Books b
GO

-- Installments with their student, course, batch and receipt.
CREATE VIEW [dbo].[vw_rptInstallment]
AS
SELECT i.InstallmentId, i.InstallmentNo, i.InstallmentDueDate, i.Amount, a.Add_Id, a.Student_Name, a.IdCardNo,
       a.Status AS AdmissionStatus, e.Mob, e.E_Mail, a.Invoice_No,
       CAST((SELECT TOP 1 bt.BatchTime FROM dbo.Addmission_Course ac INNER JOIN dbo.Batch_Schedule_Details bsd ON bsd.Add_Details_Id = ac.Add_Details_Id
          INNER JOIN dbo.Batch_Schedule bs ON bs.Batch_Schedule_ID = bsd.Batch_Schedule_ID INNER JOIN dbo.Batches bt ON bt.Batch_Id = bs.Batch_Id
          WHERE ac.Add_ID = a.Add_Id ORDER BY bsd.Batch_Schedule_Detail_ID DESC) AS VARCHAR(50)) AS BatchTime,
       CAST((SELECT TOP 1 c.Course_Short_Name FROM dbo.Addmission_Course ac INNER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
          WHERE ac.Add_ID = a.Add_Id ORDER BY ac.Add_Details_Id) AS CHAR(10)) AS Course_Short_Name,
       CAST((SELECT TOP 1 bs.BatchName FROM dbo.Addmission_Course ac INNER JOIN dbo.Batch_Schedule_Details bsd ON bsd.Add_Details_Id = ac.Add_Details_Id
          INNER JOIN dbo.Batch_Schedule bs ON bs.Batch_Schedule_ID = bsd.Batch_Schedule_ID
          WHERE ac.Add_ID = a.Add_Id ORDER BY bsd.Batch_Schedule_Detail_ID DESC) AS VARCHAR(50)) AS BatchName,
       a.Add_Date, a.Addmission_Taken_By AS Emp_Id, a.Centre_Id, ce.Name AS CentreName, ce.Short_Name,
       CAST((SELECT MAX(r.Receipt_No) FROM dbo.Receipt r WHERE r.InstallmentId = i.InstallmentId) AS DECIMAL(18,0)) AS Receipt_No,
       CAST((SELECT TOP 1 bsd.Batch_Schedule_ID FROM dbo.Addmission_Course ac INNER JOIN dbo.Batch_Schedule_Details bsd ON bsd.Add_Details_Id = ac.Add_Details_Id
          WHERE ac.Add_ID = a.Add_Id ORDER BY bsd.Batch_Schedule_Detail_ID DESC) AS DECIMAL(18,0)) AS Batch_Schedule_ID,
       a.Status, e.Aadhaar_Card_No, emp.Name AS EmployeeName
FROM dbo.Installment i
INNER JOIN dbo.Addmission a ON a.Add_Id = i.Add_Id
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
INNER JOIN dbo.Centre ce ON ce.Centre_Id = a.Centre_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = a.Addmission_Taken_By
GO

-- Every installment of an admission (invoice report).
CREATE VIEW [dbo].[vw_rptInstallmentAll]
AS
SELECT i.InstallmentId, i.Add_Id AS Add_ID, i.InstallmentNo,
       CASE WHEN i.InstallmentNo = 0 THEN 'D.P.' ELSE CONVERT(VARCHAR(10), i.InstallmentNo) END AS Installment,
       i.InstallmentDueDate, i.Amount, i.Balance,
       CAST((SELECT MAX(r.Receipt_No) FROM dbo.Receipt r WHERE r.InstallmentId = i.InstallmentId) AS DECIMAL(18,0)) AS Receipt_No
FROM dbo.Installment i
GO

-- The courses of an admission.
CREATE VIEW [dbo].[vw_AddmissionCourse]
AS
SELECT ac.Add_Details_Id, ac.Add_ID AS Add_Id, ac.Course_ID, c.CourseName, c.Course_Short_Name, c.Duration, c.Govt,
       ac.Course_Fees, ac.Royalty, a.Student_Name, a.IdCardNo, a.Invoice_No, a.Centre_Id
FROM dbo.Addmission_Course ac
INNER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
INNER JOIN dbo.Addmission a ON a.Add_Id = ac.Add_ID
GO

-- Invoice header: the admission, its student, its centre.
CREATE VIEW [dbo].[vw_Invoice]
AS
SELECT a.Add_Id, a.Invoice_No, a.IdCardNo, a.Add_Date, a.Student_Name, a.Net_Fees, a.ExTaxAmount, a.Net_Fees - ISNULL(a.ExTaxAmount, 0) AS TaxAmount,
       a.TaxApply, a.TaxMethod, a.NoOfInstallment, a.Royalty, a.Status, a.Centre_Id,
       e.Address, e.Mob, e.E_Mail, e.Birth_Date, e.FatherName, e.Aadhaar_Card_No,
       ce.Name AS CentreName, ce.Short_Name, ce.Address AS CentreAddress, ce.Logo, ce.ServiceTaxNo, ce.AdmissionTNC,
       emp.Name AS EmployeeName
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
INNER JOIN dbo.Centre ce ON ce.Centre_Id = a.Centre_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = a.Addmission_Taken_By
GO

-- Taxes charged on an admission.
CREATE VIEW [dbo].[vw_TaxBreakup]
AS
SELECT tb.TaxBreakUpId, tb.Add_Id, tb.Tax_Id, t.TaxName, tb.TaxRate, tb.Amount, tb.Calculate_On
FROM dbo.TaxBreakUp tb
INNER JOIN dbo.Tax t ON t.Tax_Id = tb.Tax_Id
GO

-- Fees charged on an admission.
CREATE VIEW [dbo].[vw_FeesBreakup]
AS
SELECT fb.Fees_BreakUp_ID, fb.Add_Id, fb.Fees_Id, f.Fees_Name, fb.Amount, fb.Discount, fb.CashDis, fb.NetAmount, fb.Tax_NotApplicable
FROM dbo.FeesBreakUp fb
INNER JOIN dbo.Fees f ON f.Fees_Id = fb.Fees_Id
GO

-- Receipt header (receipt report).
CREATE VIEW [dbo].[vw_rptReceipt]
AS
SELECT r.Receipt_No, r.Receipt_Id, r.Receipt_Date, r.Add_Id, r.Amount, r.ExTaxAmount, r.Amount - ISNULL(r.ExTaxAmount, 0) AS TaxAmount,
       r.Payment_Mode, r.Cheque_No, r.Bank_Name, r.Cheque_Date, r.InstallmentId, r.Centre_Id,
       a.Student_Name, a.IdCardNo, a.Invoice_No, a.Add_Date, a.Net_Fees,
       e.Address, e.Mob, e.E_Mail,
       ce.Name AS CentreName, ce.Short_Name, ce.Address AS CentreAddress, ce.Logo, ce.ServiceTaxNo, ce.ReceiptTNC,
       emp.Name AS Received_By
FROM dbo.Receipt r
INNER JOIN dbo.Addmission a ON a.Add_Id = r.Add_Id
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
INNER JOIN dbo.Centre ce ON ce.Centre_Id = r.Centre_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = r.Received_By
GO

-- Fee heads paid by a receipt.
CREATE VIEW [dbo].[vw_rptReceiptDetails]
AS
SELECT fr.Fees_Receipt_Id, fr.Receipt_No, fr.Receipt_Date, fr.Fees_Id, f.Fees_Name, fr.Fees_BreakUp_Id, fr.Amount
FROM dbo.Fees_Receipt fr
INNER JOIN dbo.Fees f ON f.Fees_Id = fr.Fees_Id
GO

-- Taxes paid by a receipt (Tax_Receipt.Receipt_Id holds the receipt's Receipt_No).
CREATE VIEW [dbo].[vw_rptTaxReceipt]
AS
SELECT tr.TaxReceipt_Id, tr.Receipt_Id, tr.Tax_Id, t.TaxName, tr.TaxRate, tr.Amount, tr.Calculate_On
FROM dbo.Tax_Receipt tr
INNER JOIN dbo.Tax t ON t.Tax_Id = tr.Tax_Id
GO

-- Every receipt of an admission.
CREATE VIEW [dbo].[vw_FeesHistory]
AS
SELECT r.Add_Id, r.Receipt_No, r.Receipt_Id, r.Receipt_Date, r.Amount, r.ExTaxAmount, r.Payment_Mode, r.Cheque_No, r.Bank_Name
FROM dbo.Receipt r
GO

-- Payment voucher (voucher report).
CREATE VIEW [dbo].[vw_rptVoucher]
AS
SELECT v.Voucher_Id, v.VoucherNo, v.Voucher_Date, v.Voucher_Amt, v.Voucher_TaxAmount, v.Pay_Mode, v.Bank_Name, v.Chq_No, v.Chq_Date, v.Narretion,
       v.Centre_Id, v.Account_Id, ac.Account_Name, v.Emp_Id, emp.Name AS EmployeeName, v.Vendor_Id, vd.Name AS Vendor_Name,
       v.VendorBillNo, v.VendorBillDate, v.VendorBillAmount, ce.Name AS CentreName, ce.Short_Name, ce.Address AS CentreAddress, ce.Logo
FROM dbo.Voucher v
INNER JOIN dbo.Centre ce ON ce.Centre_Id = v.Centre_Id
LEFT OUTER JOIN dbo.Account ac ON ac.Account_Id = v.Account_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = v.Emp_Id
LEFT OUTER JOIN dbo.Vendor vd ON vd.Vendor_Id = v.Vendor_Id
GO

-- Enquiry form (enquiry report).
CREATE VIEW [dbo].[vw_rptEnquiry_Details]
AS
SELECT e.Enq_Id, e.Centre_Id, e.Enq_Date, e.Student_Name, e.Birth_Date, e.Gender, e.Marital, e.Address, e.Res_Tel, e.Off_Tel, e.Mob, e.Zip,
       e.E_Mail, ed.EduName, e.University, e.IT_Knowledge, e.Total_Fees, e.Preferd_Batch_Time, s.SourceName, emp.Name AS EmployeeName,
       e.Remark, e.MotherName, e.FatherName, e.StudentImage, e.EnquiryCourses, e.Aadhaar_Card_No,
       ce.Name AS CentreName, ce.Short_Name, ce.Address AS CentreAddress, ce.Logo
FROM dbo.Enquiry e
INNER JOIN dbo.Centre ce ON ce.Centre_Id = e.Centre_Id
LEFT OUTER JOIN dbo.Enquiry_Source s ON s.Source_Id = e.Source_Id
LEFT OUTER JOIN dbo.Education ed ON ed.Edu_Id = e.Edu_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = e.Emp_Id
GO

-- The courses a centre offers (enquiry report).
CREATE VIEW [dbo].[vw_rptEnquity_FormListOfCourses]
AS
SELECT cc.Centre_Id, c.Course_Id, c.CourseName, c.Course_Short_Name, c.Duration, cc.Course_Fees
FROM dbo.Course_Centre cc
INNER JOIN dbo.Course c ON c.Course_Id = cc.Course_Id
WHERE c.Closed = 0
GO

-- The courses of an enquiry (enquiry report).
CREATE VIEW [dbo].[vw_rptEnquiry_CourseDetails]
AS
SELECT ec.Enq_Details_Id, ec.Enq_ID, e.Centre_Id, ec.Cource_ID, c.CourseName, c.Course_Short_Name, c.Duration, ec.Course_Fees
FROM dbo.Enquiry_Course ec
INNER JOIN dbo.Enquiry e ON e.Enq_Id = ec.Enq_ID
INNER JOIN dbo.Course c ON c.Course_Id = ec.Cource_ID
GO

-- Active batches of the centre that teach a module of the enquired courses (enquiry report).
CREATE VIEW [dbo].[vw_rptEnquiry_CourseAvailableBatch]
AS
SELECT DISTINCT ec.Enq_ID AS Enq_Id, bs.Centre_Id AS Centre_ID, bs.Batch_Schedule_ID, bs.BatchName, bt.BatchTime, emp.Name AS Faculty, m.ModuleName
FROM dbo.Enquiry_Course ec
INNER JOIN dbo.CourseModules cm ON cm.Course_Id = ec.Cource_ID
INNER JOIN dbo.BatchSchedule_CourseModule bcm ON bcm.Module_Id = cm.ModuleId AND bcm.IsBatchEnd = 0
INNER JOIN dbo.Batch_Schedule bs ON bs.Batch_Schedule_ID = bcm.Batch_Schedule_ID AND bs.IsActive = 1
INNER JOIN dbo.Batches bt ON bt.Batch_Id = bs.Batch_Id
INNER JOIN dbo.Module m ON m.ModuleId = cm.ModuleId
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = bs.Emp_Id
GO

-- Scholarship application form.
CREATE VIEW [dbo].[vw_SCHOLARSHIP_APPLICATION]
AS
SELECT sa.*, a.Student_Name, a.IdCardNo, a.Add_Date, e.FatherName, e.MotherName, e.Birth_Date, e.Gender, e.Address, e.Mob, e.E_Mail,
       e.Aadhaar_Card_No, ce.Name AS CentreName, ce.Short_Name
FROM dbo.Scholarship_Application sa
INNER JOIN dbo.Addmission a ON a.Add_Id = sa.Add_Id
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
INNER JOIN dbo.Centre ce ON ce.Centre_Id = sa.Centre_Id
GO

-- Feedback answers: form, question, option chosen, student (feedback report; its SMS and e-mail read Add_Id at column 7).
CREATE VIEW [dbo].[vw_rptFeedback]
AS
SELECT f.FeedbackForm_Id, f.FeedbackForm_Name, f.ActiveDate, f.ActiveTill, f.FeedbackType, f.Centre_Id, ce.Short_Name,
       pa.Add_Id, fd.FeedBackDetails_Id, p.PK_PollId, p.Question, po.Answer, po.Marks, a.Student_Name
FROM dbo.Feedback f
INNER JOIN dbo.Centre ce ON ce.Centre_Id = f.Centre_Id
LEFT OUTER JOIN dbo.FeedbackDetails fd ON fd.FeedbackForm_Id = f.FeedbackForm_Id
LEFT OUTER JOIN dbo.Polls p ON p.PK_PollId = fd.PK_PollId
LEFT OUTER JOIN dbo.PollAnswer pa ON pa.FeedBackDetails_Id = fd.FeedBackDetails_Id
LEFT OUTER JOIN dbo.PollOptions po ON po.PK_OptionId = pa.PK_OptionId
LEFT OUTER JOIN dbo.Addmission a ON a.Add_Id = pa.Add_Id
GO

-- Hall tickets with the centre's terms and conditions.
CREATE VIEW [dbo].[vw_HallTicketTNC]
AS
SELECT h.Hall_Ticket_Id, h.Hall_Ticket_No, h.Add_ID AS Add_Id, h.Question_Paper_ID, h.Examination_Id, h.Ex_Tm_from, h.Ex_Tm_To, h.ExamDate,
       a.Student_Name, a.IdCardNo, ex.ExamName, q.QuestionPaper_Name, h.Centre_Id, ce.Name AS CentreName, ce.Short_Name, ce.Logo, ce.HallTicketTNC
FROM dbo.HallTicket h
INNER JOIN dbo.Addmission a ON a.Add_Id = h.Add_ID
INNER JOIN dbo.Centre ce ON ce.Centre_Id = h.Centre_Id
LEFT OUTER JOIN dbo.Examination ex ON ex.Examination_Id = h.Examination_Id
LEFT OUTER JOIN dbo.Questions q ON q.Question_Paper_ID = h.Question_Paper_ID
GO

-- Fees of each admission course per semester: charged, received, discount and balance (semester-wise fees report).
CREATE VIEW [dbo].[vw_FeesHistorySummary]
AS
SELECT a.Enq_Id, a.Student_Name, a.Add_Id, ISNULL(m.ModuleName, '') AS Semester_Year, a.Net_Fees, a.ExTaxAmount,
       a.Net_Fees - ISNULL(a.ExTaxAmount, 0) AS TotalTax, c.CourseName,
       (SELECT ISNULL(SUM(fb.Amount), 0) FROM dbo.FeesBreakUp fb WHERE fb.Add_Id = a.Add_Id) AS GrossTotal,
       ce.Short_Name AS CenterShortName, ce.Name AS CenterName, a.Add_Date AS AdmissionDate, a.Status AS StudentStatus, u.UniversityName,
       (SELECT ISNULL(SUM(r.ExTaxAmount), 0) FROM dbo.Receipt r WHERE r.Add_Id = a.Add_Id) AS ReceivedAmount,
       (SELECT ISNULL(SUM(fb.Amount - fb.NetAmount), 0) FROM dbo.FeesBreakUp fb WHERE fb.Add_Id = a.Add_Id) AS TotalDiscount,
       (SELECT ISNULL(SUM(r.Amount), 0) FROM dbo.Receipt r WHERE r.Add_Id = a.Add_Id) AS TotalAmount,
       a.Net_Fees - (SELECT ISNULL(SUM(r.Amount), 0) FROM dbo.Receipt r WHERE r.Add_Id = a.Add_Id) AS TotalBalance,
       (SELECT ISNULL(SUM(r.Amount - ISNULL(r.ExTaxAmount, 0)), 0) FROM dbo.Receipt r WHERE r.Add_Id = a.Add_Id) AS ReceivedTax,
       a.Centre_Id, ac.Course_ID, ac.University_Id, ac.Module_Id
FROM dbo.Addmission a
INNER JOIN dbo.Centre ce ON ce.Centre_Id = a.Centre_Id
INNER JOIN dbo.Addmission_Course ac ON ac.Add_ID = a.Add_Id
INNER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
LEFT OUTER JOIN dbo.University u ON u.UniversityId = ac.University_Id
LEFT OUTER JOIN dbo.Module m ON m.ModuleId = ac.Module_Id
GO

-- Bonafide certificate: student, course, centre.
CREATE VIEW [dbo].[vw_BONAFIDE_CERTIFICATE]
AS
SELECT a.Add_Id, a.Student_Name, a.IdCardNo, a.Add_Date, a.Status, e.FatherName, e.MotherName, e.Birth_Date, e.Gender, e.Address,
       c.CourseName, c.Duration, u.UniversityName, m.ModuleName, a.Centre_Id, ce.Name AS CentreName, ce.Short_Name, ce.Address AS CentreAddress, ce.Logo
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
INNER JOIN dbo.Centre ce ON ce.Centre_Id = a.Centre_Id
LEFT OUTER JOIN dbo.Addmission_Course ac ON ac.Add_ID = a.Add_Id
LEFT OUTER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
LEFT OUTER JOIN dbo.University u ON u.UniversityId = ac.University_Id
LEFT OUTER JOIN dbo.Module m ON m.ModuleId = ac.Module_Id
GO

-- Enquiry follow-ups with their enquiry (follow-up screens).
CREATE VIEW [dbo].[vw_enquiryFollowup]
AS
SELECT f.FollowUpId, e.Enq_Id, e.Enq_Date, f.FollowupDueDate, f.FollowUpDate, f.FollowUpBy, f.Remarks, f.OpportunityPercentage,
       e.Student_Name, e.Mob, e.E_Mail, e.EnquiryCourses, e.Source_Id, s.SourceName, e.AreaId, ar.AreaName, e.LastFollowUpRemark,
       e.IsFollowUpRequired, e.Emp_Id, f.LastUpdated_By, f.Centre_Id
FROM dbo.EnquiryFollowUp f
INNER JOIN dbo.Enquiry e ON e.Enq_Id = f.Enq_Id
LEFT OUTER JOIN dbo.Enquiry_Source s ON s.Source_Id = e.Source_Id
LEFT OUTER JOIN dbo.Area ar ON ar.AreaId = e.AreaId
GO

-- Installment follow-ups with their admission, installment and tax (fees follow-up screens).
CREATE VIEW [dbo].[vw_FeesFollowup]
AS
SELECT ff.Fees_Followup_Id, a.Add_Id, i.InstallmentId, i.InstallmentNo, i.InstallmentDueDate, ff.FollowupDueDate, ff.Followup_Date, ff.FollowUpBy,
       ff.Remark, a.Student_Name, a.IdCardNo, i.Amount, ISNULL(i.Balance, i.Amount) AS Balance, a.Net_Fees, a.ExTaxAmount,
       CASE WHEN a.TaxApply = 1 AND a.Net_Fees > 0 THEN i.Amount * (a.Net_Fees - ISNULL(a.ExTaxAmount, a.Net_Fees)) / a.Net_Fees ELSE 0 END AS TaxAmount,
       a.TaxMethod, e.Mob, a.AddmissionCourses, a.Status,
       CAST((SELECT MAX(r.Receipt_No) FROM dbo.Receipt r WHERE r.InstallmentId = i.InstallmentId) AS DECIMAL(18,0)) AS Receipt_No,
       ff.Centre_Id, ff.LastUpdated_By
FROM dbo.Fees_Followup ff
INNER JOIN dbo.Installment i ON i.InstallmentId = ff.InstallmentId
INNER JOIN dbo.Addmission a ON a.Add_Id = i.Add_Id
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
GO

-- Admissions on a recurring fee structure, with the date the next fee falls due (recurring fees alert).
CREATE VIEW [dbo].[vw_Recurring]
AS
SELECT a.Add_Id, a.RecurringDate, a.Student_Name, a.RecurringAmount, a.IdCardNo, e.Mob, a.Fees_Id, a.AddmissionCourses, a.FeeStructureType,
       a.Status, a.Centre_Id, a.LastUpdated_By
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
WHERE a.FeeStructureType > 0 AND a.RecurringDate IS NOT NULL
GO

-- Admission list (search lists filter it by Centre_Id).
CREATE VIEW [dbo].[vw_AdmissionDetails]
AS
SELECT a.Add_Id, a.Invoice_No, a.IdCardNo, a.Add_Date, a.Student_Name, e.Mob, e.E_Mail, a.AddmissionCourses, a.Net_Fees, a.Status, a.Centre_Id
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
GO

-- Receipt list (search lists filter it by Centre_Id).
CREATE VIEW [dbo].[vw_ReceiptSearchConfig]
AS
SELECT r.Receipt_No, r.Receipt_Id, r.Receipt_Date, a.Student_Name, a.IdCardNo, r.Amount, r.Payment_Mode, r.Add_Id, r.Centre_Id
FROM dbo.Receipt r
INNER JOIN dbo.Addmission a ON a.Add_Id = r.Add_Id
GO

-- SMS and e-mail, fee follow-ups, head-office notices, enquiry import.
-- The values of a record that AutoSMSHelper puts into an automatic SMS (#Column# in the text), by its Id; Mob is the
-- student's mobile number. COMAlertSetting.Document_View names the view of each screen.
CREATE VIEW [dbo].[vw_SMSAdmission]
AS
SELECT a.Add_Id AS Id, a.Student_Name, a.IdCardNo, a.Add_Date, a.Net_Fees, a.AddmissionCourses, e.Mob, e.E_Mail, c.Name AS CentreName
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
INNER JOIN dbo.Centre c ON c.Centre_Id = a.Centre_Id
GO
CREATE VIEW [dbo].[vw_SMSReceipt]
AS
SELECT r.Receipt_No AS Id, r.Receipt_Id, r.Receipt_Date, r.Amount, a.Student_Name, a.IdCardNo, e.Mob, e.E_Mail, c.Name AS CentreName
FROM dbo.Receipt r
INNER JOIN dbo.Addmission a ON a.Add_Id = r.Add_Id
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
INNER JOIN dbo.Centre c ON c.Centre_Id = r.Centre_Id
GO
CREATE VIEW [dbo].[vw_SMSEnquiry]
AS
SELECT e.Enq_Id AS Id, e.Student_Name, e.Enq_Date, e.EnquiryCourses, e.Mob, e.E_Mail, c.Name AS CentreName
FROM dbo.Enquiry e
INNER JOIN dbo.Centre c ON c.Centre_Id = e.Centre_Id
GO

-- Centre, accounting, vendor, voucher, other income.
-- Other income receipt (Reports.frmOtherIncome).
CREATE VIEW [dbo].[vw_rptOtherIncome]
AS
SELECT o.Income_Id, o.Income_Date, o.Income_Amt, o.Pay_Mode, o.Bank_Name, o.Chq_No, o.Chq_Date, o.Narretion, o.Amount_Received_From,
       o.Centre_Id, o.Account_Id, ac.Account_Name, o.Emp_Id, emp.Name AS EmployeeName, ce.Name AS CentreName, ce.Short_Name,
       ce.Address AS CentreAddress, ce.Logo
FROM dbo.OtherIncome o
INNER JOIN dbo.Centre ce ON ce.Centre_Id = o.Centre_Id
LEFT OUTER JOIN dbo.Account ac ON ac.Account_Id = o.Account_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = o.Emp_Id
GO

-- The report screens.
-- Report views: each carries Centre_Id (where the rows belong to a centre), the date column its screen filters, the
-- row's id and, for people, Mob and E_Mail for the SMS and E-mail buttons.
CREATE VIEW [dbo].[vw_enqAddress]
AS
SELECT e.Enq_Id, e.Centre_Id, e.Enq_Date, e.Student_Name, e.Address, ar.AreaName, e.Zip, e.Mob, e.E_Mail
FROM dbo.Enquiry e
LEFT OUTER JOIN dbo.Area ar ON ar.AreaId = e.AreaId
GO
-- BirthDay: the birthday in the current year, which the screen's dates filter.
CREATE VIEW [dbo].[vw_enquiryBirthday]
AS
SELECT e.Enq_Id, e.Centre_Id, e.Student_Name, e.Birth_Date, DATEADD(year, DATEDIFF(year, e.Birth_Date, GETDATE()), e.Birth_Date) AS BirthDay,
       e.Mob, e.E_Mail
FROM dbo.Enquiry e
WHERE e.Birth_Date IS NOT NULL
GO
CREATE VIEW [dbo].[vw_enquiryRemarks]
AS
SELECT e.Enq_Id, e.Centre_Id, e.Enq_Date, e.Student_Name, e.Remark, e.LastFollowUpRemark, e.Mob, e.E_Mail
FROM dbo.Enquiry e
GO
CREATE VIEW [dbo].[vw_enqCource]
AS
SELECT ec.Enq_ID AS Enq_Id, e.Centre_Id, e.Enq_Date, e.Student_Name, ec.Cource_ID AS Course_Id, c.CourseName, ec.Course_Fees, e.Mob, e.E_Mail
FROM dbo.Enquiry_Course ec
INNER JOIN dbo.Enquiry e ON e.Enq_Id = ec.Enq_ID
INNER JOIN dbo.Course c ON c.Course_Id = ec.Cource_ID
GO
CREATE VIEW [dbo].[vw_enquirySource]
AS
SELECT e.Enq_Id, e.Centre_Id, e.Enq_Date, e.Student_Name, e.Source_Id, s.SourceName, e.Mob, e.E_Mail
FROM dbo.Enquiry e
LEFT OUTER JOIN dbo.Enquiry_Source s ON s.Source_Id = e.Source_Id
GO
CREATE VIEW [dbo].[vw_addmissionAddress]
AS
SELECT a.Add_Id, a.Centre_Id, a.Add_Date, a.IdCardNo, a.Student_Name, e.Address, ar.AreaName, e.Zip, e.Mob, e.E_Mail
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
LEFT OUTER JOIN dbo.Area ar ON ar.AreaId = e.AreaId
GO
CREATE VIEW [dbo].[vw_admissionBirthday]
AS
SELECT a.Add_Id, a.Centre_Id, a.IdCardNo, a.Student_Name, e.Birth_Date, DATEADD(year, DATEDIFF(year, e.Birth_Date, GETDATE()), e.Birth_Date) AS BirthDay,
       e.Mob, e.E_Mail
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
WHERE e.Birth_Date IS NOT NULL
GO
CREATE VIEW [dbo].[vw_AdmissionCourse]
AS
SELECT ac.Add_ID AS Add_Id, a.Centre_Id, a.Add_Date, a.IdCardNo, a.Student_Name, ac.Course_ID AS Course_Id, c.CourseName, ac.Course_Fees, e.Mob, e.E_Mail
FROM dbo.Addmission_Course ac
INNER JOIN dbo.Addmission a ON a.Add_Id = ac.Add_ID
INNER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
GO
-- Each enquiry and whether it became an admission.
CREATE VIEW [dbo].[vw_AddmissionEnquiry]
AS
SELECT e.Enq_Id, e.Centre_Id, e.Enq_Date, e.Student_Name, e.EnquiryCourses,
       CASE WHEN EXISTS (SELECT 1 FROM dbo.Addmission a WHERE a.Enq_Id = e.Enq_Id) THEN 'Admitted' ELSE 'Not admitted' END AS AdmissionStatus,
       (SELECT MIN(a.Add_Date) FROM dbo.Addmission a WHERE a.Enq_Id = e.Enq_Id) AS Add_Date, e.Mob, e.E_Mail
FROM dbo.Enquiry e
GO
CREATE VIEW [dbo].[vw_AdmissionSource]
AS
SELECT a.Add_Id, a.Centre_Id, a.Add_Date, a.IdCardNo, a.Student_Name, e.Source_Id, s.SourceName, a.Net_Fees, e.Mob, e.E_Mail
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
LEFT OUTER JOIN dbo.Enquiry_Source s ON s.Source_Id = e.Source_Id
GO
-- Admissions with the employee who took them.
CREATE VIEW [dbo].[vw_rptHR]
AS
SELECT a.Add_Id, a.Centre_Id, a.Add_Date, a.IdCardNo, a.Student_Name, a.Addmission_Taken_By AS Emp_Id, emp.Name AS EmployeeName, a.Net_Fees, e.Mob, e.E_Mail
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = a.Addmission_Taken_By
GO
CREATE VIEW [dbo].[vw_rptChartSales]
AS
SELECT a.Add_Id, a.Centre_Id, ce.Short_Name, a.Add_Date, a.Net_Fees
FROM dbo.Addmission a
INNER JOIN dbo.Centre ce ON ce.Centre_Id = a.Centre_Id
GO
-- Admissions with their fees received and balance.
CREATE VIEW [dbo].[vw_Sales]
AS
SELECT a.Add_Id, a.Centre_Id, a.Add_Date, a.IdCardNo, a.Student_Name, a.AddmissionCourses, a.Net_Fees,
       ISNULL((SELECT SUM(r.Amount) FROM dbo.Receipt r WHERE r.Add_Id = a.Add_Id), 0) AS Received,
       a.Net_Fees - ISNULL((SELECT SUM(r.Amount) FROM dbo.Receipt r WHERE r.Add_Id = a.Add_Id), 0) AS Balance,
       emp.Name AS EmployeeName, e.Mob, e.E_Mail
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = a.Addmission_Taken_By
GO
CREATE VIEW [dbo].[vw_StudentStatus]
AS
SELECT a.Add_Id, a.Centre_Id, a.Add_Date, a.IdCardNo, a.Student_Name, a.Status, st.StatusName, e.Mob, e.E_Mail
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
LEFT OUTER JOIN dbo.AddmissionStatus st ON st.StatusCode = a.Status
GO
CREATE VIEW [dbo].[vw_employee]
AS
SELECT emp.Emp_Id, emp.Centre_Id, emp.Name, emp.Address, emp.Contact_No AS Mob, emp.EMail AS E_Mail, emp.DOB, emp.DOJ, emp.Salary, emp.Designation_Id
FROM dbo.Employee emp
GO
CREATE VIEW [dbo].[vw_SaleryDetails]
AS
SELECT sd.Salery_details_Id, sd.Emp_Id, emp.Centre_Id, emp.Name, sd.Applicable_Date, sd.Basic_Salery, sd.HRA, sd.Special_Allowance, sd.Medical_Allowance,
       sd.Other_Allowance, sd.Conveyance, sd.Incentive, sd.ProfessionTax, sd.IncomeTax, sd.PFDeduction,
       ISNULL(sd.Basic_Salery, 0) + ISNULL(sd.HRA, 0) + ISNULL(sd.Special_Allowance, 0) + ISNULL(sd.Medical_Allowance, 0) + ISNULL(sd.Other_Allowance, 0)
       + ISNULL(sd.Conveyance, 0) + ISNULL(sd.Incentive, 0) AS Gross_Salery
FROM dbo.Salery_Details sd
INNER JOIN dbo.Employee emp ON emp.Emp_Id = sd.Emp_Id
GO
CREATE VIEW [dbo].[vw_empSalery]
AS
SELECT es.Emp_Salary_Id, esd.Emp_Id, es.Centre_Id, emp.Name, es.SalaryDate, es.MonthYear, es.WokingDays, es.Total_Paid_Salary
FROM dbo.Employee_Salary es
INNER JOIN dbo.Employee_Salary_Details esd ON esd.Emp_Salary_Id = es.Emp_Salary_Id
INNER JOIN dbo.Employee emp ON emp.Emp_Id = esd.Emp_Id
GO
-- One row per enquiry, admission and receipt of an employee; the report adds them up per employee.
CREATE VIEW [dbo].[vw_rptFacultyPerformance]
AS
SELECT e.Emp_Id, emp.Name AS EmployeeName, e.Centre_Id, e.Enq_Date AS PerformanceDate, 1 AS Enquiries, 0 AS Admissions, 0 AS Sales, 0 AS Collection
FROM dbo.Enquiry e
INNER JOIN dbo.Employee emp ON emp.Emp_Id = e.Emp_Id
UNION ALL
SELECT a.Addmission_Taken_By, emp.Name, a.Centre_Id, a.Add_Date, 0, 1, a.Net_Fees, 0
FROM dbo.Addmission a
INNER JOIN dbo.Employee emp ON emp.Emp_Id = a.Addmission_Taken_By
UNION ALL
SELECT r.Received_By, emp.Name, r.Centre_Id, r.Receipt_Date, 0, 0, 0, r.Amount
FROM dbo.Receipt r
INNER JOIN dbo.Employee emp ON emp.Emp_Id = r.Received_By
GO
CREATE VIEW [dbo].[vw_rptEmpAttendance]
AS
SELECT ea.Attendance_Id, ea.Centre_Id, ea.AttendanceDate, d.Emp_Id, emp.Name, d.Present, d.Absent, d.InTime, d.OutTime
FROM dbo.EmployeeAttendance ea
INNER JOIN dbo.EmployeeAttendanceDetails d ON d.Attendance_Id = ea.Attendance_Id
INNER JOIN dbo.Employee emp ON emp.Emp_Id = d.Emp_Id
GO
-- Active students' courses that no batch schedule holds yet.
CREATE VIEW [dbo].[vw_NonBatchSchedule]
AS
SELECT ac.Add_ID AS Add_Id, a.Centre_Id, a.Add_Date, a.IdCardNo, a.Student_Name, c.CourseName, e.Mob, e.E_Mail
FROM dbo.Addmission_Course ac
INNER JOIN dbo.Addmission a ON a.Add_Id = ac.Add_ID
INNER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
WHERE a.Status = 'A' AND NOT EXISTS (SELECT 1 FROM dbo.Batch_Schedule_Details bsd WHERE bsd.Add_Details_Id = ac.Add_Details_Id)
GO
CREATE VIEW [dbo].[vw_rptBatchSchedule]
AS
SELECT bs.Batch_Schedule_ID, bs.Centre_Id, bs.BatchName, b.BatchTime, bs.Emp_Id, emp.Name AS Faculty, c.CourseName, bs.IsActive, bs.IsBatchEnd,
       (SELECT COUNT(*) FROM dbo.Batch_Schedule_Details bsd WHERE bsd.Batch_Schedule_ID = bs.Batch_Schedule_ID) AS Students
FROM dbo.Batch_Schedule bs
LEFT OUTER JOIN dbo.Batches b ON b.Batch_Id = bs.Batch_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = bs.Emp_Id
LEFT OUTER JOIN dbo.Course c ON c.Course_Id = bs.Course_Id
GO
-- Income (fees, other income) and expenses (vouchers) by account.
CREATE VIEW [dbo].[vw_rptAccount]
AS
SELECT 'Income' AS Type, r.Centre_Id, r.Receipt_Date AS EntryDate, 'Fees' AS Account_Name, r.Amount
FROM dbo.Receipt r
UNION ALL
SELECT 'Income', oi.Centre_Id, oi.Income_Date, acc.Account_Name, oi.Income_Amt
FROM dbo.OtherIncome oi
LEFT OUTER JOIN dbo.Account acc ON acc.Account_Id = oi.Account_Id
UNION ALL
SELECT 'Expense', v.Centre_Id, v.Voucher_Date, acc.Account_Name, v.Voucher_Amt
FROM dbo.Voucher v
LEFT OUTER JOIN dbo.Account acc ON acc.Account_Id = v.Account_Id
GO
CREATE VIEW [dbo].[vw_rptCourse]
AS
SELECT c.Course_Id, c.CourseName, c.Course_Short_Name, c.Duration, c.Course_Fees, c.Closed,
       (SELECT COUNT(*) FROM dbo.Addmission_Course ac WHERE ac.Course_ID = c.Course_Id) AS Admissions
FROM dbo.Course c
GO
-- Stock of each material: opening balance, purchases and issues.
CREATE VIEW [dbo].[vw_MaterialBalance]
AS
SELECT m.Material_Id, m.Centre_Id, m.MaterialName, m.Opening_balance,
       ISNULL((SELECT SUM(mp.Quantity) FROM dbo.MaterialPurchase mp WHERE mp.Material_Id = m.Material_Id), 0) AS Purchased,
       ISNULL((SELECT SUM(mi.Quantity) FROM dbo.MaterialIssue mi WHERE mi.Material_Id = m.Material_Id), 0) AS Issued,
       ISNULL(m.Opening_balance, 0) + ISNULL((SELECT SUM(mp.Quantity) FROM dbo.MaterialPurchase mp WHERE mp.Material_Id = m.Material_Id), 0)
       - ISNULL((SELECT SUM(mi.Quantity) FROM dbo.MaterialIssue mi WHERE mi.Material_Id = m.Material_Id), 0) AS Balance
FROM dbo.Material m
GO
CREATE VIEW [dbo].[vw_MaterialIssue]
AS
SELECT mi.Material_Issue_Id, mi.Centre_Id, mi.Issue_Date, mi.Add_Id, a.Student_Name, a.IdCardNo, mi.Material_Id, m.MaterialName, mi.Quantity
FROM dbo.MaterialIssue mi
INNER JOIN dbo.Material m ON m.Material_Id = mi.Material_Id
LEFT OUTER JOIN dbo.Addmission a ON a.Add_Id = mi.Add_Id
GO
CREATE VIEW [dbo].[vw_MaterialPurchase]
AS
SELECT mp.MaterialPurchase_Id, mp.Centre_Id, mp.Purchse_Date, mp.Supplier_Name, mp.Material_Id, m.MaterialName, mp.Quantity
FROM dbo.MaterialPurchase mp
INNER JOIN dbo.Material m ON m.Material_Id = mp.Material_Id
GO
CREATE VIEW [dbo].[vw_IdentityCard]
AS
SELECT a.Add_Id, a.Centre_Id, a.Add_Date, a.IdCardNo, a.Student_Name, a.AddmissionCourses, e.Address, e.Mob, e.E_Mail, e.Birth_Date, a.StudentImage,
       ce.Name AS CentreName
FROM dbo.Addmission a
INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
INNER JOIN dbo.Centre ce ON ce.Centre_Id = a.Centre_Id
GO
CREATE VIEW [dbo].[vw_Tax]
AS
SELECT tr.TaxReceipt_Id, r.Receipt_No, r.Receipt_Id, r.Receipt_Date, r.Centre_Id, r.Add_Id, a.Student_Name, tr.Tax_Id, t.TaxName, tr.TaxRate, tr.Amount
FROM dbo.Tax_Receipt tr
INNER JOIN dbo.Receipt r ON r.Receipt_No = tr.Receipt_Id
INNER JOIN dbo.Tax t ON t.Tax_Id = tr.Tax_Id
INNER JOIN dbo.Addmission a ON a.Add_Id = r.Add_Id
GO
CREATE VIEW [dbo].[vw_rptStudentAttendance]
AS
SELECT sa.AttendanceId, sa.Centre_Id, sa.Attendance_Date, bsd.Add_Id, a.Student_Name, a.IdCardNo, bsd.Batch_Schedule_ID, bs.BatchName, d.Present
FROM dbo.StudentAttendance sa
INNER JOIN dbo.StudentAttendanceDetails d ON d.AttendanceId = sa.AttendanceId
INNER JOIN dbo.Batch_Schedule_Details bsd ON bsd.Batch_Schedule_Detail_ID = d.Batch_Schedule_Detail_ID
INNER JOIN dbo.Batch_Schedule bs ON bs.Batch_Schedule_ID = bsd.Batch_Schedule_ID
INNER JOIN dbo.Addmission a ON a.Add_Id = bsd.Add_Id
GO
CREATE VIEW [dbo].[vw_LeaveManagement]
AS
SELECT lm.Leave_Id, lm.Add_Id, a.Centre_Id, a.IdCardNo, a.Student_Name, bs.BatchName
FROM dbo.LeaveManagement lm
INNER JOIN dbo.Addmission a ON a.Add_Id = lm.Add_Id
LEFT OUTER JOIN dbo.Leave_Batch lb ON lb.Leave_Id = lm.Leave_Id
LEFT OUTER JOIN dbo.Batch_Schedule bs ON bs.Batch_Schedule_ID = lb.Batch_Schedule_ID
GO
CREATE VIEW [dbo].[vw_rptHardwarePurchase]
AS
SELECT hp.Hardware_Id, hp.Centre_Id, hp.DateOfPurchase, hp.Hardware_Category_Id, hc.Category_Name, hp.Hardware_Name, hp.SerialNumber, v.Name AS VendorName,
       hp.Quantity, hp.Amount, hp.Warranty_Date, hp.IsDestroyed
FROM dbo.Hardware_Purchase hp
LEFT OUTER JOIN dbo.Hardware_Category hc ON hc.Hardware_Category_Id = hp.Hardware_Category_Id
LEFT OUTER JOIN dbo.Vendor v ON v.Vendor_Id = hp.Vendor_Id
GO
-- One row per enquiry, admission and receipt with its centre and date; the summary reports add them up per centre.
CREATE VIEW [dbo].[vw_rptSummary]
AS
SELECT e.Centre_Id, ce.Short_Name, e.Enq_Date AS SummaryDate, 1 AS Enquiries, 0 AS Admissions, 0 AS AdmissionFees, 0 AS FeesReceived
FROM dbo.Enquiry e
INNER JOIN dbo.Centre ce ON ce.Centre_Id = e.Centre_Id
UNION ALL
SELECT a.Centre_Id, ce.Short_Name, a.Add_Date, 0, 1, a.Net_Fees, 0
FROM dbo.Addmission a
INNER JOIN dbo.Centre ce ON ce.Centre_Id = a.Centre_Id
UNION ALL
SELECT r.Centre_Id, ce.Short_Name, r.Receipt_Date, 0, 0, 0, r.Amount
FROM dbo.Receipt r
INNER JOIN dbo.Centre ce ON ce.Centre_Id = r.Centre_Id
GO
CREATE VIEW [dbo].[vw_rptHallTicket]
AS
SELECT h.Hall_Ticket_Id, h.Centre_Id, h.Hall_Ticket_No, h.Add_ID AS Add_Id, a.Student_Name, a.IdCardNo, q.QuestionPaper_Name,
       ISNULL(h.ExamDate, ex.ExamDate) AS ExamDate, h.Ex_Tm_from, h.Ex_Tm_To, h.Examination_Id, ex.ExamName
FROM dbo.HallTicket h
INNER JOIN dbo.Addmission a ON a.Add_Id = h.Add_ID
INNER JOIN dbo.Questions q ON q.Question_Paper_ID = h.Question_Paper_ID
INNER JOIN dbo.Examination ex ON ex.Examination_Id = h.Examination_Id
GO
-- Answer sheets with their student and paper; Result compares the marks with the paper's passing marks.
CREATE VIEW [dbo].[vw_AnsersheetDetails]
AS
SELECT s.AnswerSheet_Id, s.Centre_Id, s.Exam_Date, h.Add_ID AS Add_Id, a.Student_Name, a.IdCardNo, q.QuestionPaper_Name,
       s.Total_Marks, s.OutOfMarks, s.PracticalMarks,
       CASE WHEN s.OutOfMarks > 0 THEN ROUND(s.Total_Marks * 100.0 / s.OutOfMarks, 2) ELSE 0 END AS Percentage,
       CASE WHEN s.Total_Marks >= q.PassingMarks THEN 'Pass' ELSE 'Fail' END AS Result
FROM dbo.AnswerSheet s
INNER JOIN dbo.HallTicket h ON h.Hall_Ticket_Id = s.Hall_Ticket_Id
INNER JOIN dbo.Addmission a ON a.Add_Id = h.Add_ID
INNER JOIN dbo.Questions q ON q.Question_Paper_ID = s.Question_Paper_Id
GO
CREATE VIEW [dbo].[vw_rptBookIssue]
AS
SELECT bi.BooksIssue_Id, bi.Centre_Id, bi.IssueDate, bi.IssueTo, bi.Add_Id, a.Student_Name, emp.Name AS EmployeeName, b.Book_Name, b.Book_Code, bid.ExpiryDate
FROM dbo.Books_Issue bi
INNER JOIN dbo.Books_Issue_Details bid ON bid.BooksIssue_Id = bi.BooksIssue_Id
INNER JOIN dbo.Books b ON b.Book_Id = bid.Book_Id
LEFT OUTER JOIN dbo.Addmission a ON a.Add_Id = bi.Add_Id
LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = bi.Emp_Id
GO
CREATE VIEW [dbo].[vw_rptTicketGeneration]
AS
SELECT t.Ticket_Id, t.Centre_Id, t.Ticket_Date, bsd.Add_Id, a.Student_Name, tt.Ticket_Type, t.Ticket_Status_Id, ts.Ticket_Status, t.Complaint, t.Remarks, t.Remarks_Date
FROM dbo.Tickets t
LEFT OUTER JOIN dbo.Ticket_Type tt ON tt.Ticket_Type_Id = t.Ticket_Type_Id
LEFT OUTER JOIN dbo.Ticket_Status ts ON ts.Ticket_Status_Id = t.Ticket_Status_Id
LEFT OUTER JOIN dbo.Batch_Schedule_Details bsd ON bsd.Batch_Schedule_Detail_ID = t.Batch_Schedule_Detail_ID
LEFT OUTER JOIN dbo.Addmission a ON a.Add_Id = bsd.Add_Id
GO
CREATE VIEW [dbo].[vw_rptJobOpening]
AS
SELECT j.JobOpeningId, j.Centre_Id, j.JobOpeningDate, j.JobEndingDate, j.JobTitle, j.CompanyId, co.CompanyName, jd.JobDesignationName,
       j.NoOfVacancy, j.AnnualPackage, j.Requiredskills
FROM dbo.JobOpening j
LEFT OUTER JOIN dbo.Company co ON co.CompanyId = j.CompanyId
LEFT OUTER JOIN dbo.JobDesignation jd ON jd.JobDesignationId = j.JobDesignationId
GO
CREATE VIEW [dbo].[vw_rptInterviewSchedule]
AS
SELECT i.InterviewScheduleId, i.Centre_Id, i.InterviewDate, j.JobTitle, co.CompanyName, isd.Add_Id, a.Student_Name, a.IdCardNo, isd.IsSelected, isd.Remark
FROM dbo.InterviewSchedule i
INNER JOIN dbo.JobOpening j ON j.JobOpeningId = i.JobOpeningId
LEFT OUTER JOIN dbo.Company co ON co.CompanyId = j.CompanyId
LEFT OUTER JOIN dbo.InterviewScheduleStudentDetails isd ON isd.InterviewScheduleId = i.InterviewScheduleId
LEFT OUTER JOIN dbo.Addmission a ON a.Add_Id = isd.Add_Id
GO
