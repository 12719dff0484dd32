-- GARLELIA database: the tables, one for each [Table] of the LINQ to SQL mapping (GARLELIA.Brarorex.Data and the
-- DataContexts of 001, 002 and 003): column names and types from the Column attributes' DbType, IDENTITY where the
-- key is database-generated, primary keys, and foreign keys from the associations (IsForeignKey; DeleteRule).
-- Tables come in an order where every referenced table exists first.
-- No foreign key for the association Enquiry_Source(Source_Id): a row referencing itself by its own key.

CREATE TABLE [dbo].[AccountGroup] (
    [AccountGroup_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [AccountGroup_Name] VARCHAR(50) NOT NULL,
    [AccountGroup_Nature] VARCHAR(50) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_AccountGroup] PRIMARY KEY ([AccountGroup_Id])
);
GO

CREATE TABLE [dbo].[AccountSubGroup] (
    [AccountSubGroup_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [AccountSubGroup_Name] VARCHAR(50) NOT NULL,
    [AccountGroup_Id] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_AccountSubGroup] PRIMARY KEY ([AccountSubGroup_Id]),
    CONSTRAINT [FK_AccountSubGroup_AccountGroup] FOREIGN KEY ([AccountGroup_Id]) REFERENCES [dbo].[AccountGroup] ([AccountGroup_Id])
);
GO

CREATE TABLE [dbo].[Account] (
    [Account_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Account_Name] VARCHAR(50) NOT NULL,
    [AccountSubGroup_Id] DECIMAL(18,0) NOT NULL,
    [Balance_Date] DATETIME NOT NULL,
    [Opening_Balance] DECIMAL(18,0) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Account] PRIMARY KEY ([Account_Id]),
    CONSTRAINT [FK_Account_AccountSubGroup] FOREIGN KEY ([AccountSubGroup_Id]) REFERENCES [dbo].[AccountSubGroup] ([AccountSubGroup_Id])
);
GO

CREATE TABLE [dbo].[CentreRole] (
    [CentreRoleId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CentreRoleName] VARCHAR(50) NOT NULL,
    [CentreRoleDescription] VARCHAR(100) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_CentreRole] PRIMARY KEY ([CentreRoleId])
);
GO

CREATE TABLE [dbo].[Currency] (
    [CurrenciesId] INT IDENTITY(1,1) NOT NULL,
    [Country] VARCHAR(MAX) NOT NULL,
    [CurrenciesName] VARCHAR(MAX) NOT NULL,
    [CurrenciesCode] VARCHAR(MAX) NOT NULL,
    [Symbol] NVARCHAR(MAX) NULL,
    [HexSymbol] NVARCHAR(MAX) NULL,
    CONSTRAINT [PK_Currency] PRIMARY KEY ([CurrenciesId])
);
GO

CREATE TABLE [dbo].[State] (
    [StateId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [StateName] NVARCHAR(100) NOT NULL,
    [CountryId] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [LastUpdated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_State] PRIMARY KEY ([StateId])
);
GO

CREATE TABLE [dbo].[Centre] (
    [Centre_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Short_Name] VARCHAR(10) NOT NULL,
    [Name] VARCHAR(1000) NOT NULL,
    [Address] VARCHAR(250) NOT NULL,
    [Logo] VARBINARY(MAX) NULL,
    [LastUpdated_By] INT NOT NULL,
    [LastUpdated_Date] DATETIME NOT NULL,
    [ServiceTaxNo] VARCHAR(50) NULL,
    [CentreRoleId] DECIMAL(18,0) NULL,
    [IsTaxApplicable] INT NULL,
    [AdmissionTNC] VARCHAR(MAX) NULL,
    [ReceiptTNC] VARCHAR(MAX) NULL,
    [TaxMethod] CHAR(1) NULL,
    [CurrenciesId] INT NULL,
    [IsAuditLogApplicable] BIT NULL,
    [APIKey] VARCHAR(100) NULL,
    [StateId] DECIMAL(18,0) NULL,
    [GSTIN] VARCHAR(50) NULL,
    [FontFamily] VARCHAR(100) NULL,
    [HallTicketTNC] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_Centre] PRIMARY KEY ([Centre_Id]),
    CONSTRAINT [FK_Centre_CentreRole] FOREIGN KEY ([CentreRoleId]) REFERENCES [dbo].[CentreRole] ([CentreRoleId]) ON DELETE CASCADE,
    CONSTRAINT [FK_Centre_Currency] FOREIGN KEY ([CurrenciesId]) REFERENCES [dbo].[Currency] ([CurrenciesId]),
    CONSTRAINT [FK_Centre_State] FOREIGN KEY ([StateId]) REFERENCES [dbo].[State] ([StateId])
);
GO

CREATE TABLE [dbo].[Batches] (
    [Batch_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_ID] DECIMAL(18,0) NOT NULL,
    [BatchTime] VARCHAR(50) NOT NULL,
    [Systems] DECIMAL(18,0) NOT NULL,
    [Max_Students] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Batches] PRIMARY KEY ([Batch_Id]),
    CONSTRAINT [FK_Batches_Centre] FOREIGN KEY ([Centre_ID]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Fees] (
    [Fees_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Fees_Name] VARCHAR(150) NOT NULL,
    [Fees_Entity] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Tax_NotApplicable] BIT NULL,
    CONSTRAINT [PK_Fees] PRIMARY KEY ([Fees_Id])
);
GO

CREATE TABLE [dbo].[Designation] (
    [Designation_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [IsFacultyType] BIT NOT NULL,
    [DesignationName] VARCHAR(50) NULL,
    CONSTRAINT [PK_Designation] PRIMARY KEY ([Designation_Id])
);
GO

CREATE TABLE [dbo].[Employee] (
    [Emp_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NULL,
    [Name] VARCHAR(100) NULL,
    [Address] VARCHAR(500) NULL,
    [Contact_No] CHAR(50) NULL,
    [Designation_Id] DECIMAL(18,0) NOT NULL,
    [Salary] FLOAT NOT NULL,
    [EMail] VARCHAR(50) NULL,
    [DOB] DATETIME NULL,
    [DOJ] DATETIME NULL,
    [DOR] DATETIME NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [DeductionApplicable] BIT NULL,
    [MyImage] IMAGE NULL,
    CONSTRAINT [PK_Employee] PRIMARY KEY ([Emp_Id]),
    CONSTRAINT [FK_Employee_Designation] FOREIGN KEY ([Designation_Id]) REFERENCES [dbo].[Designation] ([Designation_Id]),
    CONSTRAINT [FK_Employee_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Area] (
    [AreaId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [AreaName] VARCHAR(100) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Area] PRIMARY KEY ([AreaId]),
    CONSTRAINT [FK_Area_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Cast] (
    [Cast_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CastName] VARCHAR(50) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Cast] PRIMARY KEY ([Cast_Id])
);
GO

CREATE TABLE [dbo].[Education] (
    [Edu_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [EduName] VARCHAR(50) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Education] PRIMARY KEY ([Edu_Id])
);
GO

CREATE TABLE [dbo].[Enquiry_Source] (
    [Source_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [SourceName] VARCHAR(50) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Enquiry_Source] PRIMARY KEY ([Source_Id])
);
GO

CREATE TABLE [dbo].[Enquiry] (
    [Enq_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Enq_Date] DATETIME NOT NULL,
    [Student_Name] VARCHAR(50) NOT NULL,
    [Birth_Date] DATETIME NULL,
    [Gender] CHAR(10) NOT NULL,
    [Marital] CHAR(10) NOT NULL,
    [Address] VARCHAR(255) NOT NULL,
    [Res_Tel] VARCHAR(50) NULL,
    [Off_Tel] VARCHAR(50) NULL,
    [Mob] VARCHAR(50) NULL,
    [Zip] CHAR(10) NULL,
    [E_Mail] VARCHAR(50) NULL,
    [Edu_Id] DECIMAL(18,0) NULL,
    [University] VARCHAR(50) NULL,
    [IT_Knowledge] VARCHAR(50) NULL,
    [Total_Fees] FLOAT NULL,
    [Preferd_Batch_Time] VARCHAR(50) NULL,
    [Source_Id] DECIMAL(18,0) NOT NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Remark] VARCHAR(MAX) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [IsFollowUpRequired] BIT NULL,
    [MotherName] VARCHAR(50) NULL,
    [Cast_Id] DECIMAL(18,0) NULL,
    [StudentImage] IMAGE NULL,
    [EnquiryCourses] VARCHAR(1000) NULL,
    [FatherName] VARCHAR(50) NULL,
    [AreaId] DECIMAL(18,0) NULL,
    [Aadhaar_Card_No] VARCHAR(100) NULL,
    [LastFollowUpRemark] VARCHAR(MAX) NULL,
    [StateId] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_Enquiry] PRIMARY KEY ([Enq_Id]),
    CONSTRAINT [FK_Enquiry_Area] FOREIGN KEY ([AreaId]) REFERENCES [dbo].[Area] ([AreaId]),
    CONSTRAINT [FK_Enquiry_Cast] FOREIGN KEY ([Cast_Id]) REFERENCES [dbo].[Cast] ([Cast_Id]),
    CONSTRAINT [FK_Enquiry_Education] FOREIGN KEY ([Edu_Id]) REFERENCES [dbo].[Education] ([Edu_Id]),
    CONSTRAINT [FK_Enquiry_Enquiry_Source] FOREIGN KEY ([Source_Id]) REFERENCES [dbo].[Enquiry_Source] ([Source_Id]),
    CONSTRAINT [FK_Enquiry_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]),
    CONSTRAINT [FK_Enquiry_State] FOREIGN KEY ([StateId]) REFERENCES [dbo].[State] ([StateId])
);
GO

CREATE TABLE [dbo].[Driver] (
    [Driver_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Driver_Name] VARCHAR(50) NOT NULL,
    [Driver_Address] VARCHAR(500) NULL,
    [Driver_Mobile_No] VARCHAR(50) NOT NULL,
    [Driver_Licence_No] VARCHAR(50) NULL,
    [Partners_Name] VARCHAR(50) NULL,
    [Partners_Mobile_No] VARCHAR(50) NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Driver] PRIMARY KEY ([Driver_Id]),
    CONSTRAINT [FK_Driver_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Bus] (
    [Bus_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Bus_Name] VARCHAR(50) NOT NULL,
    [Bus_Number] VARCHAR(50) NOT NULL,
    [Bus_type] VARCHAR(50) NOT NULL,
    [Description] VARCHAR(MAX) NULL,
    [Driver_Id] DECIMAL(18,0) NOT NULL,
    [Student_Capacity] DECIMAL(18,0) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Bus] PRIMARY KEY ([Bus_Id]),
    CONSTRAINT [FK_Bus_Driver] FOREIGN KEY ([Driver_Id]) REFERENCES [dbo].[Driver] ([Driver_Id]),
    CONSTRAINT [FK_Bus_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Route] (
    [Route_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Route_Name] VARCHAR(500) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Route] PRIMARY KEY ([Route_Id]),
    CONSTRAINT [FK_Route_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Pickup_Point] (
    [Pickup_Point_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Pinckup_Point_Name] VARCHAR(50) NOT NULL,
    [Route_Id] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Pickup_Point] PRIMARY KEY ([Pickup_Point_Id]),
    CONSTRAINT [FK_Pickup_Point_Route] FOREIGN KEY ([Route_Id]) REFERENCES [dbo].[Route] ([Route_Id]),
    CONSTRAINT [FK_Pickup_Point_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Agent] (
    [Agent_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Agent_Name] VARCHAR(100) NOT NULL,
    [Address] VARCHAR(100) NULL,
    [Mobile_No] VARCHAR(50) NULL,
    [EMail] VARCHAR(50) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [ComissionInPercentage] FLOAT NULL,
    [ComissionInRs] FLOAT NULL,
    CONSTRAINT [PK_Agent] PRIMARY KEY ([Agent_Id])
);
GO

