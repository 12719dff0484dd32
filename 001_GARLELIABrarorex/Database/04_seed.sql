-- GARLELIA database: the rows the programs need to start and run: admission status codes, the alerts the code reads,
-- the permission documents (the menu Tags of MDIParent and the Utility list ids are document ids), one role holding every
-- permission, the search lists (the table, key and columns of each Find list), one administrator (login admin / admin),
-- the default theme and the application settings.

-- Admission status codes (Addmission.Status); 'A' is the one the kiosk lets in and the hall tickets list.
INSERT INTO dbo.AddmissionStatus (StatusCode, StatusName) VALUES ('A', 'Active')
INSERT INTO dbo.AddmissionStatus (StatusCode, StatusName) VALUES ('C', 'Course Completed')
INSERT INTO dbo.AddmissionStatus (StatusCode, StatusName) VALUES ('D', 'Drop Out')
INSERT INTO dbo.AddmissionStatus (StatusCode, StatusName) VALUES ('P', 'Pending')
GO

-- Alerts read by id: 4 fees due (student kiosk), 5 batch ending, 7 installment due reminder, 8 centre statistics,
-- 9 recurring fees.
INSERT INTO dbo.Alert (Alert_Id, Alert_Type, Alert_Name, DaysBefore, IsEnable, LastUpdated_By, Last_Updated_Date) VALUES (4, 'Student', 'Fees Due', 5, 1, 1, GETDATE())
INSERT INTO dbo.Alert (Alert_Id, Alert_Type, Alert_Name, DaysBefore, IsEnable, LastUpdated_By, Last_Updated_Date) VALUES (5, 'Batch', 'Batch Ending', 7, 1, 1, GETDATE())
INSERT INTO dbo.Alert (Alert_Id, Alert_Type, Alert_Name, DaysBefore, IsEnable, LastUpdated_By, Last_Updated_Date) VALUES (7, 'Fees', 'Installment Due Reminder', 5, 1, 1, GETDATE())
INSERT INTO dbo.Alert (Alert_Id, Alert_Type, Alert_Name, DaysBefore, IsEnable, LastUpdated_By, Last_Updated_Date) VALUES (8, 'Centre', 'Centre Statistics', 30, 1, 1, GETDATE())
INSERT INTO dbo.Alert (Alert_Id, Alert_Type, Alert_Name, DaysBefore, IsEnable, LastUpdated_By, Last_Updated_Date) VALUES (9, 'Fees', 'Recurring Admission Updates', 0, 1, 1, GETDATE())
GO

