-- GARLELIA database: the stored procedures the programs call (ADO.NET in the forms, [Function] methods of GARLELIADataContext).
-- Parameters are named and typed as the callers pass them; result columns are named and typed as the result classes
-- and the DataTable readers expect. Packed string parameters carry records separated by '|' and fields by ',', in the
-- order the caller writes them; they are split here with CHARINDEX/SUBSTRING in WHILE loops.

-- Installments of an admission, with the receipt paid against each (fees receipt, admission screens).
CREATE PROCEDURE [dbo].[GetAdmissionwiseInstallment]
    @Add_Id INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT i.InstallmentId, i.InstallmentNo, i.InstallmentDueDate, i.Amount,
           CAST((SELECT MAX(r.Receipt_No) FROM dbo.Receipt r WHERE r.InstallmentId = i.InstallmentId) AS DECIMAL(18,0)) AS Receipt_No,
           CAST(ISNULL(i.Balance, i.Amount) AS FLOAT) AS Balance
    FROM dbo.Installment i
    WHERE i.Add_Id = @Add_Id
    ORDER BY i.InstallmentDueDate, i.InstallmentNo
END
GO

-- Courses of the centre, each with the admission's row when the admission has it (Add_Details_Id 0 otherwise);
-- the admission's own course is listed even when it is not linked to the centre (the admission screen lists courses by university).
-- @IsClosed = 0 leaves out closed courses; NULL lists them all.
CREATE PROCEDURE [dbo].[GetAdmissionwiseCourse]
    @CentreId INT,
    @AddId INT,
    @IsClosed BIT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ISNULL(ac.Course_Fees, cc.Course_Fees) AS FLOAT) AS Course_Fees, CAST(ISNULL(ac.Royalty, cc.Royalty) AS FLOAT) AS Royalty, c.Course_Id, c.CourseName, c.Govt,
           CAST(ISNULL(ac.Add_Details_Id, 0) AS DECIMAL(18,0)) AS Add_Details_Id, ac.Module_Id, ac.Session_Id, ac.University_Id
    FROM dbo.Course c
    LEFT OUTER JOIN dbo.Course_Centre cc ON cc.Course_Id = c.Course_Id AND cc.Centre_Id = @CentreId
    LEFT OUTER JOIN dbo.Addmission_Course ac ON ac.Course_ID = c.Course_Id AND ac.Add_ID = @AddId
    WHERE (cc.Course_Id IS NOT NULL OR ac.Add_Details_Id IS NOT NULL) AND (@IsClosed IS NULL OR c.Closed = @IsClosed OR ac.Add_Details_Id IS NOT NULL)
    ORDER BY c.CourseName
END
GO

-- Every fee type, with the admission's break-up row when it has one, what has been received on it and what is left
-- (0 for a fee the admission does not have: the admission screen reads the balance of every row).
CREATE PROCEDURE [dbo].[GetAdmissionwiseFeesreakup]
    @AddId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT f.Fees_Id, f.Fees_Name, f.Fees_Entity, f.Tax_NotApplicable, fb.Fees_BreakUp_ID, fb.Amount, fb.Discount, fb.CashDis, fb.NetAmount,
           CAST((SELECT SUM(fr.Amount) FROM dbo.Fees_Receipt fr WHERE fr.Fees_BreakUp_Id = fb.Fees_BreakUp_ID) AS FLOAT) AS TotalReceipt,
           CAST(ISNULL(fb.NetAmount, 0) - ISNULL((SELECT SUM(fr.Amount) FROM dbo.Fees_Receipt fr WHERE fr.Fees_BreakUp_Id = fb.Fees_BreakUp_ID), 0) AS FLOAT) AS BalanceAmount,
           CAST(NULL AS FLOAT) AS MaxDiscountPerc
    FROM dbo.Fees f
    LEFT OUTER JOIN dbo.FeesBreakUp fb ON fb.Fees_Id = f.Fees_Id AND fb.Add_Id = @AddId
    ORDER BY f.Fees_Id
END
GO

-- Every centre, with the course's fees there when the course is linked to it (Course_Centre_Id NULL otherwise).
CREATE PROCEDURE [dbo].[GetCourseswiseCenters]
    @CourseId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT cc.Course_Centre_Id, ce.Centre_Id, ce.Short_Name + ' - ' + ce.Name AS Centres,
           CAST(ISNULL(cc.Course_Fees, 0) AS FLOAT) AS Course_Fees, CAST(ISNULL(cc.Royalty, 0) AS FLOAT) AS Royalty
    FROM dbo.Centre ce
    LEFT OUTER JOIN dbo.Course_Centre cc ON cc.Centre_Id = ce.Centre_Id AND cc.Course_Id = @CourseId
    ORDER BY ce.Short_Name
END
GO

-- Modules of a course.
CREATE PROCEDURE [dbo].[GetCourseswiseModule]
    @CourseId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT cm.CourseModule_Id, cm.ModuleId, m.ModuleName
    FROM dbo.CourseModules cm
    INNER JOIN dbo.Module m ON m.ModuleId = cm.ModuleId
    WHERE cm.Course_Id = @CourseId
    ORDER BY cm.CourseModule_Id
END
GO

-- Students of the job opening's centre who took one of its courses, want a job, have the chosen admission status
-- (NULL: any) and, when asked, have paid every installment. Find of a saved schedule ticks its students among them.
CREATE PROCEDURE [dbo].[GetPlacementStudentByJobOpening]
    @JobOpeningId INT,
    @IntervewScheduleId INT,
    @AdmissionStatus VARCHAR(1),
    @IsFullPaidOnly BIT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.Add_Id, a.Student_Name, e.Mob, a.IdCardNo
    FROM dbo.Addmission a
    INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
    INNER JOIN dbo.JobOpening jo ON jo.JobOpeningId = @JobOpeningId AND jo.Centre_Id = a.Centre_Id
    WHERE a.Add_Id IN (SELECT ac.Add_ID FROM dbo.Addmission_Course ac INNER JOIN dbo.JobOpeningCourse joc ON joc.Course_Id = ac.Course_ID
                       WHERE joc.JobOpeningId = @JobOpeningId)
      AND ISNULL(a.JobRequired, 0) = 1
      AND (@AdmissionStatus IS NULL OR a.Status = @AdmissionStatus)
      AND (ISNULL(@IsFullPaidOnly, 0) = 0 OR NOT EXISTS (SELECT 1 FROM dbo.Installment i WHERE i.Add_Id = a.Add_Id
                                                      AND NOT EXISTS (SELECT 1 FROM dbo.Receipt r WHERE r.InstallmentId = i.InstallmentId)))
    ORDER BY a.Student_Name
END
GO

-- Students of the chosen batch schedules (csv of Batch_Schedule_ID) with their attendance on the day, if marked.
-- StudentAttendanceDetails keeps no in/out times, so InTime and OutTime come back NULL.
CREATE PROCEDURE [dbo].[GetAllBatchStudent]
    @AttendanceDate DATETIME,
    @CentreId INT,
    @BatchScheduleIds VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT sad.AttendanceDetailId, bsd.Batch_Schedule_Detail_ID, a.Student_Name, bt.BatchTime, sad.Present, a.IdCardNo,
           CAST(NULL AS VARCHAR(20)) AS InTime, CAST(NULL AS VARCHAR(20)) AS OutTime
    FROM dbo.Batch_Schedule_Details bsd
    INNER JOIN dbo.Batch_Schedule bs ON bs.Batch_Schedule_ID = bsd.Batch_Schedule_ID
    INNER JOIN dbo.Batches bt ON bt.Batch_Id = bs.Batch_Id
    INNER JOIN dbo.Addmission_Course ac ON ac.Add_Details_Id = bsd.Add_Details_Id
    INNER JOIN dbo.Addmission a ON a.Add_Id = ac.Add_ID
    LEFT OUTER JOIN dbo.StudentAttendanceDetails sad ON sad.Batch_Schedule_Detail_ID = bsd.Batch_Schedule_Detail_ID
         AND sad.AttendanceId IN (SELECT sa.AttendanceId FROM dbo.StudentAttendance sa
                                  WHERE sa.Centre_Id = @CentreId AND CAST(sa.Attendance_Date AS DATE) = CAST(@AttendanceDate AS DATE))
    WHERE bs.Centre_Id = @CentreId
      AND CHARINDEX(',' + CONVERT(VARCHAR(20), bs.Batch_Schedule_ID) + ',', ',' + REPLACE(ISNULL(@BatchScheduleIds, ''), ' ', '') + ',') > 0
    ORDER BY bt.BatchTime, a.Student_Name
END
GO