CREATE TABLE [dbo].[Addmission] (
    [Add_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Invoice_No] VARCHAR(50) NULL,
    [IdCardNo] VARCHAR(50) NULL,
    [Add_Date] DATETIME NOT NULL,
    [Student_Name] VARCHAR(50) NULL,
    [Enq_Id] DECIMAL(18,0) NOT NULL,
    [Net_Fees] FLOAT NOT NULL,
    [ExTaxAmount] FLOAT NULL,
    [Batch_Id] DECIMAL(18,0) NULL,
    [Addmission_Taken_By] DECIMAL(18,0) NOT NULL,
    [PhotoUploadPath] NVARCHAR(500) NULL,
    [SignatureUploadPath] NVARCHAR(500) NULL,
    [NoOfInstallment] INT NULL,
    [InstallmentDuration] INT NULL,
    [StudentImage] IMAGE NULL,
    [StudentSignature] IMAGE NULL,
    [Status] CHAR(1) NOT NULL,
    [Remarks] VARCHAR(1000) NULL,
    [JobRequired] BIT NULL,
    [Password] VARCHAR(50) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [AddmissionCourses] VARCHAR(1000) NULL,
    [Royalty] FLOAT NULL,
    [TaxApply] BIT NULL,
    [TaxMethod] CHAR(1) NULL,
    [FeeStructureType] INT NULL,
    [RecurringAmount] FLOAT NULL,
    [Fees_Id] DECIMAL(18,0) NULL,
    [RecurringDate] DATETIME NULL,
    [Bus_Id] DECIMAL(18,0) NULL,
    [Pickup_Point_Id] DECIMAL(18,0) NULL,
    [Agent_Id] DECIMAL(18,0) NULL,
    [AgentComission] FLOAT NULL,
    [ComissionInPercentage] FLOAT NULL,
    [ComissionInRs] FLOAT NULL,
    [Registration_No] VARCHAR(50) NULL,
    CONSTRAINT [PK_Addmission] PRIMARY KEY ([Add_Id]),
    CONSTRAINT [FK_Addmission_Batches] FOREIGN KEY ([Batch_Id]) REFERENCES [dbo].[Batches] ([Batch_Id]),
    CONSTRAINT [FK_Addmission_Fees] FOREIGN KEY ([Fees_Id]) REFERENCES [dbo].[Fees] ([Fees_Id]),
    CONSTRAINT [FK_Addmission_Employee] FOREIGN KEY ([Addmission_Taken_By]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Addmission_Enquiry] FOREIGN KEY ([Enq_Id]) REFERENCES [dbo].[Enquiry] ([Enq_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Addmission_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]),
    CONSTRAINT [FK_Addmission_Bus] FOREIGN KEY ([Bus_Id]) REFERENCES [dbo].[Bus] ([Bus_Id]),
    CONSTRAINT [FK_Addmission_Pickup_Point] FOREIGN KEY ([Pickup_Point_Id]) REFERENCES [dbo].[Pickup_Point] ([Pickup_Point_Id]),
    CONSTRAINT [FK_Addmission_Agent] FOREIGN KEY ([Agent_Id]) REFERENCES [dbo].[Agent] ([Agent_Id])
);
GO

CREATE TABLE [dbo].[AddmissionStatus] (
    [StatusCode] CHAR(1) NOT NULL,
    [StatusName] VARCHAR(50) NULL,
    CONSTRAINT [PK_AddmissionStatus] PRIMARY KEY ([StatusCode])
);
GO

CREATE TABLE [dbo].[Course] (
    [Course_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CourseName] VARCHAR(255) NOT NULL,
    [Course_Short_Name] CHAR(10) NOT NULL,
    [Duration] CHAR(10) NOT NULL,
    [Start_Date] DATETIME NOT NULL,
    [Govt] CHAR(53) NOT NULL,
    [Course_Fees] FLOAT NOT NULL,
    [Closed] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Royalty] FLOAT NULL,
    CONSTRAINT [PK_Course] PRIMARY KEY ([Course_Id])
);
GO

CREATE TABLE [dbo].[University] (
    [UniversityId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [UniversityName] VARCHAR(100) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_University] PRIMARY KEY ([UniversityId])
);
GO

CREATE TABLE [dbo].[BatchSession] (
    [BatchSession_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [BatchSessionName] VARCHAR(50) NOT NULL,
    [End_Date] DATETIME NOT NULL,
    [Centre_ID] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_BatchSession] PRIMARY KEY ([BatchSession_Id]),
    CONSTRAINT [FK_BatchSession_Centre] FOREIGN KEY ([Centre_ID]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Module] (
    [ModuleId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [ModuleName] VARCHAR(100) NOT NULL,
    [Duration] INT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Module] PRIMARY KEY ([ModuleId])
);
GO

CREATE TABLE [dbo].[Addmission_Course] (
    [Add_Details_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Add_ID] DECIMAL(18,0) NOT NULL,
    [Course_ID] DECIMAL(18,0) NOT NULL,
    [Course_Fees] FLOAT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Royalty] FLOAT NULL,
    [University_Id] DECIMAL(18,0) NULL,
    [Session_Id] DECIMAL(18,0) NULL,
    [Module_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_Addmission_Course] PRIMARY KEY ([Add_Details_Id]),
    CONSTRAINT [FK_Addmission_Course_Course] FOREIGN KEY ([Course_ID]) REFERENCES [dbo].[Course] ([Course_Id]),
    CONSTRAINT [FK_Addmission_Course_Addmission] FOREIGN KEY ([Add_ID]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Addmission_Course_University] FOREIGN KEY ([University_Id]) REFERENCES [dbo].[University] ([UniversityId]),
    CONSTRAINT [FK_Addmission_Course_BatchSession] FOREIGN KEY ([Session_Id]) REFERENCES [dbo].[BatchSession] ([BatchSession_Id]),
    CONSTRAINT [FK_Addmission_Course_Module] FOREIGN KEY ([Module_Id]) REFERENCES [dbo].[Module] ([ModuleId])
);
GO

CREATE TABLE [dbo].[AgentCommission] (
    [Agent_Commission_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Agent_Id] DECIMAL(18,0) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [Commission_Type] VARCHAR(50) NOT NULL,
    [Commission] FLOAT NOT NULL,
    CONSTRAINT [PK_AgentCommission] PRIMARY KEY ([Agent_Commission_Id]),
    CONSTRAINT [FK_AgentCommission_Agent] FOREIGN KEY ([Agent_Id]) REFERENCES [dbo].[Agent] ([Agent_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_AgentCommission_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id])
);
GO

CREATE TABLE [dbo].[Agent_Payment] (
    [Agent_Payment_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Payment_Date] DATETIME NOT NULL,
    [Account_Id] DECIMAL(18,0) NOT NULL,
    [Pay_Mode] CHAR(10) NULL,
    [Voucher_Amt] DECIMAL(18,0) NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Bank_Name] VARCHAR(50) NULL,
    [Chq_No] CHAR(20) NULL,
    [Chq_Date] DATETIME NULL,
    [Narretion] VARCHAR(250) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Agent_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Agent_Payment] PRIMARY KEY ([Agent_Payment_Id]),
    CONSTRAINT [FK_Agent_Payment_Account] FOREIGN KEY ([Account_Id]) REFERENCES [dbo].[Account] ([Account_Id]),
    CONSTRAINT [FK_Agent_Payment_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Agent_Payment_Agent] FOREIGN KEY ([Agent_Id]) REFERENCES [dbo].[Agent] ([Agent_Id]),
    CONSTRAINT [FK_Agent_Payment_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Agent_Payment_Details] (
    [Agent_Payment_Details_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Agent_Payment_Id] DECIMAL(18,0) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Amount] FLOAT NOT NULL,
    CONSTRAINT [PK_Agent_Payment_Details] PRIMARY KEY ([Agent_Payment_Details_Id]),
    CONSTRAINT [FK_Agent_Payment_Details_Agent_Payment] FOREIGN KEY ([Agent_Payment_Id]) REFERENCES [dbo].[Agent_Payment] ([Agent_Payment_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Agent_Payment_Details_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Alert] (
    [Alert_Id] INT NOT NULL,
    [Alert_Type] VARCHAR(50) NULL,
    [Alert_Name] VARCHAR(50) NULL,
    [DaysBefore] INT NOT NULL,
    [IsEnable] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Alert] PRIMARY KEY ([Alert_Id])
);
GO

CREATE TABLE [dbo].[Announcement] (
    [AnnouncementId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Announcement] VARCHAR(1000) NOT NULL,
    [AnnouncementDate] DATETIME NOT NULL,
    [IsStudentNotice] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Announcement] PRIMARY KEY ([AnnouncementId]),
    CONSTRAINT [FK_Announcement_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Role] (
    [RoleId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [RoleName] VARCHAR(50) NOT NULL,
    [RoleDescription] VARCHAR(100) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Centre_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_Role] PRIMARY KEY ([RoleId]),
    CONSTRAINT [FK_Role_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[AnnouncementRoles] (
    [AnnouncementRoleId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [AnnouncementId] DECIMAL(18,0) NOT NULL,
    [RoleId] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_AnnouncementRoles] PRIMARY KEY ([AnnouncementRoleId]),
    CONSTRAINT [FK_AnnouncementRoles_Announcement] FOREIGN KEY ([AnnouncementId]) REFERENCES [dbo].[Announcement] ([AnnouncementId]) ON DELETE CASCADE,
    CONSTRAINT [FK_AnnouncementRoles_Role] FOREIGN KEY ([RoleId]) REFERENCES [dbo].[Role] ([RoleId])
);
GO

CREATE TABLE [dbo].[Questions] (
    [Question_Paper_ID] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [QuestionPaper_Name] VARCHAR(100) NOT NULL,
    [Total_Questions] INT NOT NULL,
    [Total_Marks] INT NOT NULL,
    [PassingMarks] INT NOT NULL,
    [ETimeMin] INT NOT NULL,
    [MarksPerQuestion] INT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [PracticalMarks] DECIMAL(18,0) NULL,
    [Objective_Total_Marks] INT NULL,
    [UniversityId] DECIMAL(18,0) NULL,
    [BatchSession_Id] DECIMAL(18,0) NULL,
    [Course_Id] DECIMAL(18,0) NULL,
    [ModuleId] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_Questions] PRIMARY KEY ([Question_Paper_ID]),
    CONSTRAINT [FK_Questions_University] FOREIGN KEY ([UniversityId]) REFERENCES [dbo].[University] ([UniversityId]),
    CONSTRAINT [FK_Questions_BatchSession] FOREIGN KEY ([BatchSession_Id]) REFERENCES [dbo].[BatchSession] ([BatchSession_Id]),
    CONSTRAINT [FK_Questions_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]),
    CONSTRAINT [FK_Questions_Module] FOREIGN KEY ([ModuleId]) REFERENCES [dbo].[Module] ([ModuleId])
);
GO

CREATE TABLE [dbo].[Examination] (
    [Examination_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [ExamDate] DATETIME NOT NULL,
    [Notes] VARCHAR(100) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [ExamTill] DATETIME NULL,
    [ExamName] VARCHAR(50) NULL,
    CONSTRAINT [PK_Examination] PRIMARY KEY ([Examination_Id])
);
GO

CREATE TABLE [dbo].[HallTicket] (
    [Hall_Ticket_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Hall_Ticket_No] VARCHAR(50) NOT NULL,
    [Add_ID] DECIMAL(18,0) NOT NULL,
    [Question_Paper_ID] DECIMAL(18,0) NOT NULL,
    [Examination_Id] DECIMAL(18,0) NOT NULL,
    [Ex_Tm_from] CHAR(10) NOT NULL,
    [Ex_Tm_To] CHAR(10) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [ExamDate] DATETIME NULL,
    CONSTRAINT [PK_HallTicket] PRIMARY KEY ([Hall_Ticket_Id]),
    CONSTRAINT [FK_HallTicket_Examination] FOREIGN KEY ([Examination_Id]) REFERENCES [dbo].[Examination] ([Examination_Id]),
    CONSTRAINT [FK_HallTicket_Questions] FOREIGN KEY ([Question_Paper_ID]) REFERENCES [dbo].[Questions] ([Question_Paper_ID]),
    CONSTRAINT [FK_HallTicket_Addmission] FOREIGN KEY ([Add_ID]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_HallTicket_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Subject] (
    [Subject_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [SubjectName] VARCHAR(50) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Subject] PRIMARY KEY ([Subject_Id])
);
GO

CREATE TABLE [dbo].[AnswerSheet] (
    [AnswerSheet_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Exam_Date] DATETIME NOT NULL,
    [Question_Paper_Id] DECIMAL(18,0) NOT NULL,
    [Total_Marks] DECIMAL(18,0) NOT NULL,
    [OutOfMarks] DECIMAL(18,0) NOT NULL,
    [Hall_Ticket_Id] DECIMAL(18,0) NOT NULL,
    [Estimate_Time] INT NOT NULL,
    [Exam_Ended] BIT NOT NULL,
    [LastUpdated_By] CHAR(10) NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [PracticalMarks] DECIMAL(18,0) NULL,
    [PracticalExamDate] DATETIME NULL,
    [Subject_Id] DECIMAL(18,0) NULL,
    [Add_Id] DECIMAL(18,0) NULL,
    [UniversityId] DECIMAL(18,0) NULL,
    [Course_Id] DECIMAL(18,0) NULL,
    [ModuleId] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_AnswerSheet] PRIMARY KEY ([AnswerSheet_Id]),
    CONSTRAINT [FK_AnswerSheet_Questions] FOREIGN KEY ([Question_Paper_Id]) REFERENCES [dbo].[Questions] ([Question_Paper_ID]),
    CONSTRAINT [FK_AnswerSheet_HallTicket] FOREIGN KEY ([Hall_Ticket_Id]) REFERENCES [dbo].[HallTicket] ([Hall_Ticket_Id]),
    CONSTRAINT [FK_AnswerSheet_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]),
    CONSTRAINT [FK_AnswerSheet_Subject] FOREIGN KEY ([Subject_Id]) REFERENCES [dbo].[Subject] ([Subject_Id]),
    CONSTRAINT [FK_AnswerSheet_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]),
    CONSTRAINT [FK_AnswerSheet_University] FOREIGN KEY ([UniversityId]) REFERENCES [dbo].[University] ([UniversityId]),
    CONSTRAINT [FK_AnswerSheet_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]),
    CONSTRAINT [FK_AnswerSheet_Module] FOREIGN KEY ([ModuleId]) REFERENCES [dbo].[Module] ([ModuleId])
);
GO