-- Permission documents: one per menu Tag and Utility list id.
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (1, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AccountGroupList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (2, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AccountSubGroupList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (3, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AccountList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (4, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- CentreList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (5, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- CourseList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (6, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- EducationList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (7, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- BatchesList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (8, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- EmployeeList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (9, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- FeesList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (10, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- EnquirySourceList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (11, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- EnquiryList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (12, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AddmissionList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (13, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- ReceiptList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (14, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- HallTicketList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (15, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- VoucherList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (16, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- OtherIncomeList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (17, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- QuestionList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (18, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- MaterialList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (19, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- MaterialIssueList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (20, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- MaterialPurchaseList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (21, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- ExaminationList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (22, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- DesignationList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (23, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- UserList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (24, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- RoleList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (25, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- SalaryDetails
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (26, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- Theme
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (27, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- SearchDisplay
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (28, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- DatabaseBackup
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (29, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- DatabaseRestore
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (30, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- Alert
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (31, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- PhotoSignUpload
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (32, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- Announcement
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (33, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- DatabaseScriptExecution
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (34, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- MarkSheetUploadList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (35, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- TaxList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (36, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptEnqAddressList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (37, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptEnqBirthdayList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (38, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptEnqRemarkList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (39, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptEnqCourseList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (40, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptEnqSourceList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (41, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptAddmissionAddressList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (42, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptAddmissionBirthdayList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (43, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptAddmissionCourseList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (44, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptAddmissionEnquiryList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (45, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptEmployeeList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (46, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptEmployeeSalaryList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (47, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptSalaryDetailsList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (48, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptBatchList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (49, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptFeesPendingList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (50, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptFeesReceiptList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (51, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- courseReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (52, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- materialStockReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (53, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptMaterialIssueList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (54, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- materialPurchaseReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (55, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptHallticketList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (56, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptIdcardList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (57, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptCertificateList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (58, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- taxReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (59, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptStudentAttendaceList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (62, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- accountToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (63, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptInstallmentReceivableList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (64, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- EnquiryFollowUpList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (65, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- CastList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (66, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- EmployeeAttendanceList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (67, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- BatchScheduleList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (68, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AttendanceList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (69, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- ModuleList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (70, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- FeedbackQuestionList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (71, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- FeedbackList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (72, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- TicketStatusList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (73, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- TicketTypeList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (74, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- TicketList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (75, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptFeedBackList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (76, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- QuestionBankList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (77, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptFeesHistoryList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (78, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptParentCertificateList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (79, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptPendingBatchSchduleList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (80, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptHRList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (81, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptEnqFollowupList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (82, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptStaffAttendanceList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (83, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- PlacementList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (84, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptPlacementList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (85, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptAnswersheetList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (86, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AutoSMSConfiguration
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (87, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptStaffPerformanceList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (88, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- CenreRoleList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (89, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- enquiryReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (90, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- admissionReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (91, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- feesReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (92, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- allInOneReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (93, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- HOAnnouncementList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (94, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- HOTicketList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (95, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AffiliationTypeList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (96, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AlertCentreStatisticsList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (97, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AlertInstallmentDueReminderList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (98, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AlertBirthdayAlertList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (99, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AlertHOAnnouncementList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (100, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AlertAnnouncementList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (101, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AlertBatchShcedulingList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (102, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- salesChartToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (103, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- LeaveManagementList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (104, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptSalesList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (105, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptLeaveManagementList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (106, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- HOAssignToList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (107, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- FeesFollowupList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (108, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptStudentStatusList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (109, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- BooksList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (110, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- BooksIssueList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (111, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- BooksReturnList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (112, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- VendorList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (113, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptBookIssueList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (114, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- EmpSalaryList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (115, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AreaList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (116, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AdmissionSourceReportToolStripMenuItem
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (117, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptFeesCollectionFollowupList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (118, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (119, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- HardwarePurchase
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (120, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- HardwareCategory
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (121, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- PlacementCompany
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (122, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- JobDesignation
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (123, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- JobOpening
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (124, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- AlertRecurringAdmissionUpdatesList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (125, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- DataImportList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (126, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptJobOpening
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (127, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptHardware
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (128, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- ApplicationSettingList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (129, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- BulkEnquiryAssignmentList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (130, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- rptTicketGenerationList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (131, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- CourseFeesOptionList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (132, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())  -- CampaignList
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (142, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (151, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())
INSERT INTO dbo.Documents (Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission, Status, CreatedBy, CreatedDate) VALUES (153, 1, 1, 1, 1, 1, 1, 1, 1, 'A', 1, GETDATE())
GO

-- Search lists: the table (or view) and key of list N, which the Find buttons open as ListDetails(N, filter) (the filter
-- names that table), and its columns (SearchConfig): sequence 1 is the key, hidden (frmSearchConfig keeps 1 for the ID
-- field); the others are searched and/or shown under the forms' captions; a RefTableName column shows that table's
-- RefDisplayKey. First the lists of the forms in the build.
-- 127: frmAgent
UPDATE dbo.Documents SET DocumentTable = 'Agent', PrimaryKey = 'Agent_Id' WHERE Document_ID = 127
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (127, 'Agent_Id', 'Id', 'N', 'N', 1), (127, 'Agent_Name', 'Agent Name', 'Y', 'Y', 2), (127, 'Mobile_No', 'Mobile No.', 'Y', 'Y', 3), (127, 'EMail', 'Email Address', 'Y', 'Y', 4)
-- 32: frmAnnouncement
UPDATE dbo.Documents SET DocumentTable = 'Announcement', PrimaryKey = 'AnnouncementId' WHERE Document_ID = 32
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (32, 'AnnouncementId', 'Id', 'N', 'N', 1), (32, 'AnnouncementDate', 'Notice/Announcement Date', 'N', 'Y', 2), (32, 'Announcement', 'Notice/Announcement Details', 'Y', 'Y', 3)
-- 111: frmBooksReturn
UPDATE dbo.Documents SET DocumentTable = 'Book_Return', PrimaryKey = 'Book_Return_Id' WHERE Document_ID = 111
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (111, 'Book_Return_Id', 'Id', 'N', 'N', 1), (111, 'ReturnDate', 'Return Date', 'N', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (111, 'Add_Id', 'Student', 'Addmission', 'Add_Id', 'Student_Name', 'Y', 'Y', 3), (111, 'Emp_Id', 'Employee', 'Employee', 'Emp_Id', 'Name', 'Y', 'Y', 4)
-- 131: frmCourseFeesOption
UPDATE dbo.Documents SET DocumentTable = 'CourseFeesOption', PrimaryKey = 'CourseFeesOptionId' WHERE Document_ID = 131
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (131, 'CourseFeesOptionId', 'Id', 'N', 'N', 1), (131, 'Amount', 'Payment Amount', 'N', 'Y', 4)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (131, 'Course_Id', 'Course', 'Course', 'Course_Id', 'CourseName', 'Y', 'Y', 2), (131, 'PaymentOptionId', 'Payment Option', 'PaymentOption', 'PaymentOptionId', 'PaymentOptionName', 'Y', 'Y', 3)
-- 9: frmFee
UPDATE dbo.Documents SET DocumentTable = 'Fees', PrimaryKey = 'Fees_Id' WHERE Document_ID = 9
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (9, 'Fees_Id', 'Id', 'N', 'N', 1), (9, 'Fees_Name', 'Fees Type', 'Y', 'Y', 2), (9, 'Fees_Entity', 'Principal Fees', 'N', 'Y', 3)
-- 70: frmFeedbackQuestion
UPDATE dbo.Documents SET DocumentTable = 'Polls', PrimaryKey = 'PK_PollId' WHERE Document_ID = 70
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (70, 'PK_PollId', 'Id', 'N', 'N', 1), (70, 'Question', 'Feedback Question', 'Y', 'Y', 2), (70, 'Marks', 'Marks', 'N', 'Y', 3), (70, 'Active', 'Active', 'N', 'Y', 4)
-- 83: frmInterviewSchedule
UPDATE dbo.Documents SET DocumentTable = 'InterviewSchedule', PrimaryKey = 'InterviewScheduleId' WHERE Document_ID = 83
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (83, 'InterviewScheduleId', 'Id', 'N', 'N', 1), (83, 'InterviewDate', 'Interview Date', 'N', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (83, 'JobOpeningId', 'Job Opening', 'JobOpening', 'JobOpeningId', 'JobTitle', 'Y', 'Y', 3)
-- 153: frmState
UPDATE dbo.Documents SET DocumentTable = 'State', PrimaryKey = 'StateId' WHERE Document_ID = 153
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (153, 'StateId', 'Id', 'N', 'N', 1), (153, 'StateName', 'State Name', 'Y', 'Y', 2)
-- 68: frmStudentAttendance
UPDATE dbo.Documents SET DocumentTable = 'StudentAttendance', PrimaryKey = 'AttendanceId' WHERE Document_ID = 68
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (68, 'AttendanceId', 'Id', 'N', 'N', 1), (68, 'Attendance_Date', 'Attendance Date', 'N', 'Y', 2)
-- 35: frmTax
UPDATE dbo.Documents SET DocumentTable = 'Tax', PrimaryKey = 'Tax_Id' WHERE Document_ID = 35
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (35, 'Tax_Id', 'Id', 'N', 'N', 1), (35, 'TaxName', 'Tax Type', 'Y', 'Y', 2), (35, 'Taxrate', 'Tax %', 'N', 'Y', 3)
-- 117: frmUniversity
UPDATE dbo.Documents SET DocumentTable = 'University', PrimaryKey = 'UniversityId' WHERE Document_ID = 117
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (117, 'UniversityId', 'Id', 'N', 'N', 1), (117, 'UniversityName', 'University/Board', 'Y', 'Y', 2)
-- The lists of forms not in the build yet.
-- 2: frmAccountSubGroup
UPDATE dbo.Documents SET DocumentTable = 'AccountSubGroup', PrimaryKey = 'AccountSubGroup_Id' WHERE Document_ID = 2
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (2, 'AccountSubGroup_Id', 'Id', 'N', 'N', 1), (2, 'AccountSubGroup_Name', 'Account Sub Group Name', 'Y', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (2, 'AccountGroup_Id', 'Account Group', 'AccountGroup', 'AccountGroup_Id', 'AccountGroup_Name', 'Y', 'Y', 3)
-- 3: frmAccount
UPDATE dbo.Documents SET DocumentTable = 'Account', PrimaryKey = 'Account_Id' WHERE Document_ID = 3
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (3, 'Account_Id', 'Id', 'N', 'N', 1), (3, 'Account_Name', 'Account Name', 'Y', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (3, 'AccountSubGroup_Id', 'Sub Group Of Account', 'AccountSubGroup', 'AccountSubGroup_Id', 'AccountSubGroup_Name', 'Y', 'Y', 3)
-- 4: frmCentreCourse
UPDATE dbo.Documents SET DocumentTable = 'Centre', PrimaryKey = 'Centre_Id' WHERE Document_ID = 4
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (4, 'Centre_Id', 'Id', 'N', 'N', 1), (4, 'Name', 'School/College Name', 'Y', 'Y', 2), (4, 'Short_Name', 'School/College Code', 'Y', 'Y', 3)
-- 5: frmCourse
UPDATE dbo.Documents SET DocumentTable = 'Course', PrimaryKey = 'Course_Id' WHERE Document_ID = 5
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (5, 'Course_Id', 'Id', 'N', 'N', 1), (5, 'CourseName', 'Course Name', 'Y', 'Y', 2), (5, 'Course_Short_Name', 'Short Name', 'Y', 'Y', 3), (5, 'Duration', 'Duration (Days)', 'N', 'Y', 4)
-- 6: frmEducation
UPDATE dbo.Documents SET DocumentTable = 'Education', PrimaryKey = 'Edu_Id' WHERE Document_ID = 6
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (6, 'Edu_Id', 'Id', 'N', 'N', 1), (6, 'EduName', 'Education Name', 'Y', 'Y', 2)
-- 10: frmEnquirySource
UPDATE dbo.Documents SET DocumentTable = 'Enquiry_Source', PrimaryKey = 'Source_Id' WHERE Document_ID = 10
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (10, 'Source_Id', 'Id', 'N', 'N', 1), (10, 'SourceName', 'Enquiry Source', 'Y', 'Y', 2)
-- 11: frmAdmission (Utility.EnquiryList; frmAdmission.DeleteAndValidation passes Utility.UTable.Enquiry)
UPDATE dbo.Documents SET DocumentTable = 'Enquiry', PrimaryKey = 'Enq_Id' WHERE Document_ID = 11
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (11, 'Enq_Id', 'Id', 'N', 'N', 1), (11, 'Student_Name', 'Student Name', 'Y', 'Y', 2), (11, 'Enq_Date', 'Enquiry Date', 'N', 'Y', 3), (11, 'Mob', 'Mobile No', 'Y', 'Y', 4)
-- 12: frmAdmission
UPDATE dbo.Documents SET DocumentTable = 'vw_AdmissionDetails', PrimaryKey = 'Add_Id' WHERE Document_ID = 12
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (12, 'Add_Id', 'Id', 'N', 'N', 1), (12, 'IdCardNo', 'Id Card No', 'Y', 'Y', 2), (12, 'Student_Name', 'Student Name', 'Y', 'Y', 3), (12, 'Add_Date', 'Admission Date', 'N', 'Y', 4), (12, 'Mob', 'Mobile No', 'Y', 'Y', 5)
-- 13: frmFeesReceipt (BTNClick.Receipt: Utility.ReceiptList)
UPDATE dbo.Documents SET DocumentTable = 'vw_ReceiptSearchConfig', PrimaryKey = 'Receipt_No' WHERE Document_ID = 13
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (13, 'Receipt_No', 'Id', 'N', 'N', 1), (13, 'Receipt_Id', 'Receipt Id', 'Y', 'Y', 2), (13, 'Receipt_Date', 'Receipt Date', 'N', 'Y', 3), (13, 'Student_Name', 'Student Name', 'Y', 'Y', 4), (13, 'IdCardNo', 'Id Card No', 'Y', 'Y', 5)
-- 16: frmOtherIncome
UPDATE dbo.Documents SET DocumentTable = 'OtherIncome', PrimaryKey = 'Income_Id' WHERE Document_ID = 16
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (16, 'Income_Id', 'Id', 'N', 'N', 1), (16, 'Income_Date', 'Receipt Date', 'N', 'Y', 2), (16, 'Amount_Received_From', 'Amount Received From', 'Y', 'Y', 4), (16, 'Income_Amt', 'Receipt Amount', 'N', 'Y', 5)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (16, 'Account_Id', 'Account', 'Account', 'Account_Id', 'Account_Name', 'Y', 'Y', 3)
-- 18: frmStationary (LookupTableId.Material: Utility.MaterialList)
UPDATE dbo.Documents SET DocumentTable = 'Material', PrimaryKey = 'Material_Id' WHERE Document_ID = 18
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (18, 'Material_Id', 'Id', 'N', 'N', 1), (18, 'MaterialName', 'Material/Stationary Name', 'Y', 'Y', 2), (18, 'Opening_balance', 'Opening Stock (Units)', 'N', 'Y', 3)
-- 67: frmBatchSchedule (Utility.ListNames.BatchSchedule: Utility.BatchScheduleList)
UPDATE dbo.Documents SET DocumentTable = 'Batch_Schedule', PrimaryKey = 'Batch_Schedule_ID' WHERE Document_ID = 67
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (67, 'Batch_Schedule_ID', 'Id', 'N', 'N', 1), (67, 'BatchScheduleName', 'Class Name', 'Y', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (67, 'Course_Id', 'Course', 'Course', 'Course_Id', 'CourseName', 'Y', 'Y', 3), (67, 'Emp_Id', 'Faculty Name', 'Employee', 'Emp_Id', 'Name', 'Y', 'Y', 4)
-- 115: frmArea
UPDATE dbo.Documents SET DocumentTable = 'Area', PrimaryKey = 'AreaId' WHERE Document_ID = 115
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (115, 'AreaId', 'Id', 'N', 'N', 1), (115, 'AreaName', 'Area/Location Name', 'Y', 'Y', 2)
-- 118: frmBatchSession
UPDATE dbo.Documents SET DocumentTable = 'BatchSession', PrimaryKey = 'BatchSession_Id' WHERE Document_ID = 118
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (118, 'BatchSession_Id', 'Id', 'N', 'N', 1), (118, 'BatchSessionName', 'Batch Session', 'Y', 'Y', 2), (118, 'End_Date', 'End Date', 'N', 'Y', 3)
-- 120: frmHardwareCategory
UPDATE dbo.Documents SET DocumentTable = 'Hardware_Category', PrimaryKey = 'Hardware_Category_Id' WHERE Document_ID = 120
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (120, 'Hardware_Category_Id', 'Id', 'N', 'N', 1), (120, 'Category_Name', 'Hardware Category', 'Y', 'Y', 2)
-- 122: frmJobDesignation (frmBooksType also opens list 122, for Book_Type)
UPDATE dbo.Documents SET DocumentTable = 'JobDesignation', PrimaryKey = 'JobDesignationId' WHERE Document_ID = 122
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (122, 'JobDesignationId', 'Id', 'N', 'N', 1), (122, 'JobDesignationName', 'Job Designation', 'Y', 'Y', 2)
-- 123: frmCourseSubjectMatrix
UPDATE dbo.Documents SET DocumentTable = 'CourseSemesterSubjectMatrix', PrimaryKey = 'CourseSemesterSubjectMatrix_Id' WHERE Document_ID = 123
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (123, 'CourseSemesterSubjectMatrix_Id', 'Id', 'N', 'N', 1)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (123, 'Course_Id', 'Course', 'Course', 'Course_Id', 'CourseName', 'Y', 'Y', 2), (123, 'ModuleId', 'Semester/Year', 'Module', 'ModuleId', 'ModuleName', 'Y', 'Y', 3), (123, 'UniversityId', 'University/Board', 'University', 'UniversityId', 'UniversityName', 'Y', 'Y', 4)
-- 129: frmDocument
UPDATE dbo.Documents SET DocumentTable = 'Document_Required', PrimaryKey = 'Docu_Req_Id' WHERE Document_ID = 129
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (129, 'Docu_Req_Id', 'Id', 'N', 'N', 1), (129, 'Document_Name', 'Student Document', 'Y', 'Y', 2)
-- 142: frmPickupPoint
UPDATE dbo.Documents SET DocumentTable = 'Pickup_Point', PrimaryKey = 'Pickup_Point_Id' WHERE Document_ID = 142
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (142, 'Pickup_Point_Id', 'Id', 'N', 'N', 1), (142, 'Pinckup_Point_Name', 'Pick-Up Point', 'Y', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (142, 'Route_Id', 'Bus Route', 'Route', 'Route_Id', 'Route_Name', 'Y', 'Y', 3)
-- 151: frmLeavingCertificate
UPDATE dbo.Documents SET DocumentTable = 'LeavingCertificate', PrimaryKey = 'LC_Id' WHERE Document_ID = 151
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (151, 'LC_Id', 'Id', 'N', 'N', 1), (151, 'LastClassAttend', 'Last Attended Class', 'Y', 'Y', 3)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (151, 'Add_Id', 'Student Name', 'Addmission', 'Add_Id', 'Student_Name', 'Y', 'Y', 2)
-- frmSearchConfig offers the search lists by document type: one type per list, named by its table.
INSERT INTO dbo.Document_Type (Document_Name, IsApplicable) SELECT DocumentTable, 1 FROM dbo.Documents WHERE DocumentTable IS NOT NULL
UPDATE dbo.Documents SET Document_Type_ID = (SELECT MIN(t.Document_Type_ID) FROM dbo.Document_Type t WHERE t.Document_Name = Documents.DocumentTable) WHERE DocumentTable IS NOT NULL
GO

-- The main window, its login and the Alert menu.
-- The database version About Us shows: the last script run on it (frmDatabaseUtility records the scripts it runs).
INSERT INTO dbo.DatabaseVersion (Version) VALUES ('04_seed')
GO

-- The enquiry screen, its masters and the enquiry follow-ups.
-- 22: frmDesignation
UPDATE dbo.Documents SET DocumentTable = 'Designation', PrimaryKey = 'Designation_Id' WHERE Document_ID = 22
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (22, 'Designation_Id', 'Id', 'N', 'N', 1), (22, 'DesignationName', 'Designation', 'Y', 'Y', 2)
-- 65: frmCast
UPDATE dbo.Documents SET DocumentTable = 'Cast', PrimaryKey = 'Cast_Id' WHERE Document_ID = 65
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (65, 'Cast_Id', 'Id', 'N', 'N', 1), (65, 'CastName', 'Caste/Quota', 'Y', 'Y', 2)
-- 69: frmModule
UPDATE dbo.Documents SET DocumentTable = 'Module', PrimaryKey = 'ModuleId' WHERE Document_ID = 69
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (69, 'ModuleId', 'Id', 'N', 'N', 1), (69, 'ModuleName', 'Course Module', 'Y', 'Y', 2), (69, 'Duration', 'Duration', 'N', 'Y', 3)
INSERT INTO dbo.Document_Type (Document_Name, IsApplicable) SELECT DocumentTable, 1 FROM dbo.Documents WHERE Document_ID IN (22, 65, 69)
UPDATE dbo.Documents SET Document_Type_ID = (SELECT MIN(t.Document_Type_ID) FROM dbo.Document_Type t WHERE t.Document_Name = Documents.DocumentTable) WHERE Document_ID IN (22, 65, 69)
GO

-- SMS and e-mail, fee follow-ups, head-office notices, enquiry import.
-- The screens that send SMS (SMS templates belong to one; AutoSMSHelper finds the automatic SMS of a screen by its
-- Document_ID: 12 admission, 13 fees receipt) with the view of their records, and the events of the trigger points.
INSERT INTO dbo.COMAlertSetting (SMSSettingId, SMSSettingName, Document_ID, Document_View) VALUES (1, 'Admission', 12, 'vw_SMSAdmission'), (2, 'Fees Receipt', 13, 'vw_SMSReceipt'), (3, 'Enquiry Follow-up', 64, 'vw_SMSEnquiry'), (4, 'Fee Collection Follow-up', 107, 'vw_SMSAdmission'), (5, 'Certificate Report', 57, 'vw_SMSAdmission'), (6, 'Feedback Report', 75, 'vw_SMSAdmission'), (7, 'Fees History Report', 77, 'vw_SMSAdmission')
INSERT INTO dbo.Events (EventId, EventName) VALUES (1, 'Insertion'), (2, 'Updation'), (3, 'Deletion')
-- 86: frmSMSConfig (SMS templates)
UPDATE dbo.Documents SET DocumentTable = 'SMSTemplate', PrimaryKey = 'Template_Id' WHERE Document_ID = 86
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (86, 'Template_Id', 'Id', 'N', 'N', 1), (86, 'Template_Name', 'Template Name', 'Y', 'Y', 2), (86, 'TemplateContent', 'Template', 'Y', 'Y', 3)
-- 93: frmHOAnnouncement
UPDATE dbo.Documents SET DocumentTable = 'HOAnnouncement', PrimaryKey = 'HOAnnouncementId' WHERE Document_ID = 93
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (93, 'HOAnnouncementId', 'Id', 'N', 'N', 1), (93, 'HOAnnouncementDate', 'Notice Date', 'N', 'Y', 2), (93, 'HOAnnouncement', 'Notice/Announcement Details', 'Y', 'Y', 3)
INSERT INTO dbo.Document_Type (Document_Name, IsApplicable) VALUES ('SMSTemplate', 1), ('HOAnnouncement', 1)
UPDATE dbo.Documents SET Document_Type_ID = (SELECT MIN(t.Document_Type_ID) FROM dbo.Document_Type t WHERE t.Document_Name = Documents.DocumentTable) WHERE Document_ID IN (86, 93)
GO

-- Batches, employees, class schedule, material, attendance, salary, leave, hardware.
-- 7: frmBatch
UPDATE dbo.Documents SET DocumentTable = 'Batches', PrimaryKey = 'Batch_Id' WHERE Document_ID = 7
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (7, 'Batch_Id', 'Id', 'N', 'N', 1), (7, 'BatchTime', 'Class Name/Time', 'Y', 'Y', 2), (7, 'Max_Students', 'Max Students', 'N', 'Y', 3)
-- 8: frmEmployee
UPDATE dbo.Documents SET DocumentTable = 'Employee', PrimaryKey = 'Emp_Id' WHERE Document_ID = 8
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (8, 'Emp_Id', 'Id', 'N', 'N', 1), (8, 'Name', 'Employee Name', 'Y', 'Y', 2), (8, 'Contact_No', 'Contact No', 'Y', 'Y', 4)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (8, 'Designation_Id', 'Designation', 'Designation', 'Designation_Id', 'DesignationName', 'Y', 'Y', 3)
-- 19: frmMaterialIssue
UPDATE dbo.Documents SET DocumentTable = 'MaterialIssue', PrimaryKey = 'Material_Issue_Id' WHERE Document_ID = 19
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (19, 'Material_Issue_Id', 'Id', 'N', 'N', 1), (19, 'Issue_Date', 'Issue Date', 'N', 'Y', 2), (19, 'Quantity', 'Quantity', 'N', 'Y', 5)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (19, 'Add_Id', 'Student Name', 'Addmission', 'Add_Id', 'Student_Name', 'Y', 'Y', 3), (19, 'Material_Id', 'Material', 'Material', 'Material_Id', 'MaterialName', 'Y', 'Y', 4)
-- 20: frmMaterialPurchase
UPDATE dbo.Documents SET DocumentTable = 'MaterialPurchase', PrimaryKey = 'MaterialPurchase_Id' WHERE Document_ID = 20
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (20, 'MaterialPurchase_Id', 'Id', 'N', 'N', 1), (20, 'Purchse_Date', 'Purchase Date', 'N', 'Y', 2), (20, 'Supplier_Name', 'Vendor', 'Y', 'Y', 3), (20, 'Quantity', 'Quantity', 'N', 'Y', 5)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (20, 'Material_Id', 'Material', 'Material', 'Material_Id', 'MaterialName', 'Y', 'Y', 4)
-- 119: frmHardwarePurchase
UPDATE dbo.Documents SET DocumentTable = 'Hardware_Purchase', PrimaryKey = 'Hardware_Id' WHERE Document_ID = 119
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (119, 'Hardware_Id', 'Id', 'N', 'N', 1), (119, 'Hardware_Name', 'Hardware Name', 'Y', 'Y', 2), (119, 'SerialNumber', 'Serial Number', 'Y', 'Y', 3), (119, 'DateOfPurchase', 'Date of Purchase', 'N', 'Y', 5)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (119, 'Hardware_Category_Id', 'Hardware Category', 'Hardware_Category', 'Hardware_Category_Id', 'Category_Name', 'Y', 'Y', 4)

-- Centre, accounting, vendor, voucher, other income.
-- 1: frmAccountGroup
UPDATE dbo.Documents SET DocumentTable = 'AccountGroup', PrimaryKey = 'AccountGroup_Id' WHERE Document_ID = 1
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (1, 'AccountGroup_Id', 'Id', 'N', 'N', 1), (1, 'AccountGroup_Name', 'Account Group Name', 'Y', 'Y', 2), (1, 'AccountGroup_Nature', 'Nature of Group', 'Y', 'Y', 3)
-- 15: frmVoucher
UPDATE dbo.Documents SET DocumentTable = 'Voucher', PrimaryKey = 'Voucher_Id' WHERE Document_ID = 15
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (15, 'Voucher_Id', 'Id', 'N', 'N', 1), (15, 'VoucherNo', 'Voucher No.', 'Y', 'Y', 2), (15, 'Voucher_Date', 'Voucher Date', 'N', 'Y', 3), (15, 'Voucher_Amt', 'Voucher Amount', 'N', 'Y', 5)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (15, 'Account_Id', 'Account', 'Account', 'Account_Id', 'Account_Name', 'Y', 'Y', 4)
-- 112: frmVendor
UPDATE dbo.Documents SET DocumentTable = 'Vendor', PrimaryKey = 'Vendor_Id' WHERE Document_ID = 112
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (112, 'Vendor_Id', 'Id', 'N', 'N', 1), (112, 'Name', 'Vendor Name', 'Y', 'Y', 2), (112, 'Mob', 'Mobile No.', 'Y', 'Y', 3)
INSERT INTO dbo.Document_Type (Document_Name, IsApplicable) VALUES ('AccountGroup', 1), ('Voucher', 1), ('Vendor', 1)
UPDATE dbo.Documents SET Document_Type_ID = (SELECT MIN(t.Document_Type_ID) FROM dbo.Document_Type t WHERE t.Document_Name = Documents.DocumentTable) WHERE Document_ID IN (1, 15, 112)
GO

-- Examination, library, feedback, tickets, placement.
-- 14: frmHallTicket
UPDATE dbo.Documents SET DocumentTable = 'HallTicket', PrimaryKey = 'Hall_Ticket_Id' WHERE Document_ID = 14
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (14, 'Hall_Ticket_Id', 'Id', 'N', 'N', 1), (14, 'Hall_Ticket_No', 'Hall Ticket No.', 'Y', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (14, 'Add_ID', 'Student', 'Addmission', 'Add_Id', 'Student_Name', 'Y', 'Y', 3)
-- 17: frmQuestionPaper
UPDATE dbo.Documents SET DocumentTable = 'Questions', PrimaryKey = 'Question_Paper_ID' WHERE Document_ID = 17
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (17, 'Question_Paper_ID', 'Id', 'N', 'N', 1), (17, 'QuestionPaper_Name', 'Question Paper', 'Y', 'Y', 2)
-- 21: frmExamSchedule
UPDATE dbo.Documents SET DocumentTable = 'Examination', PrimaryKey = 'Examination_Id' WHERE Document_ID = 21
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (21, 'Examination_Id', 'Id', 'N', 'N', 1), (21, 'ExamName', 'Examination', 'Y', 'Y', 2), (21, 'ExamDate', 'Exam Date', 'N', 'Y', 3)
-- 71: frmFeedbackForm
UPDATE dbo.Documents SET DocumentTable = 'Feedback', PrimaryKey = 'FeedbackForm_Id' WHERE Document_ID = 71
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (71, 'FeedbackForm_Id', 'Id', 'N', 'N', 1), (71, 'FeedbackForm_Name', 'Feedback Form', 'Y', 'Y', 2), (71, 'ActiveDate', 'Active From', 'N', 'Y', 3)
-- 72: frmTicketStatus
UPDATE dbo.Documents SET DocumentTable = 'Ticket_Status', PrimaryKey = 'Ticket_Status_Id' WHERE Document_ID = 72
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (72, 'Ticket_Status_Id', 'Id', 'N', 'N', 1), (72, 'Ticket_Status', 'Ticket Status', 'Y', 'Y', 2)
-- 73: frmTicketType
UPDATE dbo.Documents SET DocumentTable = 'Ticket_Type', PrimaryKey = 'Ticket_Type_Id' WHERE Document_ID = 73
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (73, 'Ticket_Type_Id', 'Id', 'N', 'N', 1), (73, 'Ticket_Type', 'Ticket Type', 'Y', 'Y', 2)
-- 74: frmTicket
UPDATE dbo.Documents SET DocumentTable = 'Tickets', PrimaryKey = 'Ticket_Id' WHERE Document_ID = 74
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (74, 'Ticket_Id', 'Id', 'N', 'N', 1), (74, 'Complaint', 'Complaint', 'Y', 'Y', 2), (74, 'Ticket_Date', 'Ticket Date', 'N', 'Y', 3)
-- 76: frmQuestionBank
UPDATE dbo.Documents SET DocumentTable = 'QuestionsBank', PrimaryKey = 'Question_ID' WHERE Document_ID = 76
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (76, 'Question_ID', 'Id', 'N', 'N', 1), (76, 'Question', 'Question', 'Y', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (76, 'ModuleId', 'Module', 'Module', 'ModuleId', 'ModuleName', 'Y', 'Y', 3)
-- 109: frmBooks
UPDATE dbo.Documents SET DocumentTable = 'Books', PrimaryKey = 'Book_Id' WHERE Document_ID = 109
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (109, 'Book_Id', 'Id', 'N', 'N', 1), (109, 'Book_Name', 'Book Name', 'Y', 'Y', 2), (109, 'Book_Code', 'Book Code', 'Y', 'Y', 3)
-- 110: frmBooksIssue
UPDATE dbo.Documents SET DocumentTable = 'Books_Issue', PrimaryKey = 'BooksIssue_Id' WHERE Document_ID = 110
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (110, 'BooksIssue_Id', 'Id', 'N', 'N', 1), (110, 'IssueDate', 'Issue Date', 'N', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (110, 'Add_Id', 'Student', 'Addmission', 'Add_Id', 'Student_Name', 'Y', 'Y', 3)
-- 121: frmCompany
UPDATE dbo.Documents SET DocumentTable = 'Company', PrimaryKey = 'CompanyId' WHERE Document_ID = 121
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (121, 'CompanyId', 'Id', 'N', 'N', 1), (121, 'CompanyName', 'Company', 'Y', 'Y', 2)
-- 126: frmJobOpening (list 123 is frmCourseSubjectMatrix's)
UPDATE dbo.Documents SET DocumentTable = 'JobOpening', PrimaryKey = 'JobOpeningId' WHERE Document_ID = 126
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (126, 'JobOpeningId', 'Id', 'N', 'N', 1), (126, 'JobTitle', 'Job Title', 'Y', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (126, 'CompanyId', 'Company', 'Company', 'CompanyId', 'CompanyName', 'Y', 'Y', 3)
-- frmSearchConfig's document types of these lists.
INSERT INTO dbo.Document_Type (Document_Name, IsApplicable) SELECT DocumentTable, 1 FROM dbo.Documents WHERE Document_ID IN (14, 17, 21, 71, 72, 73, 74, 76, 109, 110, 121, 126)
UPDATE dbo.Documents SET Document_Type_ID = (SELECT MIN(t.Document_Type_ID) FROM dbo.Document_Type t WHERE t.Document_Name = Documents.DocumentTable) WHERE Document_ID IN (14, 17, 21, 71, 72, 73, 74, 76, 109, 110, 121, 126)
-- The ticket priorities (H.O./Centre Ticket) and the question type of the question bank: no screen keeps them.
INSERT INTO dbo.Priority (Priority_Name) VALUES ('High'), ('Medium'), ('Low')
INSERT INTO dbo.QuestionTypes (Type_Id, QuestionType) VALUES (1, 'Objective')
GO

-- Roles, centre roles, campaign, database backup, photos.
-- 132: frmCampaign
UPDATE dbo.Documents SET DocumentTable = 'Campaign', PrimaryKey = 'CampaignId' WHERE Document_ID = 132
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (132, 'CampaignId', 'Id', 'N', 'N', 1), (132, 'CampaignName', 'Campaign Name', 'Y', 'Y', 2)
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, RefTableName, RefPrimaryKey, RefDisplayKey, IsSearchable, IsDisplay, DisplayOrder) VALUES (132, 'Course_Id', 'Course', 'Course', 'Course_Id', 'CourseName', 'Y', 'Y', 3)
-- 24: frmRolePermission
UPDATE dbo.Documents SET DocumentTable = 'Role', PrimaryKey = 'RoleId' WHERE Document_ID = 24
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (24, 'RoleId', 'Id', 'N', 'N', 1), (24, 'RoleName', 'Role Name', 'Y', 'Y', 2), (24, 'RoleDescription', 'Description', 'Y', 'Y', 3)
-- 88: frmCentreRolePermission
UPDATE dbo.Documents SET DocumentTable = 'CentreRole', PrimaryKey = 'CentreRoleId' WHERE Document_ID = 88
INSERT INTO dbo.SearchConfig (Document_ID, FieldName, DisFieldName, IsSearchable, IsDisplay, DisplayOrder) VALUES (88, 'CentreRoleId', 'Id', 'N', 'N', 1), (88, 'CentreRoleName', 'Centre Role Name', 'Y', 'Y', 2), (88, 'CentreRoleDescription', 'Description', 'Y', 'Y', 3)
INSERT INTO dbo.Document_Type (Document_Name, IsApplicable) VALUES ('Campaign', 1), ('Role', 1), ('CentreRole', 1)
UPDATE dbo.Documents SET Document_Type_ID = (SELECT MIN(t.Document_Type_ID) FROM dbo.Document_Type t WHERE t.Document_Name = Documents.DocumentTable) WHERE Document_ID IN (132, 24, 88)
GO

-- The default theme (colours are ARGB numbers: Maroon -8388608, White -1, BlanchedAlmond -5171).
INSERT INTO dbo.Themes (ThemeName, HeaderColour, TitleBackColour, TitleForeColour, TitleFontSize, TitleFontStylye, TitleFont, BodyColour, FooterColour,
    FindBackColour, FindForeColour, FindFontSize, FindFontStylye, FindFont, DeleteBackColour, DeleteForeColour, DeleteFontSize, DeleteFontStylye, DeleteFont,
    RefreshBackColour, RefreshForeColour, RefreshFontSize, RefreshFontStylye, RefreshFont, SaveBackColour, SaveForeColour, SaveFontSize, SaveFontStylye, SaveFont,
    CloseBackColour, CloseForeColour, CloseFontSize, CloseFontStylye, CloseFont)
VALUES ('Default', '-8388608', '-8388608', '-1', 8, 'Bold', 'Verdana', '-5171', '-8388608',
    '-8388608', '-1', 8, 'Bold', 'Verdana', '-8388608', '-1', 8, 'Bold', 'Verdana',
    '-8388608', '-1', 8, 'Bold', 'Verdana', '-8388608', '-1', 8, 'Bold', 'Verdana',
    '-8388608', '-1', 8, 'Bold', 'Verdana')
GO

-- The administrator role with every permission on every document.
INSERT INTO dbo.Role (RoleName, RoleDescription, LastUpdated_By, Last_Updated_Date, Centre_Id) VALUES ('Administrator', 'All permissions', 1, GETDATE(), NULL)
INSERT INTO dbo.RolePermission (RoleId, Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission, ViewAll_Permission, Export_Permission, Email_Permission, SMS_Permission)
SELECT r.RoleId, d.Document_ID, 1, 1, 1, 1, 1, 1, 1, 1 FROM dbo.Role r CROSS JOIN dbo.Documents d WHERE r.RoleName = 'Administrator'
GO

-- Payment options of a course's fees: the id is the number of installments after the down payment (0 is the screens' "Select" row).
INSERT INTO dbo.PaymentOption (PaymentOptionId, PaymentOptionName) VALUES (1, '1 Installment'), (2, '2 Installments'), (3, '3 Installments'), (4, '4 Installments'), (5, '5 Installments'), (6, '6 Installments'), (7, '7 Installments'), (8, '8 Installments'), (9, '9 Installments'), (10, '10 Installments'), (11, '11 Installments'), (12, '12 Installments')
GO

-- Application settings (single row, id 1): the administrator role may do everything.
INSERT INTO dbo.ApplicationSettings (ApplicationSettingsId, RoleId, AllForm_BulkDelete, Admission_Delete, Admission_ChangeFeesAmount, Admission_ChangeCourseStatus,
    Admission_ChangeAdmissionCourse, Admission_InstallmentSetup, Admission_BackDated, Receipt_Delete, Receipt_BackDated)
SELECT 1, r.RoleId, 1, 1, 1, 1, 1, 1, 1, 1, 1 FROM dbo.Role r WHERE r.RoleName = 'Administrator'
GO

-- The administrator: an employee of the head office (no centre) and the user admin / admin.
INSERT INTO dbo.Designation (IsFacultyType) VALUES (0)
INSERT INTO dbo.Employee (Centre_Id, Name, Designation_Id, Salary, LastUpdated_By, Last_Updated_Date)
SELECT NULL, 'Administrator', MAX(d.Designation_Id), 0, 1, GETDATE() FROM dbo.Designation d
INSERT INTO dbo.Users (Centre_Id, User_Name, Password, RoleId, EmployeeId, ThemeId, LastUpdated_By, Last_Updated_Date)
SELECT NULL, 'admin', 'admin', r.RoleId, e.Emp_Id, t.Theme_Id, 1, GETDATE()
FROM dbo.Role r, dbo.Employee e, dbo.Themes t
WHERE r.RoleName = 'Administrator' AND e.Name = 'Administrator' AND t.ThemeName = 'Default'
GO