-- Saves a day's attendance sheet (@AttendanceId 0: new sheet) and its rows
-- "AttendanceDetailId,Batch_Schedule_Detail_ID,Present(1/0),InTime,OutTime|...". Returns the sheet id.
-- The in/out times are not stored: StudentAttendanceDetails has no column for them.
CREATE PROCEDURE [dbo].[InsertStudentAttendance]
    @AttendanceId INT,
    @Centre_Id INT,
    @Attendance_Date DATETIME,
    @LastUpdated_By INT,
    @Last_Updated_Date DATETIME,
    @AttendanceDetails VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT
    DECLARE @DetailId VARCHAR(50), @BsdId VARCHAR(50), @Present VARCHAR(10)
    BEGIN TRAN
    IF ISNULL(@AttendanceId, 0) = 0
    BEGIN
        INSERT INTO dbo.StudentAttendance (Centre_Id, Attendance_Date, LastUpdated_By, Last_Updated_Date)
        VALUES (@Centre_Id, @Attendance_Date, @LastUpdated_By, @Last_Updated_Date)
        SET @AttendanceId = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.StudentAttendance SET Attendance_Date = @Attendance_Date, LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date
        WHERE AttendanceId = @AttendanceId
    SET @rest = ISNULL(@AttendanceDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @DetailId = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @BsdId = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @Present = CASE WHEN @p = 0 THEN @rec ELSE SUBSTRING(@rec, 1, @p - 1) END
        IF CONVERT(INT, @DetailId) = 0
            INSERT INTO dbo.StudentAttendanceDetails (AttendanceId, Batch_Schedule_Detail_ID, Present)
            VALUES (@AttendanceId, CONVERT(DECIMAL(18,0), @BsdId), CONVERT(INT, @Present))
        ELSE
            UPDATE dbo.StudentAttendanceDetails SET Present = CONVERT(INT, @Present)
            WHERE AttendanceDetailId = CONVERT(DECIMAL(18,0), @DetailId)
    END
    COMMIT TRAN
    RETURN @AttendanceId
END
GO

-- Issues hall tickets: records "0,Centre_Id,Hall_Ticket_No,Add_Id,Question_Paper_ID,Examination_Id,Ex_Tm_from,Ex_Tm_To,
-- LastUpdated_By,Last_Updated_Date,ExamDate|...".
CREATE PROCEDURE [dbo].[InsertBulkHallTicket]
    @HallTicketDetails VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT
    DECLARE @Id VARCHAR(50), @Centre_Id VARCHAR(50), @No VARCHAR(200), @Add_Id VARCHAR(50), @QP VARCHAR(50), @Exam VARCHAR(50)
    DECLARE @From VARCHAR(50), @To VARCHAR(50), @User VARCHAR(50), @Now VARCHAR(50), @ExamDate VARCHAR(50)
    BEGIN TRAN
    SET @rest = ISNULL(@HallTicketDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @Id = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @Centre_Id = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @No = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @Add_Id = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @QP = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @Exam = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @From = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @To = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @User = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @Now = SUBSTRING(@rec, 1, @p - 1) SET @ExamDate = SUBSTRING(@rec, @p + 1, LEN(@rec))
        INSERT INTO dbo.HallTicket (Centre_Id, Hall_Ticket_No, Add_ID, Question_Paper_ID, Examination_Id, Ex_Tm_from, Ex_Tm_To, LastUpdated_By, Last_Updated_Date, ExamDate)
        VALUES (CONVERT(DECIMAL(18,0), @Centre_Id), @No, CONVERT(DECIMAL(18,0), @Add_Id), CONVERT(DECIMAL(18,0), @QP), CONVERT(DECIMAL(18,0), @Exam),
                @From, @To, CONVERT(INT, @User), CONVERT(DATETIME, @Now), CONVERT(DATETIME, @ExamDate))
    END
    COMMIT TRAN
    RETURN 0
END
GO

-- Saves a course (@Course_Id 0: new), its centres "Course_Centre_Id,Centre_Id,Course_Fees,Royalty|...", the centre links
-- to drop "id,id" and its modules "CourseModule_Id,ModuleId|..." (modules not listed are dropped). Returns the course id.
CREATE PROCEDURE [dbo].[InsertCourse]
    @Course_Id INT,
    @CourseName VARCHAR(255),
    @Course_Short_Name CHAR(10),
    @Duration CHAR(10),
    @Start_Date DATETIME,
    @Govt CHAR(53),
    @Course_Fees FLOAT,
    @Closed BIT,
    @Royalty FLOAT,
    @LastUpdated_By INT,
    @Last_Updated_Date DATETIME,
    @CourseCentreDetails VARCHAR(MAX),
    @CourseCentreDeleteIds VARCHAR(MAX),
    @CourseModuleDtails VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT, @Kept VARCHAR(MAX)
    DECLARE @f1 VARCHAR(50), @f2 VARCHAR(50), @f3 VARCHAR(50), @f4 VARCHAR(50)
    BEGIN TRAN
    IF ISNULL(@Course_Id, 0) = 0
    BEGIN
        INSERT INTO dbo.Course (CourseName, Course_Short_Name, Duration, Start_Date, Govt, Course_Fees, Closed, LastUpdated_By, Last_Updated_Date, Royalty)
        VALUES (@CourseName, @Course_Short_Name, @Duration, @Start_Date, @Govt, @Course_Fees, @Closed, @LastUpdated_By, @Last_Updated_Date, @Royalty)
        SET @Course_Id = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.Course SET CourseName = @CourseName, Course_Short_Name = @Course_Short_Name, Duration = @Duration, Start_Date = @Start_Date,
               Govt = @Govt, Course_Fees = @Course_Fees, Closed = @Closed, LastUpdated_By = @LastUpdated_By,
               Last_Updated_Date = @Last_Updated_Date, Royalty = @Royalty
        WHERE Course_Id = @Course_Id
    -- centres
    SET @rest = ISNULL(@CourseCentreDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f3 = SUBSTRING(@rec, 1, @p - 1) SET @f4 = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @f1) = 0
            INSERT INTO dbo.Course_Centre (Course_Id, Centre_Id, Course_Fees, Royalty)
            VALUES (@Course_Id, CONVERT(DECIMAL(18,0), @f2), CONVERT(FLOAT, @f3), CONVERT(FLOAT, @f4))
        ELSE
            UPDATE dbo.Course_Centre SET Centre_Id = CONVERT(DECIMAL(18,0), @f2), Course_Fees = CONVERT(FLOAT, @f3), Royalty = CONVERT(FLOAT, @f4)
            WHERE Course_Centre_Id = CONVERT(DECIMAL(18,0), @f1)
    END
    SET @rest = ISNULL(@CourseCentreDeleteIds, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        DELETE FROM dbo.Course_Centre WHERE Course_Centre_Id = CONVERT(DECIMAL(18,0), @rec) AND Course_Id = @Course_Id
    END
    -- modules: the list is the whole set; ids kept are gathered in @Kept
    SET @Kept = ','
    SET @rest = ISNULL(@CourseModuleDtails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @f2 = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @f1) = 0
        BEGIN
            INSERT INTO dbo.CourseModules (Course_Id, ModuleId) VALUES (@Course_Id, CONVERT(DECIMAL(18,0), @f2))
            SET @Kept = @Kept + CONVERT(VARCHAR(20), CONVERT(INT, SCOPE_IDENTITY())) + ','
        END
        ELSE
        BEGIN
            UPDATE dbo.CourseModules SET ModuleId = CONVERT(DECIMAL(18,0), @f2) WHERE CourseModule_Id = CONVERT(DECIMAL(18,0), @f1)
            SET @Kept = @Kept + CONVERT(VARCHAR(20), CONVERT(INT, @f1)) + ','
        END
    END
    DELETE FROM dbo.CourseModules
    WHERE Course_Id = @Course_Id AND CHARINDEX(',' + CONVERT(VARCHAR(20), CONVERT(INT, CourseModule_Id)) + ',', @Kept) = 0
    COMMIT TRAN
    RETURN @Course_Id
END
GO

-- Saves a centre (@Centre_Id 0: new) and returns its id. The licence values (@Configuration, @Windows, @Is_valid) are
-- checked by the program; no table keeps them.
CREATE PROCEDURE [dbo].[InsertCentre]
    @Centre_Id INT,
    @Short_Name VARCHAR(10),
    @Name VARCHAR(500),
    @Address VARCHAR(250),
    @Logo VARBINARY(MAX),
    @LastUpdated_By INT,
    @LastUpdated_Date DATETIME,
    @ServiceTaxNo VARCHAR(50),
    @IsTaxApplicable INT = NULL,
    @CurrenciesId INT = NULL,
    @IsAuditLogApplicable BIT = NULL,
    @CentreRoleId INT = NULL,
    @Configuration NVARCHAR(MAX) = NULL,
    @Windows NVARCHAR(MAX) = NULL,
    @Is_valid BIT = NULL,
    @TaxMethod CHAR(1) = NULL,
    @FontFamily VARCHAR(100) = NULL,
    @StateId INT = NULL,
    @GSTIN VARCHAR(50) = NULL,
    @CourseCentreDetails VARCHAR(MAX) = NULL,
    @CourseCentreDeleteIds VARCHAR(MAX) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    IF ISNULL(@Centre_Id, 0) = 0
    BEGIN
        INSERT INTO dbo.Centre (Short_Name, Name, Address, Logo, LastUpdated_By, LastUpdated_Date, ServiceTaxNo, CentreRoleId, IsTaxApplicable,
                                TaxMethod, CurrenciesId, IsAuditLogApplicable, FontFamily, StateId, GSTIN)
        VALUES (@Short_Name, @Name, @Address, @Logo, @LastUpdated_By, @LastUpdated_Date, @ServiceTaxNo, NULLIF(@CentreRoleId, 0), @IsTaxApplicable,
                @TaxMethod, @CurrenciesId, @IsAuditLogApplicable, @FontFamily, NULLIF(@StateId, 0), @GSTIN)
        SET @Centre_Id = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.Centre SET Short_Name = @Short_Name, Name = @Name, Address = @Address, Logo = @Logo, LastUpdated_By = @LastUpdated_By,
               LastUpdated_Date = @LastUpdated_Date, ServiceTaxNo = @ServiceTaxNo, CentreRoleId = NULLIF(@CentreRoleId, 0), IsTaxApplicable = @IsTaxApplicable,
               TaxMethod = ISNULL(@TaxMethod, TaxMethod), CurrenciesId = ISNULL(@CurrenciesId, CurrenciesId),
               IsAuditLogApplicable = ISNULL(@IsAuditLogApplicable, IsAuditLogApplicable), FontFamily = @FontFamily, StateId = NULLIF(@StateId, 0), GSTIN = @GSTIN
        WHERE Centre_Id = @Centre_Id
    RETURN @Centre_Id
END
GO

-- Hands the listed enquiries (csv of Enq_Id) of the centre to another employee.
CREATE PROCEDURE [dbo].[sp_BulkEnquiryAssignmentSave]
    @CentreId INT,
    @UserId INT,
    @AssignToId INT,
    @EnquiryIds VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE dbo.Enquiry SET Emp_Id = @AssignToId, LastUpdated_By = @UserId, Last_Updated_Date = GETDATE()
    WHERE Centre_Id = @CentreId
      AND CHARINDEX(',' + CONVERT(VARCHAR(20), CONVERT(INT, Enq_Id)) + ',', ',' + REPLACE(ISNULL(@EnquiryIds, ''), ' ', '') + ',') > 0
    RETURN 0
END
GO

-- Enquiries of the centre taken in the period (by one employee, or all when @EmployeeId is NULL) that have not become
-- admissions, for bulk re-assignment.
CREATE PROCEDURE [dbo].[GetEnquiriesToBulkAssignment]
    @dtpFrom DATETIME = NULL,
    @dtpTo DATETIME = NULL,
    @CentreId INT = NULL,
    @EmployeeId INT = NULL,
    @StudentName VARCHAR(100) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT e.Enq_Id, e.Enq_Date, e.Student_Name, e.Mob, e.E_Mail, s.SourceName, e.EnquiryCourses, emp.Name AS EmployeeName
    FROM dbo.Enquiry e
    LEFT OUTER JOIN dbo.Enquiry_Source s ON s.Source_Id = e.Source_Id
    LEFT OUTER JOIN dbo.Employee emp ON emp.Emp_Id = e.Emp_Id
    WHERE (ISNULL(@CentreId, 0) = 0 OR e.Centre_Id = @CentreId)
      AND (@dtpFrom IS NULL OR e.Enq_Date >= CAST(@dtpFrom AS DATE))
      AND (@dtpTo IS NULL OR e.Enq_Date < DATEADD(day, 1, CAST(@dtpTo AS DATE)))
      AND (@EmployeeId IS NULL OR e.Emp_Id = @EmployeeId)
      AND (@StudentName IS NULL OR e.Student_Name LIKE '%' + @StudentName + '%')
      AND e.Enq_Id NOT IN (SELECT a.Enq_Id FROM dbo.Addmission a)
    ORDER BY e.Enq_Date, e.Student_Name
END
GO

-- Students placed in a batch schedule, with their university, course, semester and subject.
CREATE PROCEDURE [dbo].[GetBatchSchedulewiseBatchDetails]
    @Batch_Schedule_ID INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT bsd.Batch_Schedule_Detail_ID, a.Add_Id, a.Student_Name, ISNULL(u.UniversityName, '') AS UniversityName, c.Course_Short_Name,
           ISNULL(m.ModuleName, '') AS ModuleName, a.Add_Date, e.Mob, e.Res_Tel, e.Off_Tel,
           CAST(ISNULL(bs.Subject_Id, 0) AS DECIMAL(18,0)) AS Subject_Id, ISNULL(sb.SubjectName, '') AS SubjectName
    FROM dbo.Batch_Schedule_Details bsd
    INNER JOIN dbo.Batch_Schedule bs ON bs.Batch_Schedule_ID = bsd.Batch_Schedule_ID
    INNER JOIN dbo.Addmission_Course ac ON ac.Add_Details_Id = bsd.Add_Details_Id
    INNER JOIN dbo.Addmission a ON a.Add_Id = ac.Add_ID
    INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
    INNER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
    LEFT OUTER JOIN dbo.University u ON u.UniversityId = ac.University_Id
    LEFT OUTER JOIN dbo.Module m ON m.ModuleId = ac.Module_Id
    LEFT OUTER JOIN dbo.Subject sb ON sb.Subject_Id = bs.Subject_Id
    WHERE bsd.Batch_Schedule_ID = @Batch_Schedule_ID
    ORDER BY bsd.Batch_Schedule_Detail_ID
END
GO

-- Courses offered for a payment option at the centre: table 0 the courses priced for @PaymentOptionId, table 1 every
-- course of the centre at its centre fee. Column 2 is the course id; NewCourseName is shown.
CREATE PROCEDURE [dbo].[GetFeesOptionWiseCouse]
    @CentreId INT = NULL,
    @PaymentOptionId INT = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT cfo.PaymentOptionId, c.CourseName + ' (' + po.PaymentOptionName + ')' AS NewCourseName, c.Course_Id, cfo.Amount AS Course_Fees,
           c.Closed, c.CourseName, cfo.CourseFeesOptionId, cc.Royalty
    FROM dbo.CourseFeesOption cfo
    INNER JOIN dbo.Course c ON c.Course_Id = cfo.Course_Id
    INNER JOIN dbo.PaymentOption po ON po.PaymentOptionId = cfo.PaymentOptionId
    LEFT OUTER JOIN dbo.Course_Centre cc ON cc.Course_Id = c.Course_Id AND cc.Centre_Id = cfo.Centre_Id
    WHERE cfo.Centre_Id = @CentreId AND cfo.PaymentOptionId = @PaymentOptionId
    ORDER BY c.CourseName

    SELECT CAST(NULL AS INT) AS PaymentOptionId, c.CourseName AS NewCourseName, c.Course_Id, cc.Course_Fees, c.Closed, c.CourseName,
           CAST(NULL AS DECIMAL(18,0)) AS CourseFeesOptionId, cc.Royalty
    FROM dbo.Course_Centre cc
    INNER JOIN dbo.Course c ON c.Course_Id = cc.Course_Id
    WHERE cc.Centre_Id = @CentreId
    ORDER BY c.CourseName
END
GO

-- The centre's last receipt (number and receipt id), from which the form makes the next receipt id.
CREATE PROCEDURE [dbo].[Receipt_ClearForm]
    @Centre_Id INT = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1 r.Receipt_No, r.Receipt_Id, r.Receipt_Date, r.Centre_Id
    FROM dbo.Receipt r
    WHERE r.Centre_Id = @Centre_Id
    ORDER BY r.Receipt_No DESC
END
GO

-- An admission for the admission screen: 0 admission and enquiry, 1 its courses, 2 its fee break-up, 3 its taxes,
-- 4 the enquiry's courses, 5 its installments.
CREATE PROCEDURE [dbo].[GetAdmissionById]
    @Add_Id INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.Enq_Id, e.Student_Name AS StudentName, e.Enq_Date, e.Birth_Date, s.SourceName, e.Address, e.E_Mail, e.Mob, e.Aadhaar_Card_No,
           e.StudentImage AS Student_Image, a.StudentImage, a.Add_Date, a.Password, a.Remarks, a.JobRequired, a.IdCardNo, a.Status, a.Add_Id,
           a.ExTaxAmount, a.Net_Fees, a.Royalty, a.Addmission_Taken_By, a.Invoice_No, a.TaxApply, a.TaxMethod, a.FeeStructureType,
           a.RecurringDate, a.RecurringAmount, a.Fees_Id, a.NoOfInstallment, a.Centre_Id
    FROM dbo.Addmission a
    INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
    LEFT OUTER JOIN dbo.Enquiry_Source s ON s.Source_Id = e.Source_Id
    WHERE a.Add_Id = @Add_Id

    SELECT ac.Add_Details_Id, c.CourseName, ac.Course_ID AS Course_Id, c.Govt, ac.Course_Fees, ac.Royalty
    FROM dbo.Addmission_Course ac
    INNER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
    WHERE ac.Add_ID = @Add_Id

    SELECT fb.Fees_Id, fb.Fees_BreakUp_ID, f.Fees_Name, fb.Amount, fb.Discount, fb.CashDis, fb.NetAmount, f.Fees_Entity, fb.Tax_NotApplicable
    FROM dbo.FeesBreakUp fb
    INNER JOIN dbo.Fees f ON f.Fees_Id = fb.Fees_Id
    WHERE fb.Add_Id = @Add_Id

    SELECT tb.Tax_Id, tb.TaxBreakUpId, t.TaxName, tb.TaxRate, tb.Amount, tb.Calculate_On
    FROM dbo.TaxBreakUp tb
    INNER JOIN dbo.Tax t ON t.Tax_Id = tb.Tax_Id
    WHERE tb.Add_Id = @Add_Id

    SELECT ec.Cource_ID, c.CourseName, ec.Course_Fees, ec.Enq_Details_Id
    FROM dbo.Enquiry_Course ec
    INNER JOIN dbo.Course c ON c.Course_Id = ec.Cource_ID
    WHERE ec.Enq_ID = (SELECT a.Enq_Id FROM dbo.Addmission a WHERE a.Add_Id = @Add_Id)

    SELECT i.InstallmentId, i.InstallmentNo, i.InstallmentDueDate, i.Amount,
           CAST((SELECT MAX(r.Receipt_No) FROM dbo.Receipt r WHERE r.InstallmentId = i.InstallmentId) AS DECIMAL(18,0)) AS Receipt_No
    FROM dbo.Installment i
    WHERE i.Add_Id = @Add_Id
    ORDER BY i.InstallmentDueDate, i.InstallmentNo
END
GO

-- A receipt for the receipt screen: 0 receipt, admission and installment, 1 fee heads, 2 taxes, 3 the admission's
-- earlier receipts, 4 the admission's courses.
CREATE PROCEDURE [dbo].[GetReceiptById]
    @Receipt_No INT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Add_Id DECIMAL(18,0)
    SELECT @Add_Id = Add_Id FROM dbo.Receipt WHERE Receipt_No = @Receipt_No

    SELECT r.Receipt_Date, a.Student_Name, r.Add_Id, r.Receipt_Id, a.IdCardNo, a.StudentImage, e.StudentImage AS Enquiry_StudentImage,
           r.Account_Id, a.Add_Date, r.Receipt_No, a.Net_Fees, r.Payment_Mode, r.Cheque_No, r.Bank_Name, r.Cheque_Date, r.Received_By,
           r.Amount, i.Amount AS Installment_Amount, r.InstallmentId, r.ExTaxAmount, r.TaxApply
    FROM dbo.Receipt r
    INNER JOIN dbo.Addmission a ON a.Add_Id = r.Add_Id
    INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
    LEFT OUTER JOIN dbo.Installment i ON i.InstallmentId = r.InstallmentId
    WHERE r.Receipt_No = @Receipt_No

    SELECT fr.Fees_Receipt_Id, fr.Fees_Id, f.Fees_Name, fb.NetAmount, fr.Amount, fr.Fees_BreakUp_Id AS Fees_BreakUp_ID, f.Tax_NotApplicable, f.Fees_Entity
    FROM dbo.Fees_Receipt fr
    INNER JOIN dbo.Fees f ON f.Fees_Id = fr.Fees_Id
    LEFT OUTER JOIN dbo.FeesBreakUp fb ON fb.Fees_BreakUp_ID = fr.Fees_BreakUp_Id
    WHERE fr.Receipt_No = @Receipt_No

    SELECT tr.TaxReceipt_Id, tr.Tax_Id, t.TaxName, tr.TaxRate, tr.Amount, tr.Calculate_On, t.Calculate_On AS Tax_Calculate_On
    FROM dbo.Tax_Receipt tr
    INNER JOIN dbo.Tax t ON t.Tax_Id = tr.Tax_Id
    WHERE tr.Receipt_Id = @Receipt_No

    SELECT r.Receipt_No, r.Receipt_Date, r.Amount
    FROM dbo.Receipt r
    WHERE r.Add_Id = @Add_Id AND r.Receipt_No < @Receipt_No
    ORDER BY r.Receipt_Date

    SELECT c.Course_Id, c.CourseName, c.Govt
    FROM dbo.Addmission_Course ac
    INNER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
    WHERE ac.Add_ID = @Add_Id
END
GO

-- Saves an admission (@Add_Id 0: new) with its courses "Add_Details_Id,Course_ID,Course_Fees|...", taxes
-- "TaxBreakUpId,Tax_Id,TaxRate,Amount,Calculate_On|...", fee break-up "Fees_BreakUp_ID,Fees_Id,Map_Id,Amount,Discount,
-- NetAmount,CashDis,Tax_NotApplicable|..." and installments "InstallmentId,InstallmentNo,InstallmentDueDate,Amount,0|...";
-- each *Delete* list holds "id,id" of rows to drop. A new installment gets its fees follow-up on its due date.
-- @return gives back the admission id.
CREATE PROCEDURE [dbo].[Addmission_INSERT]
    @Add_Id INT,
    @return INT = NULL OUTPUT,
    @Centre_Id INT,
    @Invoice_No VARCHAR(50) = NULL,
    @IdCardNo VARCHAR(50) = NULL,
    @Add_Date DATETIME,
    @Student_Name VARCHAR(50) = NULL,
    @Enq_Id DECIMAL(18,0),
    @Net_Fees FLOAT,
    @ExTaxAmount FLOAT = NULL,
    @Batch_Id DECIMAL(18,0) = NULL,
    @Addmission_Taken_By DECIMAL(18,0),
    @PhotoUploadPath NVARCHAR(500) = NULL,
    @SignatureUploadPath NVARCHAR(500) = NULL,
    @NoOfInstallment INT = NULL,
    @InstallmentDuration INT = NULL,
    @StudentImage IMAGE = NULL,
    @StudentSignature IMAGE = NULL,
    @Status CHAR(1),
    @Remarks VARCHAR(1000) = NULL,
    @JobRequired BIT = NULL,
    @Password VARCHAR(50) = NULL,
    @LastUpdated_By INT,
    @Last_Updated_Date DATETIME,
    @AddmissionCourses VARCHAR(1000) = NULL,
    @Royalty FLOAT = NULL,
    @TaxApply BIT = NULL,
    @TaxMethod CHAR(1) = NULL,
    @FeeStructureType INT = NULL,
    @RecurringAmount FLOAT = NULL,
    @FeesId DECIMAL(18,0) = NULL,
    @RecurringDate DATETIME = NULL,
    @Addmission_CourseDetails VARCHAR(MAX) = NULL,
    @Addmission_CourseDetailsDeleteId VARCHAR(MAX) = NULL,
    @Addmission_TaxBreakUpDetails VARCHAR(MAX) = NULL,
    @Addmission_TaxBreakUpDetailsDeleteId VARCHAR(MAX) = NULL,
    @Addmission_FeesBreakUpDetails VARCHAR(MAX) = NULL,
    @Addmission_FeesBreakUpDetailsDeleteIds VARCHAR(MAX) = NULL,
    @Addmission_InstallmentDetails VARCHAR(MAX) = NULL,
    @Addmission_InstallmentDetailsDeleteIds VARCHAR(MAX) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT
    DECLARE @f1 VARCHAR(100), @f2 VARCHAR(100), @f3 VARCHAR(100), @f4 VARCHAR(100), @f5 VARCHAR(100), @f6 VARCHAR(100), @f7 VARCHAR(100), @f8 VARCHAR(100)
    BEGIN TRAN
    IF ISNULL(@Add_Id, 0) = 0
    BEGIN
        INSERT INTO dbo.Addmission (Centre_Id, Invoice_No, IdCardNo, Add_Date, Student_Name, Enq_Id, Net_Fees, ExTaxAmount, Batch_Id, Addmission_Taken_By,
               PhotoUploadPath, SignatureUploadPath, NoOfInstallment, InstallmentDuration, StudentImage, StudentSignature, Status, Remarks, JobRequired,
               Password, LastUpdated_By, Last_Updated_Date, AddmissionCourses, Royalty, TaxApply, TaxMethod, FeeStructureType, RecurringAmount, Fees_Id, RecurringDate)
        VALUES (@Centre_Id, @Invoice_No, @IdCardNo, @Add_Date, @Student_Name, @Enq_Id, @Net_Fees, @ExTaxAmount, @Batch_Id, @Addmission_Taken_By,
               @PhotoUploadPath, @SignatureUploadPath, @NoOfInstallment, @InstallmentDuration, @StudentImage, @StudentSignature, @Status, @Remarks, @JobRequired,
               @Password, @LastUpdated_By, @Last_Updated_Date, @AddmissionCourses, @Royalty, @TaxApply, @TaxMethod, @FeeStructureType, @RecurringAmount, @FeesId, @RecurringDate)
        SET @Add_Id = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.Addmission SET Centre_Id = @Centre_Id, Invoice_No = @Invoice_No, IdCardNo = @IdCardNo, Add_Date = @Add_Date, Student_Name = @Student_Name,
               Enq_Id = @Enq_Id, Net_Fees = @Net_Fees, ExTaxAmount = @ExTaxAmount, Addmission_Taken_By = @Addmission_Taken_By, NoOfInstallment = @NoOfInstallment,
               StudentImage = @StudentImage, Status = @Status, Remarks = @Remarks, JobRequired = @JobRequired, Password = @Password,
               LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date, AddmissionCourses = @AddmissionCourses, Royalty = @Royalty,
               TaxApply = @TaxApply, TaxMethod = @TaxMethod, FeeStructureType = @FeeStructureType, RecurringAmount = @RecurringAmount,
               Fees_Id = @FeesId, RecurringDate = @RecurringDate
        WHERE Add_Id = @Add_Id

    -- courses
    SET @rest = ISNULL(@Addmission_CourseDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @f3 = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @f1) = 0
            INSERT INTO dbo.Addmission_Course (Add_ID, Course_ID, Course_Fees, LastUpdated_By, Last_Updated_Date, Royalty)
            VALUES (@Add_Id, CONVERT(DECIMAL(18,0), @f2), CONVERT(FLOAT, @f3), @LastUpdated_By, @Last_Updated_Date,
                    (SELECT cc.Royalty FROM dbo.Course_Centre cc WHERE cc.Course_Id = CONVERT(DECIMAL(18,0), @f2) AND cc.Centre_Id = @Centre_Id))
        ELSE
            UPDATE dbo.Addmission_Course SET Course_ID = CONVERT(DECIMAL(18,0), @f2), Course_Fees = CONVERT(FLOAT, @f3),
                   LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date
            WHERE Add_Details_Id = CONVERT(DECIMAL(18,0), @f1)
    END
    SET @rest = ISNULL(@Addmission_CourseDetailsDeleteId, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        DELETE FROM dbo.Addmission_Course WHERE Add_Details_Id = CONVERT(DECIMAL(18,0), @rec) AND Add_ID = @Add_Id
    END

    -- taxes
    SET @rest = ISNULL(@Addmission_TaxBreakUpDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f3 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f4 = SUBSTRING(@rec, 1, @p - 1) SET @f5 = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @f1) = 0
            INSERT INTO dbo.TaxBreakUp (Add_Id, Tax_Id, TaxRate, Amount, LastUpdated_By, Last_Updated_Date, Calculate_On)
            VALUES (@Add_Id, CONVERT(DECIMAL(18,0), @f2), CONVERT(FLOAT, @f3), CONVERT(FLOAT, @f4), @LastUpdated_By, @Last_Updated_Date,
                    CASE WHEN LEN(@f5) = 0 THEN NULL ELSE CONVERT(DECIMAL(18,0), @f5) END)
        ELSE
            UPDATE dbo.TaxBreakUp SET Tax_Id = CONVERT(DECIMAL(18,0), @f2), TaxRate = CONVERT(FLOAT, @f3), Amount = CONVERT(FLOAT, @f4),
                   LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date,
                   Calculate_On = CASE WHEN LEN(@f5) = 0 THEN NULL ELSE CONVERT(DECIMAL(18,0), @f5) END
            WHERE TaxBreakUpId = CONVERT(DECIMAL(18,0), @f1)
    END
    SET @rest = ISNULL(@Addmission_TaxBreakUpDetailsDeleteId, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        DELETE FROM dbo.TaxBreakUp WHERE TaxBreakUpId = CONVERT(DECIMAL(18,0), @rec) AND Add_Id = @Add_Id
    END
    -- without tax, no tax rows stay
    IF ISNULL(@TaxApply, 0) = 0
        DELETE FROM dbo.TaxBreakUp WHERE Add_Id = @Add_Id

    -- fee break-up
    SET @rest = ISNULL(@Addmission_FeesBreakUpDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f3 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f4 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f5 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f6 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f7 = SUBSTRING(@rec, 1, @p - 1) SET @f8 = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @f1) = 0
            INSERT INTO dbo.FeesBreakUp (BreakUp_Date, Add_Id, Fees_Id, Map_Id, Amount, Discount, NetAmount, LastUpdated_By, Last_Updated_Date, CashDis, Tax_NotApplicable)
            VALUES (@Add_Date, @Add_Id, CONVERT(DECIMAL(18,0), @f2), CONVERT(DECIMAL(18,0), @f3), CONVERT(FLOAT, @f4), CONVERT(FLOAT, @f5), CONVERT(FLOAT, @f6),
                    @LastUpdated_By, @Last_Updated_Date, CONVERT(FLOAT, @f7), CASE WHEN @f8 = 'True' THEN 1 ELSE 0 END)
        ELSE
            UPDATE dbo.FeesBreakUp SET Fees_Id = CONVERT(DECIMAL(18,0), @f2), Amount = CONVERT(FLOAT, @f4), Discount = CONVERT(FLOAT, @f5),
                   NetAmount = CONVERT(FLOAT, @f6), CashDis = CONVERT(FLOAT, @f7), Tax_NotApplicable = CASE WHEN @f8 = 'True' THEN 1 ELSE 0 END,
                   LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date
            WHERE Fees_BreakUp_ID = CONVERT(DECIMAL(18,0), @f1)
    END
    SET @rest = ISNULL(@Addmission_FeesBreakUpDetailsDeleteIds, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        DELETE FROM dbo.FeesBreakUp WHERE Fees_BreakUp_ID = CONVERT(DECIMAL(18,0), @rec) AND Add_Id = @Add_Id
    END

    -- installments
    SET @rest = ISNULL(@Addmission_InstallmentDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f3 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f4 = SUBSTRING(@rec, 1, @p - 1)
        IF CONVERT(INT, @f1) = 0
        BEGIN
            INSERT INTO dbo.Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount, Balance)
            VALUES (CONVERT(DECIMAL(18,0), @f2), @Add_Id, CONVERT(DATETIME, @f3), CONVERT(FLOAT, @f4), CONVERT(FLOAT, @f4))
            INSERT INTO dbo.Fees_Followup (Centre_Id, InstallmentId, FollowupDueDate, LastUpdated_By, Last_Updated_Date)
            VALUES (@Centre_Id, SCOPE_IDENTITY(), CONVERT(DATETIME, @f3), @LastUpdated_By, @Last_Updated_Date)
        END
        ELSE
            UPDATE dbo.Installment SET InstallmentNo = CONVERT(DECIMAL(18,0), @f2), InstallmentDueDate = CONVERT(DATETIME, @f3), Amount = CONVERT(FLOAT, @f4),
                   Balance = CONVERT(FLOAT, @f4) - ISNULL((SELECT SUM(r.ExTaxAmount) FROM dbo.Receipt r WHERE r.InstallmentId = CONVERT(DECIMAL(18,0), @f1)), 0)
            WHERE InstallmentId = CONVERT(DECIMAL(18,0), @f1)
    END
    SET @rest = ISNULL(@Addmission_InstallmentDetailsDeleteIds, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        IF CONVERT(INT, @rec) <> 0
        BEGIN
            DELETE FROM dbo.Fees_Followup WHERE InstallmentId = CONVERT(DECIMAL(18,0), @rec)
            DELETE FROM dbo.Installment WHERE InstallmentId = CONVERT(DECIMAL(18,0), @rec) AND Add_Id = @Add_Id
        END
    END
    COMMIT TRAN
    SET @return = @Add_Id
END
GO

-- Saves a fee receipt (@Receipt_No 0: new) against an installment, re-plans the admission's installments
-- "InstallmentId,InstallmentNo,InstallmentDueDate,Amount,|..." (id 0: a new installment), saves the fee heads paid
-- "Fees_Receipt_Id,Fees_BreakUp_Id,Fees_Id,Amount|..." and the taxes "TaxReceipt_Id,Amount,Tax_Id,TaxRate,Calculate_On|...".
-- Installment.Balance stays the admission screen's other figure of the installment (total with tax, or amount without it);
-- a re-planned row keeps it in the same proportion to its new amount as the receipt's installment. @return gives back the receipt number.
CREATE PROCEDURE [dbo].[Receipt_INSERT]
    @Receipt_No INT,
    @return INT = NULL OUTPUT,
    @Receipt_Id VARCHAR(50) = NULL,
    @Centre_Id INT,
    @Receipt_Date DATETIME,
    @Add_Id INT,
    @Amount FLOAT,
    @ExTaxAmount FLOAT = NULL,
    @Payment_Mode VARCHAR(50) = NULL,
    @Cheque_No VARCHAR(50) = NULL,
    @Bank_Name VARCHAR(100) = NULL,
    @Received_By INT = NULL,
    @LastUpdated_By INT,
    @Last_Updated_Date DATETIME,
    @Account_Id INT = NULL,
    @InstallmentId INT = NULL,
    @TaxApply BIT = NULL,
    @Cheque_Date DATETIME = NULL,
    @Receipt_InstallmentDetails VARCHAR(MAX) = NULL,
    @Receipt_FeesBreakUpDetails VARCHAR(MAX) = NULL,
    @Receipt_TaxBreakUpDatails VARCHAR(MAX) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT
    DECLARE @f1 VARCHAR(100), @f2 VARCHAR(100), @f3 VARCHAR(100), @f4 VARCHAR(100), @f5 VARCHAR(100)
    BEGIN TRAN
    IF ISNULL(@Receipt_No, 0) = 0
    BEGIN
        INSERT INTO dbo.Receipt (Receipt_Id, Centre_Id, Receipt_Date, Add_Id, Amount, ExTaxAmount, Payment_Mode, Cheque_No, Bank_Name, Cheque_Date,
               Received_By, Account_Id, InstallmentId, TaxApply, LastUpdated_By, Last_Updated_Date)
        VALUES (@Receipt_Id, @Centre_Id, @Receipt_Date, @Add_Id, @Amount, @ExTaxAmount, @Payment_Mode, @Cheque_No, @Bank_Name, @Cheque_Date,
               @Received_By, @Account_Id, @InstallmentId, @TaxApply, @LastUpdated_By, @Last_Updated_Date)
        SET @Receipt_No = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.Receipt SET Receipt_Id = @Receipt_Id, Receipt_Date = @Receipt_Date, Amount = @Amount, ExTaxAmount = @ExTaxAmount,
               Payment_Mode = @Payment_Mode, Cheque_No = @Cheque_No, Bank_Name = @Bank_Name, Cheque_Date = @Cheque_Date, Received_By = @Received_By,
               Account_Id = @Account_Id, InstallmentId = @InstallmentId, TaxApply = @TaxApply, LastUpdated_By = @LastUpdated_By,
               Last_Updated_Date = @Last_Updated_Date
        WHERE Receipt_No = @Receipt_No

    -- installments re-planned by the receipt screen
    SET @rest = ISNULL(@Receipt_InstallmentDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f3 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f4 = CASE WHEN @p = 0 THEN @rec ELSE SUBSTRING(@rec, 1, @p - 1) END
        IF CONVERT(INT, @f1) = 0
        BEGIN
            INSERT INTO dbo.Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount, Balance)
            VALUES (CONVERT(DECIMAL(18,0), @f2), @Add_Id, CONVERT(DATETIME, @f3), CONVERT(FLOAT, @f4),
                    ROUND(CONVERT(FLOAT, @f4) * (SELECT ISNULL(i.Balance, i.Amount) / i.Amount FROM dbo.Installment i WHERE i.InstallmentId = @InstallmentId), 2))
            INSERT INTO dbo.Fees_Followup (Centre_Id, InstallmentId, FollowupDueDate, LastUpdated_By, Last_Updated_Date)
            VALUES (@Centre_Id, SCOPE_IDENTITY(), CONVERT(DATETIME, @f3), @LastUpdated_By, @Last_Updated_Date)
        END
        ELSE
            UPDATE dbo.Installment SET InstallmentNo = CONVERT(DECIMAL(18,0), @f2), InstallmentDueDate = CONVERT(DATETIME, @f3), Amount = CONVERT(FLOAT, @f4),
                   Balance = ROUND(ISNULL(Balance, Amount) * CONVERT(FLOAT, @f4) / Amount, 2)
            WHERE InstallmentId = CONVERT(DECIMAL(18,0), @f1) AND Add_Id = @Add_Id
    END

    -- fee heads paid
    SET @rest = ISNULL(@Receipt_FeesBreakUpDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f3 = SUBSTRING(@rec, 1, @p - 1) SET @f4 = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @f1) = 0
            INSERT INTO dbo.Fees_Receipt (Receipt_Date, Receipt_No, Fees_BreakUp_Id, Fees_Id, Amount, LastUpdated_By, Last_Updated_Date)
            VALUES (@Receipt_Date, @Receipt_No, CONVERT(DECIMAL(18,0), @f2), CONVERT(DECIMAL(18,0), @f3), CONVERT(FLOAT, @f4), @LastUpdated_By, @Last_Updated_Date)
        ELSE
            UPDATE dbo.Fees_Receipt SET Receipt_Date = @Receipt_Date, Fees_BreakUp_Id = CONVERT(DECIMAL(18,0), @f2), Fees_Id = CONVERT(DECIMAL(18,0), @f3),
                   Amount = CONVERT(FLOAT, @f4), LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date
            WHERE Fees_Receipt_Id = CONVERT(DECIMAL(18,0), @f1)
    END

    -- taxes paid
    SET @rest = ISNULL(@Receipt_TaxBreakUpDatails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f3 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f4 = SUBSTRING(@rec, 1, @p - 1) SET @f5 = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @f1) = 0
            INSERT INTO dbo.Tax_Receipt (Receipt_Id, Amount, LastUpdated_By, Last_Updated_Date, Tax_Id, TaxRate, Calculate_On)
            VALUES (@Receipt_No, CONVERT(FLOAT, @f2), @LastUpdated_By, @Last_Updated_Date, CONVERT(DECIMAL(18,0), @f3), CONVERT(FLOAT, @f4),
                    CASE WHEN LEN(@f5) = 0 THEN NULL ELSE CONVERT(DECIMAL(18,0), @f5) END)
        ELSE
            UPDATE dbo.Tax_Receipt SET Amount = CONVERT(FLOAT, @f2), Tax_Id = CONVERT(DECIMAL(18,0), @f3), TaxRate = CONVERT(FLOAT, @f4),
                   Calculate_On = CASE WHEN LEN(@f5) = 0 THEN NULL ELSE CONVERT(DECIMAL(18,0), @f5) END,
                   LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date
            WHERE TaxReceipt_Id = CONVERT(DECIMAL(18,0), @f1)
    END

    COMMIT TRAN
    SET @return = @Receipt_No
END
GO

-- The main window, its login and the Alert menu.
-- Centre statistics between two dates (Alert > Centre Statistics): enquiries, admissions, fees received and the unpaid
-- installments falling due, per centre; a NULL centre gives every centre.
CREATE FUNCTION [dbo].[fn_getStatastics] (@CentreId DECIMAL(18,0), @FromDate DATETIME, @ToDate DATETIME)
RETURNS TABLE
AS
RETURN
SELECT c.Short_Name,
       CAST((SELECT COUNT(*) FROM dbo.Enquiry e WHERE e.Centre_Id = c.Centre_Id AND e.Enq_Date >= @FromDate AND e.Enq_Date < @ToDate) AS DECIMAL(18,0)) AS Enquiry,
       CAST((SELECT COUNT(*) FROM dbo.Addmission a WHERE a.Centre_Id = c.Centre_Id AND a.Add_Date >= @FromDate AND a.Add_Date < @ToDate) AS DECIMAL(18,0)) AS Admission,
       CAST((SELECT ISNULL(SUM(r.Amount), 0) FROM dbo.Receipt r WHERE r.Centre_Id = c.Centre_Id AND r.Receipt_Date >= @FromDate AND r.Receipt_Date < @ToDate) AS DECIMAL(18,0)) AS FeesReceived,
       CAST((SELECT ISNULL(SUM(ISNULL(i.Balance, i.Amount)), 0) FROM dbo.Installment i INNER JOIN dbo.Addmission a ON a.Add_Id = i.Add_Id
          WHERE a.Centre_Id = c.Centre_Id AND i.InstallmentDueDate >= @FromDate AND i.InstallmentDueDate < @ToDate
          AND NOT EXISTS (SELECT 1 FROM dbo.Receipt r WHERE r.InstallmentId = i.InstallmentId)) AS DECIMAL(18,0)) AS FeesReceivable
FROM dbo.Centre c
WHERE @CentreId IS NULL OR c.Centre_Id = @CentreId
GO

-- Recurring Fees Updation: for each admission of the comma-separated id list (@RolePermissionDetails, the name the
-- DataContext sends), the next installment of the recurring amount falls due on the recurring date, which then moves on
-- by the fee structure's period (1 monthly, 2 quarterly, 3 half-yearly, 4 yearly).
CREATE PROCEDURE [dbo].[sp_UpdateRecurringFees]
    @RolePermissionDetails VARCHAR(MAX),
    @UserId INT
AS
BEGIN
    SET NOCOUNT ON;
    BEGIN TRAN
    INSERT INTO dbo.Installment (InstallmentNo, Add_Id, InstallmentDueDate, Amount, Balance)
    SELECT (SELECT ISNULL(MAX(i.InstallmentNo), 0) + 1 FROM dbo.Installment i WHERE i.Add_Id = a.Add_Id), a.Add_Id, a.RecurringDate, a.RecurringAmount, a.RecurringAmount
    FROM dbo.Addmission a
    WHERE ',' + @RolePermissionDetails + ',' LIKE '%,' + CAST(a.Add_Id AS VARCHAR(20)) + ',%' AND a.RecurringDate IS NOT NULL
    UPDATE dbo.Addmission
    SET RecurringDate = DATEADD(month, CASE FeeStructureType WHEN 1 THEN 1 WHEN 2 THEN 3 WHEN 3 THEN 6 ELSE 12 END, RecurringDate),
        LastUpdated_By = @UserId, Last_Updated_Date = GETDATE()
    WHERE ',' + @RolePermissionDetails + ',' LIKE '%,' + CAST(Add_Id AS VARCHAR(20)) + ',%' AND RecurringDate IS NOT NULL
    COMMIT TRAN
END
GO

-- A centre's month by month figures between two dates (Alert > Centre Statistics of a centre user): enquiries (leads),
-- admission fees (sales), fees received (collection), vouchers (expenses), and income less expenses (cash flow).
CREATE PROCEDURE [dbo].[GetCentreLeadPerformcance]
    @Centre_Id INT,
    @FromDate DATETIME,
    @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DATEPART(month, e.Enq_Date) AS [Month], DATEPART(year, e.Enq_Date) AS [Year], COUNT(*) AS Total
    FROM dbo.Enquiry e
    WHERE e.Centre_Id = @Centre_Id AND e.Enq_Date >= @FromDate AND e.Enq_Date < @ToDate
    GROUP BY DATEPART(year, e.Enq_Date), DATEPART(month, e.Enq_Date)
END
GO

CREATE PROCEDURE [dbo].[GetCentreSalesPerformcance]
    @Centre_Id INT,
    @FromDate DATETIME,
    @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DATEPART(month, a.Add_Date) AS [Month], DATEPART(year, a.Add_Date) AS [Year], CAST(SUM(a.Net_Fees) AS FLOAT) AS Total
    FROM dbo.Addmission a
    WHERE a.Centre_Id = @Centre_Id AND a.Add_Date >= @FromDate AND a.Add_Date < @ToDate
    GROUP BY DATEPART(year, a.Add_Date), DATEPART(month, a.Add_Date)
END
GO

CREATE PROCEDURE [dbo].[GetCentreCollectionPerformcance]
    @Centre_Id INT,
    @FromDate DATETIME,
    @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DATEPART(month, r.Receipt_Date) AS [Month], DATEPART(year, r.Receipt_Date) AS [Year], CAST(SUM(r.Amount) AS FLOAT) AS Total
    FROM dbo.Receipt r
    WHERE r.Centre_Id = @Centre_Id AND r.Receipt_Date >= @FromDate AND r.Receipt_Date < @ToDate
    GROUP BY DATEPART(year, r.Receipt_Date), DATEPART(month, r.Receipt_Date)
END
GO

CREATE PROCEDURE [dbo].[GetCentreExpensesPerformcance]
    @Centre_Id INT,
    @FromDate DATETIME,
    @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DATEPART(month, v.Voucher_Date) AS [Month], DATEPART(year, v.Voucher_Date) AS [Year], CAST(ISNULL(SUM(v.Voucher_Amt), 0) AS FLOAT) AS Total
    FROM dbo.Voucher v
    WHERE v.Centre_Id = @Centre_Id AND v.Voucher_Date >= @FromDate AND v.Voucher_Date < @ToDate
    GROUP BY DATEPART(year, v.Voucher_Date), DATEPART(month, v.Voucher_Date)
END
GO

CREATE PROCEDURE [dbo].[GetCentreCashFlowPerformcance]
    @Centre_Id INT,
    @FromDate DATETIME,
    @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.[YEAR], p.[MONTH], CAST(p.[MONTH] AS VARCHAR(2)) + '-' + CAST(p.[YEAR] AS VARCHAR(4)) AS Period,
           CAST(SUM(p.Income) AS FLOAT) AS Income, CAST(SUM(p.Expenses) AS FLOAT) AS Expenses, CAST(SUM(p.Income) - SUM(p.Expenses) AS FLOAT) AS Amount
    FROM (SELECT DATEPART(year, r.Receipt_Date) AS [YEAR], DATEPART(month, r.Receipt_Date) AS [MONTH], r.Amount AS Income, 0 AS Expenses
          FROM dbo.Receipt r WHERE r.Centre_Id = @Centre_Id AND r.Receipt_Date >= @FromDate AND r.Receipt_Date < @ToDate
          UNION ALL
          SELECT DATEPART(year, o.Income_Date), DATEPART(month, o.Income_Date), o.Income_Amt, 0
          FROM dbo.OtherIncome o WHERE o.Centre_Id = @Centre_Id AND o.Income_Date >= @FromDate AND o.Income_Date < @ToDate
          UNION ALL
          SELECT DATEPART(year, v.Voucher_Date), DATEPART(month, v.Voucher_Date), 0, ISNULL(v.Voucher_Amt, 0)
          FROM dbo.Voucher v WHERE v.Centre_Id = @Centre_Id AND v.Voucher_Date >= @FromDate AND v.Voucher_Date < @ToDate) p
    GROUP BY p.[YEAR], p.[MONTH]
    ORDER BY p.[YEAR], p.[MONTH]
END
GO

-- The enquiry screen, its masters and the enquiry follow-ups.
-- Saves an enquiry (frmEnquiry): a new one when @Enq_Id is 0, else its update; @return gives back its id.
-- @Enquiry_CourseDetails: "Enq_Details_Id,Cource_ID,Course_Fees,Session_Id|..." (id 0 = new row, session 0 = none);
-- @Enquiry_CourseDetailsDelId: "Enq_Details_Id,..." to delete; @Enquiry_EnquiryFollowUp: "yyyy-MM-dd HH:mm:ss,OpportunityPercentage"
-- for the first follow-up of the enquiry.
CREATE PROCEDURE [dbo].[Enquiry_INSERT_Save]
    @Enq_Id DECIMAL(18,0),
    @return VARCHAR(255) = NULL OUTPUT,
    @Centre_Id DECIMAL(18,0),
    @Enq_Date DATETIME,
    @Student_Name VARCHAR(50),
    @Birth_Date DATETIME = NULL,
    @Gender CHAR(10),
    @Marital CHAR(10),
    @Address VARCHAR(255),
    @Res_Tel VARCHAR(50) = NULL,
    @Off_Tel VARCHAR(50) = NULL,
    @Mob VARCHAR(50) = NULL,
    @Zip CHAR(10) = NULL,
    @E_Mail VARCHAR(50) = NULL,
    @Edu_Id DECIMAL(18,0) = NULL,
    @University VARCHAR(50) = NULL,
    @IT_Knowledge VARCHAR(50) = NULL,
    @Total_Fees FLOAT = NULL,
    @Preferd_Batch_Time VARCHAR(50) = NULL,
    @Source_Id DECIMAL(18,0),
    @Emp_Id DECIMAL(18,0),
    @Remark VARCHAR(255) = NULL,
    @LastUpdated_By INT,
    @Last_Updated_Date DATETIME,
    @IsFollowUpRequired BIT = NULL,
    @MotherName VARCHAR(50) = NULL,
    @Cast_Id DECIMAL(18,0) = NULL,
    @StudentImage IMAGE = NULL,
    @EnquiryCourses VARCHAR(1000) = NULL,
    @FatherName VARCHAR(50) = NULL,
    @AreaId DECIMAL(18,0) = NULL,
    @Aadhaar_Card_No VARCHAR(100) = NULL,
    @Enquiry_CourseDetails VARCHAR(MAX) = NULL,
    @Enquiry_CourseDetailsDelId VARCHAR(MAX) = NULL,
    @Enquiry_EnquiryFollowUp VARCHAR(MAX) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT
    DECLARE @f1 VARCHAR(100), @f2 VARCHAR(100), @f3 VARCHAR(100), @f4 VARCHAR(100)
    BEGIN TRAN
    IF ISNULL(@Enq_Id, 0) = 0
    BEGIN
        INSERT INTO dbo.Enquiry (Centre_Id, Enq_Date, Student_Name, Birth_Date, Gender, Marital, Address, Res_Tel, Off_Tel, Mob, Zip, E_Mail, Edu_Id,
               University, IT_Knowledge, Total_Fees, Preferd_Batch_Time, Source_Id, Emp_Id, Remark, LastUpdated_By, Last_Updated_Date, IsFollowUpRequired,
               MotherName, Cast_Id, StudentImage, EnquiryCourses, FatherName, AreaId, Aadhaar_Card_No)
        VALUES (@Centre_Id, @Enq_Date, @Student_Name, @Birth_Date, @Gender, @Marital, @Address, @Res_Tel, @Off_Tel, @Mob, @Zip, @E_Mail, @Edu_Id,
               @University, @IT_Knowledge, @Total_Fees, @Preferd_Batch_Time, @Source_Id, @Emp_Id, @Remark, @LastUpdated_By, @Last_Updated_Date, @IsFollowUpRequired,
               @MotherName, @Cast_Id, @StudentImage, @EnquiryCourses, @FatherName, @AreaId, @Aadhaar_Card_No)
        SET @Enq_Id = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.Enquiry SET Enq_Date = @Enq_Date, Student_Name = @Student_Name, Birth_Date = @Birth_Date, Gender = @Gender, Marital = @Marital,
               Address = @Address, Res_Tel = @Res_Tel, Off_Tel = @Off_Tel, Mob = @Mob, Zip = @Zip, E_Mail = @E_Mail, Edu_Id = @Edu_Id,
               University = @University, IT_Knowledge = @IT_Knowledge, Total_Fees = @Total_Fees, Preferd_Batch_Time = @Preferd_Batch_Time,
               Source_Id = @Source_Id, Remark = @Remark, LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date,
               IsFollowUpRequired = @IsFollowUpRequired, MotherName = @MotherName, Cast_Id = @Cast_Id, EnquiryCourses = @EnquiryCourses,
               FatherName = @FatherName, AreaId = @AreaId, Aadhaar_Card_No = @Aadhaar_Card_No
        WHERE Enq_Id = @Enq_Id

    SET @rest = ISNULL(@Enquiry_CourseDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @f1 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f2 = SUBSTRING(@rec, 1, @p - 1) SET @rec = SUBSTRING(@rec, @p + 1, LEN(@rec))
        SET @p = CHARINDEX(',', @rec) SET @f3 = SUBSTRING(@rec, 1, @p - 1) SET @f4 = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @f1) = 0
            INSERT INTO dbo.Enquiry_Course (Enq_ID, Cource_ID, Course_Fees, Session_Id, LastUpdated_By, Last_Updated_Date)
            VALUES (@Enq_Id, CONVERT(DECIMAL(18,0), @f2), CONVERT(FLOAT, @f3), CASE WHEN CONVERT(INT, @f4) = 0 THEN NULL ELSE CONVERT(DECIMAL(18,0), @f4) END,
                    @LastUpdated_By, @Last_Updated_Date)
        ELSE
            UPDATE dbo.Enquiry_Course SET Cource_ID = CONVERT(DECIMAL(18,0), @f2), Course_Fees = CONVERT(FLOAT, @f3),
                   Session_Id = CASE WHEN CONVERT(INT, @f4) = 0 THEN NULL ELSE CONVERT(DECIMAL(18,0), @f4) END,
                   LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date
            WHERE Enq_Details_Id = CONVERT(DECIMAL(18,0), @f1)
    END
    SET @rest = ISNULL(@Enquiry_CourseDetailsDelId, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        DELETE FROM dbo.Enquiry_Course WHERE Enq_Details_Id = CONVERT(DECIMAL(18,0), @rec) AND Enq_ID = @Enq_Id
    END

    IF LEN(ISNULL(@Enquiry_EnquiryFollowUp, '')) > 0
    BEGIN
        SET @p = CHARINDEX(',', @Enquiry_EnquiryFollowUp)
        SET @f1 = SUBSTRING(@Enquiry_EnquiryFollowUp, 1, @p - 1)
        SET @f2 = SUBSTRING(@Enquiry_EnquiryFollowUp, @p + 1, LEN(@Enquiry_EnquiryFollowUp))
        INSERT INTO dbo.EnquiryFollowUp (Centre_Id, Enq_Id, FollowupDueDate, LastUpdated_By, Last_Updated_Date, OpportunityPercentage)
        VALUES (@Centre_Id, @Enq_Id, CONVERT(DATETIME, @f1, 120), @LastUpdated_By, @Last_Updated_Date, CASE WHEN LEN(@f2) = 0 THEN NULL ELSE @f2 END)
    END
    COMMIT TRAN
    SET @return = CONVERT(VARCHAR(255), @Enq_Id)
END
GO

-- Batches, employees, class schedule, material, attendance, salary, leave, hardware.
-- Students of a class schedule with their first admission course and the schedule's subject (class schedule screen).
CREATE PROCEDURE [dbo].[GetBatchSchedulewiseBatchDetails]
    @Batch_Schedule_ID INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.Batch_Schedule_Detail_ID, d.Add_Id, e.Student_Name, u.UniversityName, c.Course_Short_Name, m.ModuleName, a.Add_Date, e.Mob, e.Res_Tel, e.Off_Tel,
           CAST(ISNULL(s.Subject_Id, 0) AS DECIMAL(18,0)) AS Subject_Id, sj.SubjectName
    FROM dbo.Batch_Schedule_Details d
    INNER JOIN dbo.Batch_Schedule s ON s.Batch_Schedule_ID = d.Batch_Schedule_ID
    INNER JOIN dbo.Addmission a ON a.Add_Id = d.Add_Id
    INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
    LEFT OUTER JOIN dbo.Addmission_Course ac ON ac.Add_Details_Id = (SELECT MIN(x.Add_Details_Id) FROM dbo.Addmission_Course x WHERE x.Add_ID = a.Add_Id)
    LEFT OUTER JOIN dbo.University u ON u.UniversityId = ac.University_Id
    LEFT OUTER JOIN dbo.Course c ON c.Course_Id = ac.Course_ID
    LEFT OUTER JOIN dbo.Module m ON m.ModuleId = ac.Module_Id
    LEFT OUTER JOIN dbo.Subject sj ON sj.Subject_Id = s.Subject_Id
    WHERE d.Batch_Schedule_ID = @Batch_Schedule_ID
    ORDER BY d.Batch_Schedule_Detail_ID
END
GO

-- Employees of the centre still working on the date, each with that day's attendance row when it has one (employee attendance).
CREATE PROCEDURE [dbo].[GetAllEmployeeAttendance]
    @AttendanceDate DATETIME,
    @CenterId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT e.Emp_Id, e.Name AS EmployeeName, d.EmpAttendanceDetail_Id, a.Attendance_Id, d.Present, d.Absent, d.InTime, d.OutTime, e.DOR, a.AttendanceDate
    FROM dbo.Employee e
    LEFT OUTER JOIN dbo.EmployeeAttendance a ON a.Centre_Id = e.Centre_Id AND CAST(a.AttendanceDate AS DATE) = CAST(@AttendanceDate AS DATE)
    LEFT OUTER JOIN dbo.EmployeeAttendanceDetails d ON d.Attendance_Id = a.Attendance_Id AND d.Emp_Id = e.Emp_Id
    WHERE e.Centre_Id = @CenterId AND (e.DOR IS NULL OR e.DOR >= CAST(@AttendanceDate AS DATE))
    ORDER BY e.Name
END
GO

-- Salary of the month for each employee of the centre still working at @EndDate: the latest salary details applicable
-- by @EndDate, the month's absent days, gross (earnings), deduction (taxes and PF) and net (less one day's gross, the
-- gross over the days of the month that @EndDate ends, for each absent-deduction day), and the salary slip of the month
-- (@MonthYear) when one is saved (Status 'P', else 'N').
CREATE PROCEDURE [dbo].[GetAllEmployeeSalary]
    @MonthYear VARCHAR(50),
    @CenterId INT,
    @EndDate DATETIME
AS
BEGIN
    SET NOCOUNT ON;
    SELECT e.Emp_Id, e.Name, es.Emp_Salary_Id, esd.Emp_Salary_Details_Id, esd.Account_Id, e.DeductionApplicable,
           CAST(NULL AS CHAR(10)) AS Payment_Mode, CAST(NULL AS VARCHAR(50)) AS Cheque_No, CAST(NULL AS VARCHAR(50)) AS Bank_Name, CAST(NULL AS DATETIME) AS Cheque_Date,
           sd.Basic_Salery, sd.HRA, sd.Special_Allowance, sd.Medical_Allowance, sd.Other_Allowance, sd.Conveyance, sd.Incentive, sd.ProfessionTax, sd.IncomeTax, sd.PFDeduction,
           CAST(sd.Basic_Salery + sd.HRA + sd.Special_Allowance + sd.Medical_Allowance + sd.Other_Allowance + sd.Conveyance + sd.Incentive AS FLOAT) AS Gross_Salary,
           CAST(ISNULL(ab.Absent, 0) AS FLOAT) AS AbsentDays,
           CAST(CASE WHEN e.DeductionApplicable = 1 THEN ISNULL(ab.Absent, 0) ELSE 0 END AS FLOAT) AS AbsentDecuctionDays,
           CAST(CASE WHEN es.Emp_Salary_Id IS NULL THEN 'N' ELSE 'P' END AS CHAR(1)) AS Status,
           CAST(sd.ProfessionTax + sd.IncomeTax + ISNULL(sd.PFDeduction, 0) AS FLOAT) AS Deduction,
           e.DeductionApplicable AS EmpDeductionApplicable, @MonthYear AS MonthYear,
           CAST(ROUND(sd.Basic_Salery + sd.HRA + sd.Special_Allowance + sd.Medical_Allowance + sd.Other_Allowance + sd.Conveyance + sd.Incentive
                - sd.ProfessionTax - sd.IncomeTax - ISNULL(sd.PFDeduction, 0)
                - (sd.Basic_Salery + sd.HRA + sd.Special_Allowance + sd.Medical_Allowance + sd.Other_Allowance + sd.Conveyance + sd.Incentive) / DAY(@EndDate)
                  * CASE WHEN e.DeductionApplicable = 1 THEN ISNULL(ab.Absent, 0) ELSE 0 END, 2) AS FLOAT) AS Net_Salary,
           es.SalaryDate
    FROM dbo.Employee e
    LEFT OUTER JOIN dbo.Salery_Details sd ON sd.Salery_details_Id = (SELECT MAX(x.Salery_details_Id) FROM dbo.Salery_Details x WHERE x.Emp_Id = e.Emp_Id AND x.Applicable_Date <= @EndDate)
    LEFT OUTER JOIN dbo.Employee_Salary_Details esd ON esd.Emp_Id = e.Emp_Id AND esd.Emp_Salary_Id IN (SELECT y.Emp_Salary_Id FROM dbo.Employee_Salary y WHERE y.MonthYear = @MonthYear)
    LEFT OUTER JOIN dbo.Employee_Salary es ON es.Emp_Salary_Id = esd.Emp_Salary_Id
    LEFT OUTER JOIN (SELECT ad.Emp_Id, SUM(ad.Absent) AS Absent FROM dbo.EmployeeAttendanceDetails ad INNER JOIN dbo.EmployeeAttendance a ON a.Attendance_Id = ad.Attendance_Id
                     WHERE a.AttendanceDate > DATEADD(DAY, -DAY(@EndDate), @EndDate) AND a.AttendanceDate <= @EndDate GROUP BY ad.Emp_Id) ab ON ab.Emp_Id = e.Emp_Id
    WHERE e.Centre_Id = @CenterId AND (e.DOR IS NULL OR e.DOR >= DATEADD(MONTH, -1, @EndDate))
    ORDER BY e.Name
END
GO

-- Examination, library, feedback, tickets, placement.

-- The centre's active batch schedules, with the link (Feedback_Batch_id) of those in the feedback form.
CREATE PROCEDURE [dbo].[GetFeedbackBatchesByFeedbackId]
    @FeedbackForm_Id INT,
    @Centre_Id INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT bs.Batch_Schedule_ID, bs.BatchName, fb.Feedback_Batch_id
    FROM dbo.Batch_Schedule bs
    LEFT OUTER JOIN dbo.FeedbackBatches fb ON fb.Batch_Schedule_ID = bs.Batch_Schedule_ID AND fb.FeedbackForm_Id = @FeedbackForm_Id
    WHERE bs.Centre_Id = @Centre_Id AND (bs.IsActive = 1 OR fb.Feedback_Batch_id IS NOT NULL)
    ORDER BY bs.BatchName
END
GO

-- The centre's active feedback questions (polls), with the link (FeedBackDetails_Id) of those in the feedback form.
CREATE PROCEDURE [dbo].[GetFeedbackDetailsByFeedbackId]
    @FeedbackForm_Id INT,
    @Centre_Id INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT p.PK_PollId, p.Question, fd.FeedBackDetails_Id, NULL AS PollAnswer_Id
    FROM dbo.Polls p
    LEFT OUTER JOIN dbo.FeedbackDetails fd ON fd.PK_PollId = p.PK_PollId AND fd.FeedbackForm_Id = @FeedbackForm_Id
    WHERE p.Centre_Id = @Centre_Id AND (p.Active = 1 OR fd.FeedBackDetails_Id IS NOT NULL)
    ORDER BY p.PK_PollId
END
GO

-- Saves a feedback form (@FeedbackForm_Id 0: new), its batches "Feedback_Batch_id,Batch_Schedule_ID|..." and questions
-- "FeedBackDetails_Id,PK_PollId|..." (id 0: new link), and drops the links listed "id,id" in the two delete lists.
CREATE PROCEDURE [dbo].[InsertFeedback]
    @FeedbackForm_Id INT,
    @FeedbackForm_Name VARCHAR(50),
    @Centre_Id INT,
    @ActiveDate DATETIME,
    @ActiveTill DATETIME,
    @FeedbackType VARCHAR(1),
    @IsActive BIT,
    @LastUpdated_By INT,
    @Last_Updated_Date DATETIME,
    @FeedbackBatchesData VARCHAR(MAX),
    @FeedbackBatchesDeleteIds VARCHAR(MAX),
    @FeedbackDetailsData VARCHAR(MAX),
    @FeedbackDetailsDeleteIds VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT, @Id VARCHAR(50), @Ref VARCHAR(50)
    BEGIN TRAN
    IF ISNULL(@FeedbackForm_Id, 0) = 0
    BEGIN
        INSERT INTO dbo.Feedback (FeedbackForm_Name, Centre_Id, ActiveDate, ActiveTill, FeedbackType, IsActive, LastUpdated_By, Last_Updated_Date)
        VALUES (@FeedbackForm_Name, @Centre_Id, @ActiveDate, @ActiveTill, @FeedbackType, @IsActive, @LastUpdated_By, @Last_Updated_Date)
        SET @FeedbackForm_Id = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.Feedback SET FeedbackForm_Name = @FeedbackForm_Name, ActiveDate = @ActiveDate, ActiveTill = @ActiveTill, FeedbackType = @FeedbackType,
            IsActive = @IsActive, LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date
        WHERE FeedbackForm_Id = @FeedbackForm_Id
    SET @rest = ISNULL(@FeedbackBatchesData, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @Id = SUBSTRING(@rec, 1, @p - 1) SET @Ref = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @Id) = 0
            INSERT INTO dbo.FeedbackBatches (FeedbackForm_Id, Batch_Schedule_ID) VALUES (@FeedbackForm_Id, CONVERT(DECIMAL(18,0), @Ref))
    END
    SET @rest = ISNULL(@FeedbackDetailsData, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec) SET @Id = SUBSTRING(@rec, 1, @p - 1) SET @Ref = SUBSTRING(@rec, @p + 1, LEN(@rec))
        IF CONVERT(INT, @Id) = 0
            INSERT INTO dbo.FeedbackDetails (FeedbackForm_Id, PK_PollId) VALUES (@FeedbackForm_Id, CONVERT(DECIMAL(18,0), @Ref))
    END
    SET @rest = ISNULL(@FeedbackBatchesDeleteIds, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @Id = @rest SET @rest = '' END
        ELSE BEGIN SET @Id = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        DELETE FROM dbo.FeedbackBatches WHERE Feedback_Batch_id = CONVERT(DECIMAL(18,0), @Id)
    END
    SET @rest = ISNULL(@FeedbackDetailsDeleteIds, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @Id = @rest SET @rest = '' END
        ELSE BEGIN SET @Id = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        DELETE FROM dbo.FeedbackDetails WHERE FeedBackDetails_Id = CONVERT(DECIMAL(18,0), @Id)
    END
    COMMIT TRAN
    RETURN @FeedbackForm_Id
END
GO

-- Students of the centre with a hall ticket for the question paper: their objective marks (InternalMarks) and
-- practical marks (ExternalMarks) from the answer sheet of that ticket, if there is one.
CREATE PROCEDURE [dbo].[GetMarksUploadStudent]
    @Centre_Id INT,
    @Question_Paper_ID INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT a.Add_Id, NULL AS Course_ID, NULL AS Subject_Id, s.Total_Marks AS InternalMarks, s.PracticalMarks AS ExternalMarks,
           NULL AS PassingMarks, a.Student_Name, NULL AS CourseName, NULL AS SubjectName, a.Centre_Id, c.Short_Name, c.Name,
           NULL AS Session_Id, '' AS BatchSessionName, NULL AS Module_Id, NULL AS ModuleName, NULL AS UniversityId,
           NULL AS UniversityName, NULL AS Passing_Internal_Marks, a.IdCardNo, e.Birth_Date, e.MotherName, e.FatherName
    FROM dbo.HallTicket h
    INNER JOIN dbo.Addmission a ON a.Add_Id = h.Add_ID
    INNER JOIN dbo.Enquiry e ON e.Enq_Id = a.Enq_Id
    INNER JOIN dbo.Centre c ON c.Centre_Id = a.Centre_Id
    LEFT OUTER JOIN dbo.AnswerSheet s ON s.Hall_Ticket_Id = h.Hall_Ticket_Id
    WHERE h.Centre_Id = @Centre_Id AND h.Question_Paper_ID = @Question_Paper_ID
    ORDER BY a.Student_Name
END
GO

-- Questions of a module in the question bank.
CREATE PROCEDURE [dbo].[GetModulewiseQuestions]
    @ModuleId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT Question_ID, ModuleId, Question, A, B, C, D, Answer, IsDisable, Marks, Type_Id
    FROM dbo.QuestionsBank
    WHERE ModuleId = @ModuleId
    ORDER BY Question_ID
END
GO

-- Roles, centre roles, campaign, database backup, photos.
-- Saves a role (@RoleId 0: new) and its whole set of rights, and returns the role's id. @RolePermissionDetails holds one
-- record per document, split by '|': 'Document_ID,flags', the flags eight 0/1 characters for add, edit, delete, view own,
-- view all, export, SMS and e-mail.
CREATE PROCEDURE [dbo].[InsertRoleManagement]
    @RoleId INT,
    @Centre_Id INT,
    @RoleName VARCHAR(100),
    @RoleDescription VARCHAR(1000),
    @LastUpdated_By INT,
    @Last_Updated_Date DATETIME,
    @RolePermissionDetails VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT, @f VARCHAR(20)
    BEGIN TRAN
    IF ISNULL(@RoleId, 0) = 0
    BEGIN
        INSERT INTO dbo.Role (RoleName, RoleDescription, LastUpdated_By, Last_Updated_Date, Centre_Id)
        VALUES (@RoleName, @RoleDescription, @LastUpdated_By, @Last_Updated_Date, NULLIF(@Centre_Id, 0))
        SET @RoleId = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.Role SET RoleName = @RoleName, RoleDescription = @RoleDescription, LastUpdated_By = @LastUpdated_By,
               Last_Updated_Date = @Last_Updated_Date
        WHERE RoleId = @RoleId
    DELETE FROM dbo.RolePermission WHERE RoleId = @RoleId
    SET @rest = ISNULL(@RolePermissionDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX('|', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        SET @p = CHARINDEX(',', @rec)
        SET @f = SUBSTRING(@rec, @p + 1, 8)
        INSERT INTO dbo.RolePermission (RoleId, Document_ID, Add_Permission, Edit_Permission, Delete_Permission, ViewOwn_Permission,
                                        ViewAll_Permission, Export_Permission, SMS_Permission, Email_Permission)
        VALUES (@RoleId, CONVERT(DECIMAL(18,0), SUBSTRING(@rec, 1, @p - 1)),
                CASE SUBSTRING(@f, 1, 1) WHEN '1' THEN 1 ELSE 0 END,
                CASE SUBSTRING(@f, 2, 1) WHEN '1' THEN 1 ELSE 0 END,
                CASE SUBSTRING(@f, 3, 1) WHEN '1' THEN 1 ELSE 0 END,
                CASE SUBSTRING(@f, 4, 1) WHEN '1' THEN 1 ELSE 0 END,
                CASE SUBSTRING(@f, 5, 1) WHEN '1' THEN 1 ELSE 0 END,
                CASE SUBSTRING(@f, 6, 1) WHEN '1' THEN 1 ELSE 0 END,
                CASE SUBSTRING(@f, 7, 1) WHEN '1' THEN 1 ELSE 0 END,
                CASE SUBSTRING(@f, 8, 1) WHEN '1' THEN 1 ELSE 0 END)
    END
    COMMIT TRAN
    RETURN @RoleId
END
GO

-- Saves a centre role (@CentreRoleId 0: new) and the documents its centres may open (@CentreRolePermissionDetails: the
-- Document_IDs split by ','; the whole set), and returns the centre role's id.
CREATE PROCEDURE [dbo].[InsertCentreRoleManagement]
    @CentreRoleId INT,
    @CentreRoleName VARCHAR(100),
    @CentreRoleDescription VARCHAR(1000),
    @LastUpdated_By INT,
    @Last_Updated_Date DATETIME,
    @CentreRolePermissionDetails VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @rest VARCHAR(MAX), @rec VARCHAR(MAX), @p INT
    BEGIN TRAN
    IF ISNULL(@CentreRoleId, 0) = 0
    BEGIN
        INSERT INTO dbo.CentreRole (CentreRoleName, CentreRoleDescription, LastUpdated_By, Last_Updated_Date)
        VALUES (@CentreRoleName, @CentreRoleDescription, @LastUpdated_By, @Last_Updated_Date)
        SET @CentreRoleId = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE dbo.CentreRole SET CentreRoleName = @CentreRoleName, CentreRoleDescription = @CentreRoleDescription,
               LastUpdated_By = @LastUpdated_By, Last_Updated_Date = @Last_Updated_Date
        WHERE CentreRoleId = @CentreRoleId
    DELETE FROM dbo.CentreRolePermission WHERE CentreRoleId = @CentreRoleId
    SET @rest = ISNULL(@CentreRolePermissionDetails, '')
    WHILE LEN(@rest) > 0
    BEGIN
        SET @p = CHARINDEX(',', @rest)
        IF @p = 0 BEGIN SET @rec = @rest SET @rest = '' END
        ELSE BEGIN SET @rec = SUBSTRING(@rest, 1, @p - 1) SET @rest = SUBSTRING(@rest, @p + 1, LEN(@rest)) END
        INSERT INTO dbo.CentreRolePermission (CentreRoleId, Document_ID) VALUES (@CentreRoleId, CONVERT(DECIMAL(18,0), @rec))
    END
    COMMIT TRAN
    RETURN @CentreRoleId
END
GO