CREATE TABLE [dbo].[QuestionTypes] (
    [Type_Id] DECIMAL(18,0) NOT NULL,
    [QuestionType] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_QuestionTypes] PRIMARY KEY ([Type_Id])
);
GO

CREATE TABLE [dbo].[QuestionsBank] (
    [Question_ID] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [ModuleId] DECIMAL(18,0) NULL,
    [Question] NVARCHAR(MAX) NULL,
    [A] NVARCHAR(MAX) NULL,
    [B] NVARCHAR(MAX) NULL,
    [C] NVARCHAR(MAX) NULL,
    [D] NVARCHAR(MAX) NULL,
    [Answer] NVARCHAR(500) NULL,
    [Marks] INT NULL,
    [Type_Id] DECIMAL(18,0) NULL,
    [QuestionImage] IMAGE NULL,
    [IsDisable] BIT NULL,
    CONSTRAINT [PK_QuestionsBank] PRIMARY KEY ([Question_ID]),
    CONSTRAINT [FK_QuestionsBank_Module] FOREIGN KEY ([ModuleId]) REFERENCES [dbo].[Module] ([ModuleId]),
    CONSTRAINT [FK_QuestionsBank_QuestionTypes] FOREIGN KEY ([Type_Id]) REFERENCES [dbo].[QuestionTypes] ([Type_Id])
);
GO

CREATE TABLE [dbo].[AnserSheet_Details] (
    [Answer_Detail_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Question_Id] DECIMAL(18,0) NOT NULL,
    [Answersheet_Id] DECIMAL(18,0) NOT NULL,
    [Answer_Option] CHAR(10) NOT NULL,
    [Marks_obtain] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_AnserSheet_Details] PRIMARY KEY ([Answer_Detail_Id]),
    CONSTRAINT [FK_AnserSheet_Details_AnswerSheet] FOREIGN KEY ([Answersheet_Id]) REFERENCES [dbo].[AnswerSheet] ([AnswerSheet_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_AnserSheet_Details_QuestionsBank] FOREIGN KEY ([Question_Id]) REFERENCES [dbo].[QuestionsBank] ([Question_ID])
);
GO

CREATE TABLE [dbo].[ApplicationSettings] (
    [ApplicationSettingsId] DECIMAL(18,0) NOT NULL,
    [RoleId] DECIMAL(18,0) NOT NULL,
    [AllForm_BulkDelete] BIT NOT NULL,
    [Admission_Delete] BIT NOT NULL,
    [Admission_ChangeFeesAmount] BIT NOT NULL,
    [Admission_ChangeCourseStatus] BIT NOT NULL,
    [Admission_ChangeAdmissionCourse] BIT NOT NULL,
    [Admission_InstallmentSetup] BIT NOT NULL,
    [Admission_BackDated] BIT NOT NULL,
    [Receipt_Delete] BIT NOT NULL,
    [Receipt_BackDated] BIT NOT NULL,
    CONSTRAINT [PK_ApplicationSettings] PRIMARY KEY ([ApplicationSettingsId]),
    CONSTRAINT [FK_ApplicationSettings_Role] FOREIGN KEY ([RoleId]) REFERENCES [dbo].[Role] ([RoleId])
);
GO

CREATE TABLE [dbo].[Attendance] (
    [Attendance_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Attendance_Month] DATETIME NOT NULL,
    [present] DECIMAL(18,0) NOT NULL,
    [TotalDays] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Attendance] PRIMARY KEY ([Attendance_Id]),
    CONSTRAINT [FK_Attendance_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[AuditType] (
    [AuditTypeId] INT NOT NULL,
    [AuditName] VARCHAR(50) NOT NULL,
    [AuditActionText] VARCHAR(100) NULL,
    CONSTRAINT [PK_AuditType] PRIMARY KEY ([AuditTypeId])
);
GO

CREATE TABLE [dbo].[Document_Type] (
    [Document_Type_ID] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Document_Name] VARCHAR(100) NOT NULL,
    [IsApplicable] BIT NOT NULL,
    CONSTRAINT [PK_Document_Type] PRIMARY KEY ([Document_Type_ID])
);
GO

CREATE TABLE [dbo].[Documents] (
    [Document_ID] DECIMAL(18,0) NOT NULL,
    [Document_Type_ID] DECIMAL(18,0) NULL,
    [DocumentTable] VARCHAR(50) NULL,
    [ParentID] DECIMAL(18,0) NULL,
    [PrimaryKey] VARCHAR(50) NULL,
    [ReferenceKey] VARCHAR(50) NULL,
    [Add_Permission] BIT NULL,
    [Edit_Permission] BIT NULL,
    [Delete_Permission] BIT NULL,
    [ViewOwn_Permission] BIT NULL,
    [ViewAll_Permission] BIT NULL,
    [Status] VARCHAR(10) NULL,
    [CreatedBy] INT NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] INT NULL,
    [ModifiedDate] DATETIME NULL,
    [Export_Permission] BIT NULL,
    [SMS_Permission] BIT NULL,
    [Email_Permission] BIT NULL,
    [DeleteTable] VARCHAR(50) NULL,
    CONSTRAINT [PK_Documents] PRIMARY KEY ([Document_ID]),
    CONSTRAINT [FK_Documents_Document_Type] FOREIGN KEY ([Document_Type_ID]) REFERENCES [dbo].[Document_Type] ([Document_Type_ID])
);
GO

CREATE TABLE [dbo].[Themes] (
    [Theme_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [ThemeName] VARCHAR(50) NULL,
    [HeaderColour] VARCHAR(50) NULL,
    [TitleBackColour] VARCHAR(50) NULL,
    [TitleForeColour] VARCHAR(50) NULL,
    [TitleFontSize] FLOAT NULL,
    [TitleFontStylye] VARCHAR(50) NULL,
    [TitleFont] VARCHAR(50) NULL,
    [BodyColour] VARCHAR(50) NULL,
    [FooterColour] VARCHAR(50) NULL,
    [FindBackColour] VARCHAR(50) NULL,
    [FindForeColour] VARCHAR(50) NULL,
    [FindFontSize] FLOAT NULL,
    [FindFontStylye] VARCHAR(50) NULL,
    [FindFont] VARCHAR(50) NULL,
    [DeleteBackColour] VARCHAR(50) NULL,
    [DeleteForeColour] VARCHAR(50) NULL,
    [DeleteFontSize] FLOAT NULL,
    [DeleteFontStylye] VARCHAR(50) NULL,
    [DeleteFont] VARCHAR(50) NULL,
    [RefreshBackColour] VARCHAR(50) NULL,
    [RefreshForeColour] VARCHAR(50) NULL,
    [RefreshFontSize] FLOAT NULL,
    [RefreshFontStylye] VARCHAR(50) NULL,
    [RefreshFont] VARCHAR(50) NULL,
    [SaveBackColour] VARCHAR(50) NULL,
    [SaveForeColour] VARCHAR(50) NULL,
    [SaveFontSize] FLOAT NULL,
    [SaveFontStylye] VARCHAR(50) NULL,
    [SaveFont] VARCHAR(50) NULL,
    [CloseBackColour] VARCHAR(50) NULL,
    [CloseForeColour] VARCHAR(50) NULL,
    [CloseFontSize] FLOAT NULL,
    [CloseFontStylye] VARCHAR(50) NULL,
    [CloseFont] VARCHAR(50) NULL,
    CONSTRAINT [PK_Themes] PRIMARY KEY ([Theme_Id])
);
GO

CREATE TABLE [dbo].[Users] (
    [User_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NULL,
    [User_Name] VARCHAR(20) NOT NULL,
    [Password] VARCHAR(20) NOT NULL,
    [RoleId] DECIMAL(18,0) NOT NULL,
    [EmployeeId] DECIMAL(18,0) NOT NULL,
    [ThemeId] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Users] PRIMARY KEY ([User_Id]),
    CONSTRAINT [FK_Users_Themes] FOREIGN KEY ([ThemeId]) REFERENCES [dbo].[Themes] ([Theme_Id]),
    CONSTRAINT [FK_Users_Role] FOREIGN KEY ([RoleId]) REFERENCES [dbo].[Role] ([RoleId]),
    CONSTRAINT [FK_Users_Employee] FOREIGN KEY ([EmployeeId]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Users_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[AuditLog] (
    [AuditLogId] INT IDENTITY(1,1) NOT NULL,
    [AuditTypeId] INT NOT NULL,
    [AuditText] VARCHAR(500) NULL,
    [AuditValue] VARCHAR(500) NULL,
    [AuditDate] DATETIME NOT NULL,
    [Document_ID] DECIMAL(18,0) NOT NULL,
    [PersonName] VARCHAR(500) NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Id] INT NOT NULL,
    [User_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_AuditLog] PRIMARY KEY ([AuditLogId]),
    CONSTRAINT [FK_AuditLog_AuditType] FOREIGN KEY ([AuditTypeId]) REFERENCES [dbo].[AuditType] ([AuditTypeId]) ON DELETE CASCADE,
    CONSTRAINT [FK_AuditLog_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]),
    CONSTRAINT [FK_AuditLog_Documents] FOREIGN KEY ([Document_ID]) REFERENCES [dbo].[Documents] ([Document_ID]),
    CONSTRAINT [FK_AuditLog_Users] FOREIGN KEY ([User_Id]) REFERENCES [dbo].[Users] ([User_Id])
);
GO

CREATE TABLE [dbo].[Batch_Schedule] (
    [Subject_Id] DECIMAL(18,0) NULL,
    [Course_Id] DECIMAL(18,0) NULL,
    [ModuleId] DECIMAL(18,0) NULL,
    [BatchScheduleName] VARCHAR(100) NULL,
    [IsBatchEnd] BIT NOT NULL,
    [Batch_Schedule_ID] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [BatchName] VARCHAR(50) NOT NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Batch_Id] DECIMAL(18,0) NOT NULL,
    [Mon] BIT NULL,
    [Tue] BIT NULL,
    [Wed] BIT NULL,
    [Thu] BIT NULL,
    [Fri] BIT NULL,
    [Sat] BIT NULL,
    [Sun] BIT NULL,
    [IsActive] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Batch_Schedule] PRIMARY KEY ([Batch_Schedule_ID]),
    CONSTRAINT [FK_Batch_Schedule_Subject] FOREIGN KEY ([Subject_Id]) REFERENCES [dbo].[Subject] ([Subject_Id]),
    CONSTRAINT [FK_Batch_Schedule_Batches] FOREIGN KEY ([Batch_Id]) REFERENCES [dbo].[Batches] ([Batch_Id]),
    CONSTRAINT [FK_Batch_Schedule_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Batch_Schedule_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Batch_Schedule_Details] (
    [Batch_Schedule_Detail_ID] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Batch_Schedule_ID] DECIMAL(18,0) NOT NULL,
    [Add_Details_Id] DECIMAL(18,0) NOT NULL,
    [Add_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_Batch_Schedule_Details] PRIMARY KEY ([Batch_Schedule_Detail_ID]),
    CONSTRAINT [FK_Batch_Schedule_Details_Addmission_Course] FOREIGN KEY ([Add_Details_Id]) REFERENCES [dbo].[Addmission_Course] ([Add_Details_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Batch_Schedule_Details_Batch_Schedule] FOREIGN KEY ([Batch_Schedule_ID]) REFERENCES [dbo].[Batch_Schedule] ([Batch_Schedule_ID]) ON DELETE CASCADE,
    CONSTRAINT [FK_Batch_Schedule_Details_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id])
);
GO

CREATE TABLE [dbo].[BatchScheduleDetails_CourseModule] (
    [BatchDetails_CourseModuleId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Batch_Schedule_Detail_ID] DECIMAL(18,0) NOT NULL,
    [Module_Id] DECIMAL(18,0) NOT NULL,
    [IsBatchEnd] BIT NOT NULL,
    CONSTRAINT [PK_BatchScheduleDetails_CourseModule] PRIMARY KEY ([BatchDetails_CourseModuleId]),
    CONSTRAINT [FK_BatchScheduleDetails_CourseModule_Batch_Schedule_Details] FOREIGN KEY ([Batch_Schedule_Detail_ID]) REFERENCES [dbo].[Batch_Schedule_Details] ([Batch_Schedule_Detail_ID]) ON DELETE CASCADE,
    CONSTRAINT [FK_BatchScheduleDetails_CourseModule_Module] FOREIGN KEY ([Module_Id]) REFERENCES [dbo].[Module] ([ModuleId]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[BatchSchedule_CourseModule] (
    [BatchShedule_ModuleId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Batch_Schedule_ID] DECIMAL(18,0) NOT NULL,
    [Module_Id] DECIMAL(18,0) NOT NULL,
    [StartDate] DATETIME NOT NULL,
    [EndDate] DATETIME NULL,
    [IsBatchEnd] BIT NOT NULL,
    CONSTRAINT [PK_BatchSchedule_CourseModule] PRIMARY KEY ([BatchShedule_ModuleId]),
    CONSTRAINT [FK_BatchSchedule_CourseModule_Batch_Schedule] FOREIGN KEY ([Batch_Schedule_ID]) REFERENCES [dbo].[Batch_Schedule] ([Batch_Schedule_ID]) ON DELETE CASCADE,
    CONSTRAINT [FK_BatchSchedule_CourseModule_Module] FOREIGN KEY ([Module_Id]) REFERENCES [dbo].[Module] ([ModuleId]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Book_Type] (
    [Book_Type_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Book_Type_Name] VARCHAR(50) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Book_Type] PRIMARY KEY ([Book_Type_Id])
);
GO

CREATE TABLE [dbo].[Books] (
    [Book_Type_Id] DECIMAL(18,0) NULL,
    [Subject_Id] DECIMAL(18,0) NULL,
    [Book_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Book_Name] VARCHAR(50) NOT NULL,
    [Book_Code] VARCHAR(50) NOT NULL,
    [Qty] DECIMAL(18,0) NOT NULL,
    [Rack_No] VARCHAR(50) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [AutherName] VARCHAR(50) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Books] PRIMARY KEY ([Book_Id]),
    CONSTRAINT [FK_Books_Book_Type] FOREIGN KEY ([Book_Type_Id]) REFERENCES [dbo].[Book_Type] ([Book_Type_Id]),
    CONSTRAINT [FK_Books_Subject] FOREIGN KEY ([Subject_Id]) REFERENCES [dbo].[Subject] ([Subject_Id]),
    CONSTRAINT [FK_Books_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Books_Issue] (
    [BooksIssue_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [IssueTo] INT NOT NULL,
    [Emp_Id] DECIMAL(18,0) NULL,
    [Add_Id] DECIMAL(18,0) NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [IssueDate] DATETIME NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Books_Issue] PRIMARY KEY ([BooksIssue_Id]),
    CONSTRAINT [FK_Books_Issue_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Books_Issue_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Books_Issue_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Books_Issue_Details] (
    [BooksIssue_Details_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [BooksIssue_Id] DECIMAL(18,0) NOT NULL,
    [Book_Id] DECIMAL(18,0) NOT NULL,
    [ExpiryDate] DATETIME NOT NULL,
    CONSTRAINT [PK_Books_Issue_Details] PRIMARY KEY ([BooksIssue_Details_Id]),
    CONSTRAINT [FK_Books_Issue_Details_Books] FOREIGN KEY ([Book_Id]) REFERENCES [dbo].[Books] ([Book_Id]),
    CONSTRAINT [FK_Books_Issue_Details_Books_Issue] FOREIGN KEY ([BooksIssue_Id]) REFERENCES [dbo].[Books_Issue] ([BooksIssue_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Book_Return] (
    [Book_Return_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [IssueTo] INT NOT NULL,
    [Emp_Id] DECIMAL(18,0) NULL,
    [Add_Id] DECIMAL(18,0) NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [ReturnDate] DATETIME NOT NULL,
    CONSTRAINT [PK_Book_Return] PRIMARY KEY ([Book_Return_Id]),
    CONSTRAINT [FK_Book_Return_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Book_Return_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Book_Return_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Book_Return_Details] (
    [BooksReturn_Details_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Book_Return_Id] DECIMAL(18,0) NOT NULL,
    [Book_Id] DECIMAL(18,0) NOT NULL,
    [BooksIssue_Details_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Book_Return_Details] PRIMARY KEY ([BooksReturn_Details_Id]),
    CONSTRAINT [FK_Book_Return_Details_Book_Return] FOREIGN KEY ([Book_Return_Id]) REFERENCES [dbo].[Book_Return] ([Book_Return_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Book_Return_Details_Books] FOREIGN KEY ([Book_Id]) REFERENCES [dbo].[Books] ([Book_Id]),
    CONSTRAINT [FK_Book_Return_Details_Books_Issue_Details] FOREIGN KEY ([BooksIssue_Details_Id]) REFERENCES [dbo].[Books_Issue_Details] ([BooksIssue_Details_Id])
);
GO

CREATE TABLE [dbo].[Bus_Pickup_Point] (
    [Bus_Pickup_Point_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Bus_Id] DECIMAL(18,0) NOT NULL,
    [Pickup_Point_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Bus_Pickup_Point] PRIMARY KEY ([Bus_Pickup_Point_Id]),
    CONSTRAINT [FK_Bus_Pickup_Point_Bus] FOREIGN KEY ([Bus_Id]) REFERENCES [dbo].[Bus] ([Bus_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Bus_Pickup_Point_Pickup_Point] FOREIGN KEY ([Pickup_Point_Id]) REFERENCES [dbo].[Pickup_Point] ([Pickup_Point_Id])
);
GO

CREATE TABLE [dbo].[Campaign] (
    [CampaignId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CampaignName] VARCHAR(100) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [Source_Id] DECIMAL(18,0) NOT NULL,
    [EnquiryTakenBy] DECIMAL(18,0) NOT NULL,
    [IsSMSApplicable] BIT NOT NULL,
    [SMSContent] VARCHAR(500) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Campaign] PRIMARY KEY ([CampaignId]),
    CONSTRAINT [FK_Campaign_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]),
    CONSTRAINT [FK_Campaign_Employee] FOREIGN KEY ([EnquiryTakenBy]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Campaign_Enquiry_Source] FOREIGN KEY ([Source_Id]) REFERENCES [dbo].[Enquiry_Source] ([Source_Id]),
    CONSTRAINT [FK_Campaign_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[CatlogIndex] (
    [SysIndexId] INT IDENTITY(1,1) NOT NULL,
    [System_Id] DECIMAL(18,0) NOT NULL,
    [Configuration] NVARCHAR(100) NOT NULL,
    [Windows] NVARCHAR(100) NOT NULL,
    [Is_valid] BIT NOT NULL,
    CONSTRAINT [PK_CatlogIndex] PRIMARY KEY ([SysIndexId]),
    CONSTRAINT [FK_CatlogIndex_Centre] FOREIGN KEY ([System_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[CentreRolePermission] (
    [CentreRolePermissionId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CentreRoleId] DECIMAL(18,0) NOT NULL,
    [Document_ID] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_CentreRolePermission] PRIMARY KEY ([CentreRolePermissionId]),
    CONSTRAINT [FK_CentreRolePermission_CentreRole] FOREIGN KEY ([CentreRoleId]) REFERENCES [dbo].[CentreRole] ([CentreRoleId]),
    CONSTRAINT [FK_CentreRolePermission_Documents] FOREIGN KEY ([Document_ID]) REFERENCES [dbo].[Documents] ([Document_ID])
);
GO

CREATE TABLE [dbo].[COMAlertSetting] (
    [SMSSettingId] DECIMAL(18,0) NOT NULL,
    [SMSSettingName] VARCHAR(100) NOT NULL,
    [Document_ID] DECIMAL(18,0) NOT NULL,
    [Document_View] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_COMAlertSetting] PRIMARY KEY ([SMSSettingId]),
    CONSTRAINT [FK_COMAlertSetting_Documents] FOREIGN KEY ([Document_ID]) REFERENCES [dbo].[Documents] ([Document_ID])
);
GO

CREATE TABLE [dbo].[Events] (
    [EventId] DECIMAL(18,0) NOT NULL,
    [EventName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_Events] PRIMARY KEY ([EventId])
);
GO

CREATE TABLE [dbo].[COMAlertConfiguration] (
    [SMSConfigurationId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [SMSSettingId] DECIMAL(18,0) NOT NULL,
    [EventId] DECIMAL(18,0) NOT NULL,
    [StudentSMSConfiguration] VARCHAR(1000) NULL,
    [ReportSMSConfiguration] VARCHAR(1000) NULL,
    [EventType] CHAR(1) NOT NULL,
    [SendToStudent] BIT NULL,
    [SentToOther] BIT NULL,
    [Centre_Id] DECIMAL(18,0) NULL,
    [OtherNumber] VARCHAR(100) NULL,
    [Route] VARCHAR(50) NULL,
    [SenderId] VARCHAR(50) NULL,
    CONSTRAINT [PK_COMAlertConfiguration] PRIMARY KEY ([SMSConfigurationId]),
    CONSTRAINT [FK_COMAlertConfiguration_COMAlertSetting] FOREIGN KEY ([SMSSettingId]) REFERENCES [dbo].[COMAlertSetting] ([SMSSettingId]) ON DELETE CASCADE,
    CONSTRAINT [FK_COMAlertConfiguration_Events] FOREIGN KEY ([EventId]) REFERENCES [dbo].[Events] ([EventId]),
    CONSTRAINT [FK_COMAlertConfiguration_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Company] (
    [CompanyId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CompanyName] VARCHAR(100) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Company] PRIMARY KEY ([CompanyId])
);
GO

CREATE TABLE [dbo].[PaymentOption] (
    [PaymentOptionId] INT NOT NULL,
    [PaymentOptionName] VARCHAR(50) NOT NULL,
    [Discription] VARCHAR(100) NULL,
    CONSTRAINT [PK_PaymentOption] PRIMARY KEY ([PaymentOptionId])
);
GO

CREATE TABLE [dbo].[CourseFeesOption] (
    [CourseFeesOptionId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [PaymentOptionId] INT NOT NULL,
    [Amount] FLOAT NOT NULL,
    [LastUpdated_By] DECIMAL(18,0) NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_CourseFeesOption] PRIMARY KEY ([CourseFeesOptionId]),
    CONSTRAINT [FK_CourseFeesOption_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]),
    CONSTRAINT [FK_CourseFeesOption_PaymentOption] FOREIGN KEY ([PaymentOptionId]) REFERENCES [dbo].[PaymentOption] ([PaymentOptionId]),
    CONSTRAINT [FK_CourseFeesOption_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[CourseFeesOptionInstallments] (
    [CourseFeesOptionInstallmentId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CourseFeesOptionId] DECIMAL(18,0) NOT NULL,
    [PercentAmount] FLOAT NOT NULL,
    CONSTRAINT [PK_CourseFeesOptionInstallments] PRIMARY KEY ([CourseFeesOptionInstallmentId]),
    CONSTRAINT [FK_CourseFeesOptionInstallments_CourseFeesOption] FOREIGN KEY ([CourseFeesOptionId]) REFERENCES [dbo].[CourseFeesOption] ([CourseFeesOptionId]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[CourseModules] (
    [CourseModule_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [ModuleId] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_CourseModules] PRIMARY KEY ([CourseModule_Id]),
    CONSTRAINT [FK_CourseModules_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_CourseModules_Module] FOREIGN KEY ([ModuleId]) REFERENCES [dbo].[Module] ([ModuleId])
);
GO

CREATE TABLE [dbo].[CourseSemesterMatrix] (
    [CourseSemesterId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [ModuleId] DECIMAL(18,0) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [UniversityId] DECIMAL(18,0) NOT NULL,
    [DefaultInstallmentDate] DECIMAL(18,0) NULL,
    [NoOfInstallment] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_CourseSemesterMatrix] PRIMARY KEY ([CourseSemesterId]),
    CONSTRAINT [FK_CourseSemesterMatrix_Module] FOREIGN KEY ([ModuleId]) REFERENCES [dbo].[Module] ([ModuleId]),
    CONSTRAINT [FK_CourseSemesterMatrix_University] FOREIGN KEY ([UniversityId]) REFERENCES [dbo].[University] ([UniversityId]),
    CONSTRAINT [FK_CourseSemesterMatrix_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]),
    CONSTRAINT [FK_CourseSemesterMatrix_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[CourseSemester] (
    [CourseSem_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CourseSemesterId] DECIMAL(18,0) NOT NULL,
    [Fees_Id] DECIMAL(18,0) NOT NULL,
    [Amount] FLOAT NULL,
    [Percentage_Basis] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_CourseSemester] PRIMARY KEY ([CourseSem_Id]),
    CONSTRAINT [FK_CourseSemester_CourseSemesterMatrix] FOREIGN KEY ([CourseSemesterId]) REFERENCES [dbo].[CourseSemesterMatrix] ([CourseSemesterId]) ON DELETE CASCADE,
    CONSTRAINT [FK_CourseSemester_Fees] FOREIGN KEY ([Fees_Id]) REFERENCES [dbo].[Fees] ([Fees_Id])
);
GO

CREATE TABLE [dbo].[CourseSemesterSubjectMatrix] (
    [CourseSemesterSubjectMatrix_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [ModuleId] DECIMAL(18,0) NOT NULL,
    [UniversityId] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_CourseSemesterSubjectMatrix] PRIMARY KEY ([CourseSemesterSubjectMatrix_Id]),
    CONSTRAINT [FK_CourseSemesterSubjectMatrix_Module] FOREIGN KEY ([ModuleId]) REFERENCES [dbo].[Module] ([ModuleId]),
    CONSTRAINT [FK_CourseSemesterSubjectMatrix_University] FOREIGN KEY ([UniversityId]) REFERENCES [dbo].[University] ([UniversityId]),
    CONSTRAINT [FK_CourseSemesterSubjectMatrix_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id])
);
GO

CREATE TABLE [dbo].[CourseSubject] (
    [CourseSubject_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Subject_Id] DECIMAL(18,0) NOT NULL,
    [CourseSemesterSubjectMatrix_Id] DECIMAL(18,0) NOT NULL,
    [InternalMarks] DECIMAL(18,0) NULL,
    [ExternalMarks] DECIMAL(18,0) NULL,
    [PassingMarks] DECIMAL(18,0) NULL,
    [Passing_Internal_Marks] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_CourseSubject] PRIMARY KEY ([CourseSubject_Id]),
    CONSTRAINT [FK_CourseSubject_CourseSemesterSubjectMatrix] FOREIGN KEY ([CourseSemesterSubjectMatrix_Id]) REFERENCES [dbo].[CourseSemesterSubjectMatrix] ([CourseSemesterSubjectMatrix_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_CourseSubject_Subject] FOREIGN KEY ([Subject_Id]) REFERENCES [dbo].[Subject] ([Subject_Id])
);
GO

CREATE TABLE [dbo].[Course_Centre] (
    [Course_Centre_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Course_Fees] FLOAT NOT NULL,
    [Royalty] FLOAT NULL,
    CONSTRAINT [PK_Course_Centre] PRIMARY KEY ([Course_Centre_Id]),
    CONSTRAINT [FK_Course_Centre_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Course_Centre_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Material] (
    [Material_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [MaterialName] VARCHAR(50) NOT NULL,
    [Opening_balance] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Material] PRIMARY KEY ([Material_Id]),
    CONSTRAINT [FK_Material_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Course_Material] (
    [Course_Material_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [Material_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Course_Material] PRIMARY KEY ([Course_Material_Id]),
    CONSTRAINT [FK_Course_Material_Material] FOREIGN KEY ([Material_Id]) REFERENCES [dbo].[Material] ([Material_Id]),
    CONSTRAINT [FK_Course_Material_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Course_Semester_Installment] (
    [CourseSemester_Installment_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [CourseSemesterId] DECIMAL(18,0) NOT NULL,
    [CourseSemester_InstallmentNo] DECIMAL(18,0) NOT NULL,
    [Amount] FLOAT NOT NULL,
    CONSTRAINT [PK_Course_Semester_Installment] PRIMARY KEY ([CourseSemester_Installment_Id]),
    CONSTRAINT [FK_Course_Semester_Installment_CourseSemesterMatrix] FOREIGN KEY ([CourseSemesterId]) REFERENCES [dbo].[CourseSemesterMatrix] ([CourseSemesterId])
);
GO

CREATE TABLE [dbo].[Course_Status_Change] (
    [CourseStatusChange_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Status] CHAR(1) NOT NULL,
    [Status_Date] DATETIME NOT NULL,
    [Reason] VARCHAR(1000) NULL,
    [LastUpdated_By] INT NOT NULL,
    CONSTRAINT [PK_Course_Status_Change] PRIMARY KEY ([CourseStatusChange_Id]),
    CONSTRAINT [FK_Course_Status_Change_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Course_University] (
    [Course_University_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    [Univesity_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Course_University] PRIMARY KEY ([Course_University_Id]),
    CONSTRAINT [FK_Course_University_University] FOREIGN KEY ([Univesity_Id]) REFERENCES [dbo].[University] ([UniversityId]),
    CONSTRAINT [FK_Course_University_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[DatabaseVersion] (
    [DatabaseVersionId] INT IDENTITY(1,1) NOT NULL,
    [Version] VARCHAR(50) NULL,
    CONSTRAINT [PK_DatabaseVersion] PRIMARY KEY ([DatabaseVersionId])
);
GO

CREATE TABLE [dbo].[Document_Required] (
    [Docu_Req_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Document_Name] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_Document_Required] PRIMARY KEY ([Docu_Req_Id])
);
GO

CREATE TABLE [dbo].[Doucment_Upload] (
    [Document_Upload_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Docu_Req_Id] DECIMAL(18,0) NOT NULL,
    [Document_Path] VARCHAR(50) NULL,
    [Description] VARCHAR(500) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Doucment_Upload] PRIMARY KEY ([Document_Upload_Id]),
    CONSTRAINT [FK_Doucment_Upload_Document_Required] FOREIGN KEY ([Docu_Req_Id]) REFERENCES [dbo].[Document_Required] ([Docu_Req_Id]),
    CONSTRAINT [FK_Doucment_Upload_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[EmployeeAttendance] (
    [Attendance_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NULL,
    [AttendanceDate] DATETIME NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_EmployeeAttendance] PRIMARY KEY ([Attendance_Id]),
    CONSTRAINT [FK_EmployeeAttendance_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[EmployeeAttendanceDetails] (
    [EmpAttendanceDetail_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Attendance_Id] DECIMAL(18,0) NOT NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Present] INT NULL,
    [Absent] INT NULL,
    [InTime] VARCHAR(50) NULL,
    [OutTime] VARCHAR(50) NULL,
    CONSTRAINT [PK_EmployeeAttendanceDetails] PRIMARY KEY ([EmpAttendanceDetail_Id]),
    CONSTRAINT [FK_EmployeeAttendanceDetails_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_EmployeeAttendanceDetails_EmployeeAttendance] FOREIGN KEY ([Attendance_Id]) REFERENCES [dbo].[EmployeeAttendance] ([Attendance_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Employee_Salary] (
    [Emp_Salary_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [SalaryDate] DATETIME NOT NULL,
    [MonthYear] VARCHAR(50) NOT NULL,
    [WokingDays] DECIMAL(18,0) NOT NULL,
    [Total_Paid_Salary] FLOAT NOT NULL,
    [Centre_Id] DECIMAL(18,0) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Employee_Salary] PRIMARY KEY ([Emp_Salary_Id]),
    CONSTRAINT [FK_Employee_Salary_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Employee_Salary_Details] (
    [Emp_Salary_Details_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Emp_Salary_Id] DECIMAL(18,0) NOT NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Account_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_Employee_Salary_Details] PRIMARY KEY ([Emp_Salary_Details_Id]),
    CONSTRAINT [FK_Employee_Salary_Details_Account] FOREIGN KEY ([Account_Id]) REFERENCES [dbo].[Account] ([Account_Id]),
    CONSTRAINT [FK_Employee_Salary_Details_Employee_Salary] FOREIGN KEY ([Emp_Salary_Id]) REFERENCES [dbo].[Employee_Salary] ([Emp_Salary_Id]),
    CONSTRAINT [FK_Employee_Salary_Details_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id])
);
GO

CREATE TABLE [dbo].[EnquiryFollowUp] (
    [FollowUpId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Enq_Id] DECIMAL(18,0) NOT NULL,
    [FollowupDueDate] DATETIME NOT NULL,
    [FollowUpDate] DATETIME NULL,
    [FollowUpBy] DECIMAL(18,0) NULL,
    [Remarks] VARCHAR(1000) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [OpportunityPercentage] VARCHAR(50) NULL,
    CONSTRAINT [PK_EnquiryFollowUp] PRIMARY KEY ([FollowUpId]),
    CONSTRAINT [FK_EnquiryFollowUp_Employee] FOREIGN KEY ([FollowUpBy]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_EnquiryFollowUp_Enquiry] FOREIGN KEY ([Enq_Id]) REFERENCES [dbo].[Enquiry] ([Enq_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_EnquiryFollowUp_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[EnquirySource] (
    [EnquirySource_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [SourceName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_EnquirySource] PRIMARY KEY ([EnquirySource_Id])
);
GO

CREATE TABLE [dbo].[Enquiry_Course] (
    [Enq_Details_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Cource_ID] DECIMAL(18,0) NOT NULL,
    [Enq_ID] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Course_Fees] FLOAT NULL,
    [University_Id] DECIMAL(18,0) NULL,
    [Session_Id] DECIMAL(18,0) NULL,
    [Module_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_Enquiry_Course] PRIMARY KEY ([Enq_Details_Id]),
    CONSTRAINT [FK_Enquiry_Course_Course] FOREIGN KEY ([Cource_ID]) REFERENCES [dbo].[Course] ([Course_Id]),
    CONSTRAINT [FK_Enquiry_Course_Enquiry] FOREIGN KEY ([Enq_ID]) REFERENCES [dbo].[Enquiry] ([Enq_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Enquiry_Course_University] FOREIGN KEY ([University_Id]) REFERENCES [dbo].[University] ([UniversityId]),
    CONSTRAINT [FK_Enquiry_Course_BatchSession] FOREIGN KEY ([Session_Id]) REFERENCES [dbo].[BatchSession] ([BatchSession_Id])
);
GO

CREATE TABLE [dbo].[ExaminationType] (
    [ExamType_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [ExamTypeName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_ExaminationType] PRIMARY KEY ([ExamType_Id])
);
GO

CREATE TABLE [dbo].[Feedback] (
    [FeedbackForm_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [FeedbackForm_Name] VARCHAR(50) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [ActiveDate] DATETIME NOT NULL,
    [ActiveTill] DATETIME NULL,
    [FeedbackType] CHAR(1) NULL,
    [IsActive] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Feedback] PRIMARY KEY ([FeedbackForm_Id]),
    CONSTRAINT [FK_Feedback_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[FeedbackBatches] (
    [Feedback_Batch_id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [FeedbackForm_Id] DECIMAL(18,0) NOT NULL,
    [Batch_Schedule_ID] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_FeedbackBatches] PRIMARY KEY ([Feedback_Batch_id]),
    CONSTRAINT [FK_FeedbackBatches_Batch_Schedule] FOREIGN KEY ([Batch_Schedule_ID]) REFERENCES [dbo].[Batch_Schedule] ([Batch_Schedule_ID]),
    CONSTRAINT [FK_FeedbackBatches_Feedback] FOREIGN KEY ([FeedbackForm_Id]) REFERENCES [dbo].[Feedback] ([FeedbackForm_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Polls] (
    [PK_PollId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Question] NVARCHAR(MAX) NOT NULL,
    [Marks] INT NOT NULL,
    [Active] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Polls] PRIMARY KEY ([PK_PollId]),
    CONSTRAINT [FK_Polls_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[FeedbackDetails] (
    [FeedBackDetails_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [FeedbackForm_Id] DECIMAL(18,0) NOT NULL,
    [PK_PollId] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_FeedbackDetails] PRIMARY KEY ([FeedBackDetails_Id]),
    CONSTRAINT [FK_FeedbackDetails_Feedback] FOREIGN KEY ([FeedbackForm_Id]) REFERENCES [dbo].[Feedback] ([FeedbackForm_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_FeedbackDetails_Polls] FOREIGN KEY ([PK_PollId]) REFERENCES [dbo].[Polls] ([PK_PollId])
);
GO

CREATE TABLE [dbo].[FeesBreakUp] (
    [Fees_BreakUp_ID] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [BreakUp_Date] DATETIME NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Fees_Id] DECIMAL(18,0) NOT NULL,
    [Map_Id] DECIMAL(18,0) NOT NULL,
    [Amount] FLOAT NOT NULL,
    [Discount] FLOAT NULL,
    [NetAmount] FLOAT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [CashDis] FLOAT NULL,
    [Tax_NotApplicable] BIT NULL,
    [MaxDiscountPerc] FLOAT NULL,
    CONSTRAINT [PK_FeesBreakUp] PRIMARY KEY ([Fees_BreakUp_ID]),
    CONSTRAINT [FK_FeesBreakUp_Fees] FOREIGN KEY ([Fees_Id]) REFERENCES [dbo].[Fees] ([Fees_Id]),
    CONSTRAINT [FK_FeesBreakUp_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Installment] (
    [InstallmentId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [InstallmentNo] DECIMAL(18,0) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [InstallmentDueDate] DATETIME NOT NULL,
    [Amount] FLOAT NOT NULL,
    [Balance] FLOAT NULL,
    CONSTRAINT [PK_Installment] PRIMARY KEY ([InstallmentId]),
    CONSTRAINT [FK_Installment_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Fees_Followup] (
    [Fees_Followup_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [InstallmentId] DECIMAL(18,0) NOT NULL,
    [FollowupDueDate] DATETIME NOT NULL,
    [Followup_Date] DATETIME NULL,
    [Remark] VARCHAR(1000) NULL,
    [FollowUpBy] DECIMAL(18,0) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Fees_Followup] PRIMARY KEY ([Fees_Followup_Id]),
    CONSTRAINT [FK_Fees_Followup_Installment] FOREIGN KEY ([InstallmentId]) REFERENCES [dbo].[Installment] ([InstallmentId]) ON DELETE CASCADE,
    CONSTRAINT [FK_Fees_Followup_Employee] FOREIGN KEY ([FollowUpBy]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Fees_Followup_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Receipt] (
    [Receipt_No] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Receipt_Id] VARCHAR(50) NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Receipt_Date] DATETIME NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Amount] FLOAT NOT NULL,
    [ExTaxAmount] FLOAT NULL,
    [Payment_Mode] VARCHAR(50) NULL,
    [Cheque_No] VARCHAR(50) NULL,
    [Bank_Name] VARCHAR(100) NULL,
    [Cheque_Date] DATETIME NULL,
    [Received_By] DECIMAL(18,0) NULL,
    [Account_Id] DECIMAL(18,0) NULL,
    [InstallmentId] DECIMAL(18,0) NULL,
    [TaxApply] BIT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Receipt] PRIMARY KEY ([Receipt_No]),
    CONSTRAINT [FK_Receipt_Account] FOREIGN KEY ([Account_Id]) REFERENCES [dbo].[Account] ([Account_Id]),
    CONSTRAINT [FK_Receipt_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]),
    CONSTRAINT [FK_Receipt_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]),
    CONSTRAINT [FK_Receipt_Installment] FOREIGN KEY ([InstallmentId]) REFERENCES [dbo].[Installment] ([InstallmentId]),
    CONSTRAINT [FK_Receipt_Employee] FOREIGN KEY ([Received_By]) REFERENCES [dbo].[Employee] ([Emp_Id])
);
GO

CREATE TABLE [dbo].[Fees_Receipt] (
    [Fees_Receipt_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Receipt_Date] DATETIME NOT NULL,
    [Receipt_No] DECIMAL(18,0) NOT NULL,
    [Fees_BreakUp_Id] DECIMAL(18,0) NOT NULL,
    [Fees_Id] DECIMAL(18,0) NOT NULL,
    [Amount] FLOAT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Fees_Receipt] PRIMARY KEY ([Fees_Receipt_Id]),
    CONSTRAINT [FK_Fees_Receipt_Fees] FOREIGN KEY ([Fees_Id]) REFERENCES [dbo].[Fees] ([Fees_Id]),
    CONSTRAINT [FK_Fees_Receipt_FeesBreakUp] FOREIGN KEY ([Fees_BreakUp_Id]) REFERENCES [dbo].[FeesBreakUp] ([Fees_BreakUp_ID]),
    CONSTRAINT [FK_Fees_Receipt_Receipt] FOREIGN KEY ([Receipt_No]) REFERENCES [dbo].[Receipt] ([Receipt_No]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Hardware_Category] (
    [Hardware_Category_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Category_Name] VARCHAR(100) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Hardware_Category] PRIMARY KEY ([Hardware_Category_Id]),
    CONSTRAINT [FK_Hardware_Category_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Vendor] (
    [Vendor_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Name] VARCHAR(100) NOT NULL,
    [Address] VARCHAR(250) NULL,
    [Mob] VARCHAR(50) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Vendor] PRIMARY KEY ([Vendor_Id]),
    CONSTRAINT [FK_Vendor_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Hardware_Purchase] (
    [Hardware_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Hardware_Category_Id] DECIMAL(18,0) NOT NULL,
    [Hardware_Name] VARCHAR(100) NOT NULL,
    [DateOfPurchase] DATETIME NULL,
    [SerialNumber] NVARCHAR(100) NULL,
    [Vendor_Id] DECIMAL(18,0) NOT NULL,
    [Amount] FLOAT NOT NULL,
    [Warranty_Date] DATETIME NULL,
    [IsDestroyed] BIT NOT NULL,
    [Quantity] INT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Hardware_Purchase] PRIMARY KEY ([Hardware_Id]),
    CONSTRAINT [FK_Hardware_Purchase_Hardware_Category] FOREIGN KEY ([Hardware_Category_Id]) REFERENCES [dbo].[Hardware_Category] ([Hardware_Category_Id]),
    CONSTRAINT [FK_Hardware_Purchase_Vendor] FOREIGN KEY ([Vendor_Id]) REFERENCES [dbo].[Vendor] ([Vendor_Id]),
    CONSTRAINT [FK_Hardware_Purchase_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[HOAnnouncement] (
    [HOAnnouncementId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [HOAnnouncement] VARCHAR(1000) NOT NULL,
    [HOAnnouncementDate] DATETIME NOT NULL,
    [IsCentreNotice] BIT NOT NULL,
    [IsStudentNotice] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_HOAnnouncement] PRIMARY KEY ([HOAnnouncementId])
);
GO

CREATE TABLE [dbo].[HOAnnouncementCentre] (
    [HOAnnouncementCentreId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [HOAnnouncementId] DECIMAL(18,0) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_HOAnnouncementCentre] PRIMARY KEY ([HOAnnouncementCentreId]),
    CONSTRAINT [FK_HOAnnouncementCentre_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]),
    CONSTRAINT [FK_HOAnnouncementCentre_HOAnnouncement] FOREIGN KEY ([HOAnnouncementId]) REFERENCES [dbo].[HOAnnouncement] ([HOAnnouncementId]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[HOSettings] (
    [Ho_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Username] VARCHAR(50) NOT NULL,
    [Password] VARCHAR(50) NOT NULL,
    [SiteId] VARCHAR(50) NOT NULL,
    [AuthKey] VARCHAR(100) NULL,
    [Route] INT NULL,
    [Centre_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_HOSettings] PRIMARY KEY ([Ho_Id]),
    CONSTRAINT [FK_HOSettings_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Ticket_Type] (
    [Ticket_Type_Id] INT IDENTITY(1,1) NOT NULL,
    [Ticket_Type] VARCHAR(50) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Ticket_Type] PRIMARY KEY ([Ticket_Type_Id])
);
GO

CREATE TABLE [dbo].[Priority] (
    [Priority_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Priority_Name] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_Priority] PRIMARY KEY ([Priority_Id])
);
GO

CREATE TABLE [dbo].[HOTicket] (
    [HOTicket_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Ticket_Type_Id] INT NOT NULL,
    [Priority_Id] DECIMAL(18,0) NOT NULL,
    [AssignTo] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_HOTicket] PRIMARY KEY ([HOTicket_Id]),
    CONSTRAINT [FK_HOTicket_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]),
    CONSTRAINT [FK_HOTicket_Ticket_Type] FOREIGN KEY ([Ticket_Type_Id]) REFERENCES [dbo].[Ticket_Type] ([Ticket_Type_Id]),
    CONSTRAINT [FK_HOTicket_Priority] FOREIGN KEY ([Priority_Id]) REFERENCES [dbo].[Priority] ([Priority_Id]),
    CONSTRAINT [FK_HOTicket_Employee] FOREIGN KEY ([AssignTo]) REFERENCES [dbo].[Employee] ([Emp_Id])
);
GO

CREATE TABLE [dbo].[HOTicketsDetails] (
    [HOTicketsDetail_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [HORemarks_by] DECIMAL(18,0) NULL,
    [SubmitedBy] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_HOTicketsDetails] PRIMARY KEY ([HOTicketsDetail_Id]),
    CONSTRAINT [FK_HOTicketsDetails_Employee] FOREIGN KEY ([HORemarks_by]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_HOTicketsDetails_Users] FOREIGN KEY ([SubmitedBy]) REFERENCES [dbo].[Users] ([User_Id])
);
GO

CREATE TABLE [dbo].[JobDesignation] (
    [JobDesignationId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [JobDesignationName] VARCHAR(100) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_JobDesignation] PRIMARY KEY ([JobDesignationId]),
    CONSTRAINT [FK_JobDesignation_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[JobOpening] (
    [JobOpeningId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [JobTitle] VARCHAR(100) NOT NULL,
    [CompanyId] DECIMAL(18,0) NOT NULL,
    [JobDesignationId] DECIMAL(18,0) NOT NULL,
    [Requiredskills] VARCHAR(MAX) NOT NULL,
    [JobOpeningDate] DATETIME NOT NULL,
    [JobEndingDate] DATETIME NULL,
    [MinExperience] VARCHAR(100) NOT NULL,
    [MaxExperience] VARCHAR(100) NOT NULL,
    [NoOfVacancy] VARCHAR(100) NULL,
    [AnnualPackage] VARCHAR(100) NULL,
    [JobDescription] VARCHAR(MAX) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_JobOpening] PRIMARY KEY ([JobOpeningId]),
    CONSTRAINT [FK_JobOpening_Company] FOREIGN KEY ([CompanyId]) REFERENCES [dbo].[Company] ([CompanyId]),
    CONSTRAINT [FK_JobOpening_JobDesignation] FOREIGN KEY ([JobDesignationId]) REFERENCES [dbo].[JobDesignation] ([JobDesignationId]),
    CONSTRAINT [FK_JobOpening_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[InterviewSchedule] (
    [InterviewScheduleId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [JobOpeningId] DECIMAL(18,0) NOT NULL,
    [InterviewDate] DATETIME NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_InterviewSchedule] PRIMARY KEY ([InterviewScheduleId]),
    CONSTRAINT [FK_InterviewSchedule_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]),
    CONSTRAINT [FK_InterviewSchedule_JobOpening] FOREIGN KEY ([JobOpeningId]) REFERENCES [dbo].[JobOpening] ([JobOpeningId])
);
GO

CREATE TABLE [dbo].[InterviewScheduleStudentDetails] (
    [InterviewScheduleStudentId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [InterviewScheduleId] DECIMAL(18,0) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [IsSelected] INT NULL,
    [Remark] NVARCHAR(MAX) NULL,
    [DateOfJoining] DATETIME NULL,
    [AnnualPackage] NVARCHAR(50) NULL,
    CONSTRAINT [PK_InterviewScheduleStudentDetails] PRIMARY KEY ([InterviewScheduleStudentId]),
    CONSTRAINT [FK_InterviewScheduleStudentDetails_InterviewSchedule] FOREIGN KEY ([InterviewScheduleId]) REFERENCES [dbo].[InterviewSchedule] ([InterviewScheduleId]) ON DELETE CASCADE,
    CONSTRAINT [FK_InterviewScheduleStudentDetails_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id])
);
GO

CREATE TABLE [dbo].[JobOpeningCourse] (
    [JobOpeningCourseId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [JobOpeningId] DECIMAL(18,0) NOT NULL,
    [Course_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_JobOpeningCourse] PRIMARY KEY ([JobOpeningCourseId]),
    CONSTRAINT [FK_JobOpeningCourse_Course] FOREIGN KEY ([Course_Id]) REFERENCES [dbo].[Course] ([Course_Id]),
    CONSTRAINT [FK_JobOpeningCourse_JobOpening] FOREIGN KEY ([JobOpeningId]) REFERENCES [dbo].[JobOpening] ([JobOpeningId]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[LeaveManagement] (
    [Leave_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_LeaveManagement] PRIMARY KEY ([Leave_Id]),
    CONSTRAINT [FK_LeaveManagement_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id])
);
GO

CREATE TABLE [dbo].[Leave_Batch] (
    [Leave_Batch_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Batch_Schedule_ID] DECIMAL(18,0) NOT NULL,
    [Leave_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Leave_Batch] PRIMARY KEY ([Leave_Batch_Id]),
    CONSTRAINT [FK_Leave_Batch_Batch_Schedule] FOREIGN KEY ([Batch_Schedule_ID]) REFERENCES [dbo].[Batch_Schedule] ([Batch_Schedule_ID]),
    CONSTRAINT [FK_Leave_Batch_LeaveManagement] FOREIGN KEY ([Leave_Id]) REFERENCES [dbo].[LeaveManagement] ([Leave_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[LeavingCertificate] (
    [LC_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Add_date] DATE NOT NULL,
    [FirstClassAttend] VARCHAR(50) NOT NULL,
    [LastClassAttend] VARCHAR(50) NOT NULL,
    [LastDayOfSchool] DATE NOT NULL,
    [LastExamAppearedResult] VARCHAR(50) NOT NULL,
    [Nationality] VARCHAR(50) NOT NULL,
    [Birth_Place] VARCHAR(50) NULL,
    [Progress] VARCHAR(50) NOT NULL,
    [Character] VARCHAR(50) NOT NULL,
    [Status] BIT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_LeavingCertificate] PRIMARY KEY ([LC_Id]),
    CONSTRAINT [FK_LeavingCertificate_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]),
    CONSTRAINT [FK_LeavingCertificate_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Machine] (
    [Machine_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [System_Name] CHAR(20) NOT NULL,
    [Ram] CHAR(20) NULL,
    [Pro] CHAR(20) NULL,
    [Speed] CHAR(20) NULL,
    [Hdisk] CHAR(20) NULL,
    [Monitor] CHAR(20) NULL,
    [Os] CHAR(20) NULL,
    [Cdrom] BIT NULL,
    [Cdrw] BIT NULL,
    [Flpdrv] BIT NULL,
    [DVD] BIT NULL,
    [Speakers] BIT NULL,
    [Scanner] BIT NULL,
    [Webcam] BIT NULL,
    [Printer] BIT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Machine] PRIMARY KEY ([Machine_Id]),
    CONSTRAINT [FK_Machine_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[MaterialIssue] (
    [Material_Issue_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Issue_Date] DATETIME NOT NULL,
    [Material_Id] DECIMAL(18,0) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Quantity] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_MaterialIssue] PRIMARY KEY ([Material_Issue_Id]),
    CONSTRAINT [FK_MaterialIssue_Material] FOREIGN KEY ([Material_Id]) REFERENCES [dbo].[Material] ([Material_Id]),
    CONSTRAINT [FK_MaterialIssue_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_MaterialIssue_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[MaterialIssue_Details] (
    [Material_IssueDetail_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Material_Issue_Id] DECIMAL(18,0) NOT NULL,
    [Material_Id] DECIMAL(18,0) NOT NULL,
    [Qty] DECIMAL(18,0) NOT NULL,
    [Material_Issue_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_MaterialIssue_Details] PRIMARY KEY ([Material_IssueDetail_Id]),
    CONSTRAINT [FK_MaterialIssue_Details_Material] FOREIGN KEY ([Material_Id]) REFERENCES [dbo].[Material] ([Material_Id]),
    CONSTRAINT [FK_MaterialIssue_Details_MaterialIssue] FOREIGN KEY ([Material_Issue_Id]) REFERENCES [dbo].[MaterialIssue] ([Material_Issue_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[MaterialPurchase] (
    [MaterialPurchase_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Purchse_Date] DATETIME NOT NULL,
    [Supplier_Name] VARCHAR(50) NOT NULL,
    [Material_Id] DECIMAL(18,0) NOT NULL,
    [Quantity] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_MaterialPurchase] PRIMARY KEY ([MaterialPurchase_Id]),
    CONSTRAINT [FK_MaterialPurchase_Material] FOREIGN KEY ([Material_Id]) REFERENCES [dbo].[Material] ([Material_Id]),
    CONSTRAINT [FK_MaterialPurchase_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[OtherIncome] (
    [Income_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Income_Date] DATETIME NOT NULL,
    [Account_Id] DECIMAL(18,0) NOT NULL,
    [Pay_Mode] CHAR(10) NULL,
    [Income_Amt] DECIMAL(18,0) NOT NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Bank_Name] VARCHAR(50) NULL,
    [Chq_No] CHAR(20) NULL,
    [Chq_Date] DATETIME NULL,
    [Narretion] VARCHAR(250) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Amount_Received_From] VARCHAR(250) NULL,
    CONSTRAINT [PK_OtherIncome] PRIMARY KEY ([Income_Id]),
    CONSTRAINT [FK_OtherIncome_Account] FOREIGN KEY ([Account_Id]) REFERENCES [dbo].[Account] ([Account_Id]),
    CONSTRAINT [FK_OtherIncome_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_OtherIncome_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Placement] (
    [PlacementId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [CompanyId] DECIMAL(18,0) NOT NULL,
    [DOJ] DATETIME NOT NULL,
    [SalaryPerAnnun] DECIMAL(18,0) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Placement] PRIMARY KEY ([PlacementId]),
    CONSTRAINT [FK_Placement_Company] FOREIGN KEY ([CompanyId]) REFERENCES [dbo].[Company] ([CompanyId]),
    CONSTRAINT [FK_Placement_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Placement_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[PollOptions] (
    [PK_OptionId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [FK_PollId] DECIMAL(18,0) NOT NULL,
    [Answer] VARCHAR(100) NOT NULL,
    [Marks] INT NULL,
    CONSTRAINT [PK_PollOptions] PRIMARY KEY ([PK_OptionId]),
    CONSTRAINT [FK_PollOptions_Polls] FOREIGN KEY ([FK_PollId]) REFERENCES [dbo].[Polls] ([PK_PollId]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[PollAnswer] (
    [PollAnswer_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [FeedBackDetails_Id] DECIMAL(18,0) NOT NULL,
    [PK_OptionId] DECIMAL(18,0) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_PollAnswer] PRIMARY KEY ([PollAnswer_Id]),
    CONSTRAINT [FK_PollAnswer_FeedbackDetails] FOREIGN KEY ([FeedBackDetails_Id]) REFERENCES [dbo].[FeedbackDetails] ([FeedBackDetails_Id]),
    CONSTRAINT [FK_PollAnswer_PollOptions] FOREIGN KEY ([PK_OptionId]) REFERENCES [dbo].[PollOptions] ([PK_OptionId]),
    CONSTRAINT [FK_PollAnswer_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id])
);
GO

CREATE TABLE [dbo].[QuestionPaperModule] (
    [Question_Paper_Module_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Question_Paper_ID] DECIMAL(18,0) NOT NULL,
    [ModuleId] DECIMAL(18,0) NOT NULL,
    [MarksWightage] DECIMAL(18,0) NOT NULL,
    [Subject_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_QuestionPaperModule] PRIMARY KEY ([Question_Paper_Module_Id]),
    CONSTRAINT [FK_QuestionPaperModule_Questions] FOREIGN KEY ([Question_Paper_ID]) REFERENCES [dbo].[Questions] ([Question_Paper_ID]) ON DELETE CASCADE,
    CONSTRAINT [FK_QuestionPaperModule_Module] FOREIGN KEY ([ModuleId]) REFERENCES [dbo].[Module] ([ModuleId]),
    CONSTRAINT [FK_QuestionPaperModule_Subject] FOREIGN KEY ([Subject_Id]) REFERENCES [dbo].[Subject] ([Subject_Id])
);
GO

CREATE TABLE [dbo].[Registration] (
    [Reg_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [ExamType_Id] DECIMAL(18,0) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Reg_Date] DATETIME NOT NULL,
    [Student_Name] VARCHAR(50) NOT NULL,
    [Birth_Date] DATETIME NOT NULL,
    [Gender] CHAR(10) NOT NULL,
    [Marital] CHAR(10) NOT NULL,
    [Address] VARCHAR(255) NOT NULL,
    [Res_Tel] VARCHAR(50) NULL,
    [Off_Tel] VARCHAR(50) NULL,
    [Mob] VARCHAR(50) NOT NULL,
    [Zip] CHAR(10) NULL,
    [E_Mail] VARCHAR(50) NOT NULL,
    [EnquirySource_Id] DECIMAL(18,0) NOT NULL,
    [Password] NVARCHAR(10) NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Registration] PRIMARY KEY ([Reg_Id]),
    CONSTRAINT [FK_Registration_EnquirySource] FOREIGN KEY ([EnquirySource_Id]) REFERENCES [dbo].[EnquirySource] ([EnquirySource_Id]),
    CONSTRAINT [FK_Registration_ExaminationType] FOREIGN KEY ([ExamType_Id]) REFERENCES [dbo].[ExaminationType] ([ExamType_Id]),
    CONSTRAINT [FK_Registration_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[RolePermission] (
    [RolePermissionId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [RoleId] DECIMAL(18,0) NOT NULL,
    [Document_ID] DECIMAL(18,0) NOT NULL,
    [Add_Permission] BIT NULL,
    [Edit_Permission] BIT NULL,
    [Delete_Permission] BIT NULL,
    [ViewOwn_Permission] BIT NULL,
    [ViewAll_Permission] BIT NULL,
    [Export_Permission] BIT NULL,
    [Email_Permission] BIT NULL,
    [SMS_Permission] BIT NULL,
    CONSTRAINT [PK_RolePermission] PRIMARY KEY ([RolePermissionId]),
    CONSTRAINT [FK_RolePermission_Role] FOREIGN KEY ([RoleId]) REFERENCES [dbo].[Role] ([RoleId]),
    CONSTRAINT [FK_RolePermission_Documents] FOREIGN KEY ([Document_ID]) REFERENCES [dbo].[Documents] ([Document_ID])
);
GO

CREATE TABLE [dbo].[Salery_Details] (
    [Salery_details_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Applicable_Date] DATETIME NOT NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Basic_Salery] FLOAT NOT NULL,
    [HRA] FLOAT NOT NULL,
    [Special_Allowance] FLOAT NOT NULL,
    [Medical_Allowance] FLOAT NOT NULL,
    [Other_Allowance] FLOAT NOT NULL,
    [Conveyance] FLOAT NOT NULL,
    [Incentive] FLOAT NOT NULL,
    [ProfessionTax] FLOAT NOT NULL,
    [IncomeTax] FLOAT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [PFDeduction] FLOAT NULL,
    CONSTRAINT [PK_Salery_Details] PRIMARY KEY ([Salery_details_Id]),
    CONSTRAINT [FK_Salery_Details_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Scholarship_Application] (
    [ScholarshipApplication_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [DISTRICT] VARCHAR(255) NULL,
    [COLLEGE_NAME] VARCHAR(255) NULL,
    [GRAND_FATHERS_NAME] VARCHAR(255) NULL,
    [HIGHSCHOOL_PASSING_YEAR] VARCHAR(255) NULL,
    [HIGHSCHOOL_BOARD] VARCHAR(255) NULL,
    [HIGHSCHOOL_ROLL_NUMBER] VARCHAR(255) NULL,
    [CORRESPONDENCE_ADDRESS] VARCHAR(255) NULL,
    [TOTAL_FAMILY_INCOME] FLOAT NULL,
    [MONTHLY_INCOME] FLOAT NULL,
    [YEARLY_INCOME] FLOAT NULL,
    [INCOME_CERTIFICATE_NUMBER] VARCHAR(255) NULL,
    [INCOME_CERTIFICATE_ISSUE_DATE] DATETIME NULL,
    [DOMICILE_CERFICATE_NUMBER] VARCHAR(255) NULL,
    [SUB_CATEGORY] VARCHAR(255) NULL,
    [RELIGION] VARCHAR(255) NULL,
    [BANK_NAME] VARCHAR(255) NULL,
    [BRANCH_NAME] VARCHAR(255) NULL,
    [IFSC_CODE] VARCHAR(255) NULL,
    [ID] VARCHAR(255) NULL,
    [ID_NO] VARCHAR(255) NULL,
    [STUDENT_BANK_ACCOUNT_NUMBER] VARCHAR(255) NULL,
    [TYPE_OF_COURSE_ADMISSION] VARCHAR(255) NULL,
    [TYPE_OF_COURSE] VARCHAR(255) NULL,
    [COURSE_YEAR] VARCHAR(255) NULL,
    [UNIVERSITY_BOARD_ROLL_NUMBER] VARCHAR(255) NULL,
    [UNIVERSITY_BOARD_NAME] VARCHAR(255) NULL,
    [DAY_SCHOLAR_HOSTELLER] VARCHAR(255) NULL,
    [TYPE_OF_HANDICAP] VARCHAR(255) NULL,
    [LAST_YEAR_SCHOLARSHIP_RECEIVED] VARCHAR(255) NULL,
    [FEES_RECIEPT_NUMBER] VARCHAR(255) NULL,
    [FEES] FLOAT NULL,
    [LAST_YEAR_RESULT] VARCHAR(255) NULL,
    [DATE_OF_FEES_PAYMENT] DATETIME NULL,
    [FEES_AMOUNT] FLOAT NULL,
    [MAXIMUM_MARKS] DECIMAL(18,0) NULL,
    [MARKS_OBTAINED] DECIMAL(18,0) NULL,
    [Percentage_OF_HANDICAPNESS] FLOAT NULL,
    [SANCTIONED_YEARLY_NON_REFUNDABLE_FEES] FLOAT NULL,
    [LAST_YEAR_SCHOLARSHIP_FEES_RECEIVED] VARCHAR(255) NULL,
    [HANDICAP_SCHOLARSHIP] VARCHAR(255) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Scholarship_Application] PRIMARY KEY ([ScholarshipApplication_Id]),
    CONSTRAINT [FK_Scholarship_Application_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_Scholarship_Application_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[SearchConfig] (
    [DocSearchId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Document_ID] DECIMAL(18,0) NULL,
    [FieldName] VARCHAR(100) NULL,
    [DisFieldName] VARCHAR(100) NULL,
    [FieldType] CHAR(3) NULL,
    [RefTableName] VARCHAR(100) NULL,
    [RefPrimaryKey] VARCHAR(100) NULL,
    [RefDisplayKey] VARCHAR(100) NULL,
    [RefCondition] VARCHAR(500) NULL,
    [IsSearchable] CHAR(1) NULL,
    [IsMandatory] CHAR(1) NULL,
    [IsJoin] CHAR(1) NULL,
    [IsDisplay] CHAR(1) NULL,
    [IsMasterPageDisplay] CHAR(1) NULL,
    [IsPara] CHAR(1) NULL,
    [DisplayOrder] INT NULL,
    [Status] VARCHAR(10) NULL,
    [CreatedBy] INT NULL,
    [CreatedDate] DATETIME NULL,
    [ModifiedBy] INT NULL,
    [ModifiedDate] DATETIME NULL,
    CONSTRAINT [PK_SearchConfig] PRIMARY KEY ([DocSearchId]),
    CONSTRAINT [FK_SearchConfig_Documents] FOREIGN KEY ([Document_ID]) REFERENCES [dbo].[Documents] ([Document_ID])
);
GO

CREATE TABLE [dbo].[SMSTemplate] (
    [Template_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Template_Name] VARCHAR(50) NOT NULL,
    [Document_ID] DECIMAL(18,0) NOT NULL,
    [Sender_Id] VARCHAR(50) NOT NULL,
    [Route] VARCHAR(50) NOT NULL,
    [TemplateContent] VARCHAR(500) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_SMSTemplate] PRIMARY KEY ([Template_Id]),
    CONSTRAINT [FK_SMSTemplate_Documents] FOREIGN KEY ([Document_ID]) REFERENCES [dbo].[Documents] ([Document_ID]),
    CONSTRAINT [FK_SMSTemplate_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[StockSummary] (
    [SummaryId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [MaterialId] DECIMAL(18,0) NULL,
    [Qty] DECIMAL(18,0) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_StockSummary] PRIMARY KEY ([SummaryId])
);
GO

CREATE TABLE [dbo].[StudentAttendance] (
    [AttendanceId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Attendance_Date] DATETIME NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_StudentAttendance] PRIMARY KEY ([AttendanceId]),
    CONSTRAINT [FK_StudentAttendance_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[StudentAttendanceDetails] (
    [AttendanceDetailId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [AttendanceId] DECIMAL(18,0) NOT NULL,
    [Batch_Schedule_Detail_ID] DECIMAL(18,0) NOT NULL,
    [Present] INT NOT NULL,
    CONSTRAINT [PK_StudentAttendanceDetails] PRIMARY KEY ([AttendanceDetailId]),
    CONSTRAINT [FK_StudentAttendanceDetails_Batch_Schedule_Details] FOREIGN KEY ([Batch_Schedule_Detail_ID]) REFERENCES [dbo].[Batch_Schedule_Details] ([Batch_Schedule_Detail_ID]) ON DELETE CASCADE,
    CONSTRAINT [FK_StudentAttendanceDetails_StudentAttendance] FOREIGN KEY ([AttendanceId]) REFERENCES [dbo].[StudentAttendance] ([AttendanceId]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[SysIndexing] (
    [IncrementId] INT IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Type] CHAR(1) NOT NULL,
    [StartNumber] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_SysIndexing] PRIMARY KEY ([IncrementId]),
    CONSTRAINT [FK_SysIndexing_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Tax] (
    [Tax_Id] DECIMAL(18,0) NOT NULL,
    [TaxName] VARCHAR(50) NOT NULL,
    [Taxrate] FLOAT NOT NULL,
    [Status] CHAR(1) NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Calculate_On] DECIMAL(18,0) NULL,
    [IsDefaultActive] BIT NULL,
    CONSTRAINT [PK_Tax] PRIMARY KEY ([Tax_Id])
);
GO

CREATE TABLE [dbo].[TaxBreakUp] (
    [TaxBreakUpId] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Add_Id] DECIMAL(18,0) NOT NULL,
    [Tax_Id] DECIMAL(18,0) NOT NULL,
    [TaxRate] FLOAT NOT NULL,
    [Amount] FLOAT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Calculate_On] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_TaxBreakUp] PRIMARY KEY ([TaxBreakUpId]),
    CONSTRAINT [FK_TaxBreakUp_Addmission] FOREIGN KEY ([Add_Id]) REFERENCES [dbo].[Addmission] ([Add_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_TaxBreakUp_Tax] FOREIGN KEY ([Tax_Id]) REFERENCES [dbo].[Tax] ([Tax_Id])
);
GO

CREATE TABLE [dbo].[Tax_Receipt] (
    [TaxReceipt_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Receipt_Id] DECIMAL(18,0) NOT NULL,
    [Amount] FLOAT NOT NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Tax_Id] DECIMAL(18,0) NOT NULL,
    [TaxRate] FLOAT NOT NULL,
    [Calculate_On] DECIMAL(18,0) NULL,
    CONSTRAINT [PK_Tax_Receipt] PRIMARY KEY ([TaxReceipt_Id]),
    CONSTRAINT [FK_Tax_Receipt_Receipt] FOREIGN KEY ([Receipt_Id]) REFERENCES [dbo].[Receipt] ([Receipt_No]) ON DELETE CASCADE,
    CONSTRAINT [FK_Tax_Receipt_Tax] FOREIGN KEY ([Tax_Id]) REFERENCES [dbo].[Tax] ([Tax_Id])
);
GO

CREATE TABLE [dbo].[Ticket_Status] (
    [Ticket_Status_Id] INT IDENTITY(1,1) NOT NULL,
    [Ticket_Status] VARCHAR(50) NOT NULL,
    [Type] CHAR(1) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    CONSTRAINT [PK_Ticket_Status] PRIMARY KEY ([Ticket_Status_Id])
);
GO

CREATE TABLE [dbo].[Tickets] (
    [Ticket_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Ticket_Type_Id] INT NOT NULL,
    [Ticket_Date] DATETIME NOT NULL,
    [Batch_Schedule_Detail_ID] DECIMAL(18,0) NOT NULL,
    [Complaint] VARCHAR(1000) NOT NULL,
    [Remarks] VARCHAR(1000) NULL,
    [Remarks_by] DECIMAL(18,0) NULL,
    [Remarks_Date] DATETIME NULL,
    [Ticket_Status_Id] INT NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    CONSTRAINT [PK_Tickets] PRIMARY KEY ([Ticket_Id]),
    CONSTRAINT [FK_Tickets_Batch_Schedule_Details] FOREIGN KEY ([Batch_Schedule_Detail_ID]) REFERENCES [dbo].[Batch_Schedule_Details] ([Batch_Schedule_Detail_ID]) ON DELETE CASCADE,
    CONSTRAINT [FK_Tickets_Ticket_Status] FOREIGN KEY ([Ticket_Status_Id]) REFERENCES [dbo].[Ticket_Status] ([Ticket_Status_Id]),
    CONSTRAINT [FK_Tickets_Ticket_Type] FOREIGN KEY ([Ticket_Type_Id]) REFERENCES [dbo].[Ticket_Type] ([Ticket_Type_Id]),
    CONSTRAINT [FK_Tickets_Employee] FOREIGN KEY ([Remarks_by]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Tickets_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[Voucher] (
    [Voucher_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Centre_Id] DECIMAL(18,0) NOT NULL,
    [Voucher_Date] DATETIME NOT NULL,
    [Account_Id] DECIMAL(18,0) NOT NULL,
    [Pay_Mode] CHAR(10) NULL,
    [Voucher_Amt] FLOAT NULL,
    [Emp_Id] DECIMAL(18,0) NOT NULL,
    [Bank_Name] VARCHAR(50) NULL,
    [Chq_No] CHAR(20) NULL,
    [Chq_Date] DATETIME NULL,
    [Narretion] VARCHAR(250) NULL,
    [LastUpdated_By] INT NOT NULL,
    [Last_Updated_Date] DATETIME NOT NULL,
    [Vendor_Id] DECIMAL(18,0) NULL,
    [VendorBillAmount] FLOAT NULL,
    [Voucher_TaxAmount] FLOAT NULL,
    [VoucherNo] VARCHAR(100) NULL,
    [VendorTaxNo] VARCHAR(50) NULL,
    [VendorBillNo] VARCHAR(50) NULL,
    [VendorBillDate] DATETIME NULL,
    CONSTRAINT [PK_Voucher] PRIMARY KEY ([Voucher_Id]),
    CONSTRAINT [FK_Voucher_Account] FOREIGN KEY ([Account_Id]) REFERENCES [dbo].[Account] ([Account_Id]),
    CONSTRAINT [FK_Voucher_Employee] FOREIGN KEY ([Emp_Id]) REFERENCES [dbo].[Employee] ([Emp_Id]),
    CONSTRAINT [FK_Voucher_Vendor] FOREIGN KEY ([Vendor_Id]) REFERENCES [dbo].[Vendor] ([Vendor_Id]),
    CONSTRAINT [FK_Voucher_Centre] FOREIGN KEY ([Centre_Id]) REFERENCES [dbo].[Centre] ([Centre_Id])
);
GO

CREATE TABLE [dbo].[VoucherTaxDetails] (
    [TaxVoucher_Id] DECIMAL(18,0) IDENTITY(1,1) NOT NULL,
    [Voucher_Id] DECIMAL(18,0) NOT NULL,
    [Tax_Id] DECIMAL(18,0) NOT NULL,
    [TaxRate] FLOAT NOT NULL,
    [Amout] FLOAT NOT NULL,
    [Calculate_On] DECIMAL(18,0) NULL,
    [LastUpdatedBy] DECIMAL(18,0) NOT NULL,
    [LastUpdatedDate] DATETIME NOT NULL,
    CONSTRAINT [PK_VoucherTaxDetails] PRIMARY KEY ([TaxVoucher_Id]),
    CONSTRAINT [FK_VoucherTaxDetails_Voucher] FOREIGN KEY ([Voucher_Id]) REFERENCES [dbo].[Voucher] ([Voucher_Id]) ON DELETE CASCADE,
    CONSTRAINT [FK_VoucherTaxDetails_Tax] FOREIGN KEY ([Tax_Id]) REFERENCES [dbo].[Tax] ([Tax_Id])
);
GO

