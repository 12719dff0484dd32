namespace GARLELIA.Brarorex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GARLELIADataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableReceivableStudentFees = ((GARLELIADataSet.ReceivableStudentFeesDataTable)(base.Tables["ReceivableStudentFees"]));
            if ((initTable == true)) {
                if ((this.tableReceivableStudentFees != null)) {
                    this.tableReceivableStudentFees.InitVars();
                }
            }
            this.tablevw_TaxBreakup = ((GARLELIADataSet.vw_TaxBreakupDataTable)(base.Tables["vw_TaxBreakup"]));
            if ((initTable == true)) {
                if ((this.tablevw_TaxBreakup != null)) {
                    this.tablevw_TaxBreakup.InitVars();
                }
            }
            this.tableReceivedStudentFees = ((GARLELIADataSet.ReceivedStudentFeesDataTable)(base.Tables["ReceivedStudentFees"]));
            if ((initTable == true)) {
                if ((this.tableReceivedStudentFees != null)) {
                    this.tableReceivedStudentFees.InitVars();
                }
            }
            this.tabletest_FeeBreak = ((GARLELIADataSet.test_FeeBreakDataTable)(base.Tables["test_FeeBreak"]));
            if ((initTable == true)) {
                if ((this.tabletest_FeeBreak != null)) {
                    this.tabletest_FeeBreak.InitVars();
                }
            }
            this.tabletest_Installment = ((GARLELIADataSet.test_InstallmentDataTable)(base.Tables["test_Installment"]));
            if ((initTable == true)) {
                if ((this.tabletest_Installment != null)) {
                    this.tabletest_Installment.InitVars();
                }
            }
            this.tablevw_addmissionAddress = ((GARLELIADataSet.vw_addmissionAddressDataTable)(base.Tables["vw_addmissionAddress"]));
            if ((initTable == true)) {
                if ((this.tablevw_addmissionAddress != null)) {
                    this.tablevw_addmissionAddress.InitVars();
                }
            }
            this.tablevw_AddmissionCourse = ((GARLELIADataSet.vw_AddmissionCourseDataTable)(base.Tables["vw_AddmissionCourse"]));
            if ((initTable == true)) {
                if ((this.tablevw_AddmissionCourse != null)) {
                    this.tablevw_AddmissionCourse.InitVars();
                }
            }
            this.tablevw_AddmissionEnquiry = ((GARLELIADataSet.vw_AddmissionEnquiryDataTable)(base.Tables["vw_AddmissionEnquiry"]));
            if ((initTable == true)) {
                if ((this.tablevw_AddmissionEnquiry != null)) {
                    this.tablevw_AddmissionEnquiry.InitVars();
                }
            }
            this.tablevw_AddmissionEnquiry_Add = ((GARLELIADataSet.vw_AddmissionEnquiry_AddDataTable)(base.Tables["vw_AddmissionEnquiry_Add"]));
            if ((initTable == true)) {
                if ((this.tablevw_AddmissionEnquiry_Add != null)) {
                    this.tablevw_AddmissionEnquiry_Add.InitVars();
                }
            }
            this.tablevw_AddmissionEnquiry_Enq = ((GARLELIADataSet.vw_AddmissionEnquiry_EnqDataTable)(base.Tables["vw_AddmissionEnquiry_Enq"]));
            if ((initTable == true)) {
                if ((this.tablevw_AddmissionEnquiry_Enq != null)) {
                    this.tablevw_AddmissionEnquiry_Enq.InitVars();
                }
            }
            this.tablevw_AdmissionBatch = ((GARLELIADataSet.vw_AdmissionBatchDataTable)(base.Tables["vw_AdmissionBatch"]));
            if ((initTable == true)) {
                if ((this.tablevw_AdmissionBatch != null)) {
                    this.tablevw_AdmissionBatch.InitVars();
                }
            }
            this.tablevw_AdmissionCourse = ((GARLELIADataSet.vw_AdmissionCourseDataTable)(base.Tables["vw_AdmissionCourse"]));
            if ((initTable == true)) {
                if ((this.tablevw_AdmissionCourse != null)) {
                    this.tablevw_AdmissionCourse.InitVars();
                }
            }
            this.tablevw_all_Table_Column = ((GARLELIADataSet.vw_all_Table_ColumnDataTable)(base.Tables["vw_all_Table_Column"]));
            if ((initTable == true)) {
                if ((this.tablevw_all_Table_Column != null)) {
                    this.tablevw_all_Table_Column.InitVars();
                }
            }
            this.tablevw_AnsersheetDetails = ((GARLELIADataSet.vw_AnsersheetDetailsDataTable)(base.Tables["vw_AnsersheetDetails"]));
            if ((initTable == true)) {
                if ((this.tablevw_AnsersheetDetails != null)) {
                    this.tablevw_AnsersheetDetails.InitVars();
                }
            }
            this.tablevw_BatchFacultyStudent = ((GARLELIADataSet.vw_BatchFacultyStudentDataTable)(base.Tables["vw_BatchFacultyStudent"]));
            if ((initTable == true)) {
                if ((this.tablevw_BatchFacultyStudent != null)) {
                    this.tablevw_BatchFacultyStudent.InitVars();
                }
            }
            this.tablevw_BatchScheduleAdmission = ((GARLELIADataSet.vw_BatchScheduleAdmissionDataTable)(base.Tables["vw_BatchScheduleAdmission"]));
            if ((initTable == true)) {
                if ((this.tablevw_BatchScheduleAdmission != null)) {
                    this.tablevw_BatchScheduleAdmission.InitVars();
                }
            }
            this.tablevw_BatchScheduleStudent = ((GARLELIADataSet.vw_BatchScheduleStudentDataTable)(base.Tables["vw_BatchScheduleStudent"]));
            if ((initTable == true)) {
                if ((this.tablevw_BatchScheduleStudent != null)) {
                    this.tablevw_BatchScheduleStudent.InitVars();
                }
            }
            this.tablevw_BatchVacantSeat = ((GARLELIADataSet.vw_BatchVacantSeatDataTable)(base.Tables["vw_BatchVacantSeat"]));
            if ((initTable == true)) {
                if ((this.tablevw_BatchVacantSeat != null)) {
                    this.tablevw_BatchVacantSeat.InitVars();
                }
            }
            this.tablevw_BooksAvalibleQty = ((GARLELIADataSet.vw_BooksAvalibleQtyDataTable)(base.Tables["vw_BooksAvalibleQty"]));
            if ((initTable == true)) {
                if ((this.tablevw_BooksAvalibleQty != null)) {
                    this.tablevw_BooksAvalibleQty.InitVars();
                }
            }
            this.tablevw_CentreRolePermissionSettings = ((GARLELIADataSet.vw_CentreRolePermissionSettingsDataTable)(base.Tables["vw_CentreRolePermissionSettings"]));
            if ((initTable == true)) {
                if ((this.tablevw_CentreRolePermissionSettings != null)) {
                    this.tablevw_CentreRolePermissionSettings.InitVars();
                }
            }
            this.tablevw_employee = ((GARLELIADataSet.vw_employeeDataTable)(base.Tables["vw_employee"]));
            if ((initTable == true)) {
                if ((this.tablevw_employee != null)) {
                    this.tablevw_employee.InitVars();
                }
            }
            this.tablevw_empSalery = ((GARLELIADataSet.vw_empSaleryDataTable)(base.Tables["vw_empSalery"]));
            if ((initTable == true)) {
                if ((this.tablevw_empSalery != null)) {
                    this.tablevw_empSalery.InitVars();
                }
            }
            this.tablevw_enqAddress = ((GARLELIADataSet.vw_enqAddressDataTable)(base.Tables["vw_enqAddress"]));
            if ((initTable == true)) {
                if ((this.tablevw_enqAddress != null)) {
                    this.tablevw_enqAddress.InitVars();
                }
            }
            this.tablevw_enqCource = ((GARLELIADataSet.vw_enqCourceDataTable)(base.Tables["vw_enqCource"]));
            if ((initTable == true)) {
                if ((this.tablevw_enqCource != null)) {
                    this.tablevw_enqCource.InitVars();
                }
            }
            this.tablevw_enquiryBirthday = ((GARLELIADataSet.vw_enquiryBirthdayDataTable)(base.Tables["vw_enquiryBirthday"]));
            if ((initTable == true)) {
                if ((this.tablevw_enquiryBirthday != null)) {
                    this.tablevw_enquiryBirthday.InitVars();
                }
            }
            this.tablevw_enquiryFollowup = ((GARLELIADataSet.vw_enquiryFollowupDataTable)(base.Tables["vw_enquiryFollowup"]));
            if ((initTable == true)) {
                if ((this.tablevw_enquiryFollowup != null)) {
                    this.tablevw_enquiryFollowup.InitVars();
                }
            }
            this.tablevw_enquiryRemarks = ((GARLELIADataSet.vw_enquiryRemarksDataTable)(base.Tables["vw_enquiryRemarks"]));
            if ((initTable == true)) {
                if ((this.tablevw_enquiryRemarks != null)) {
                    this.tablevw_enquiryRemarks.InitVars();
                }
            }
            this.tablevw_enquirySource = ((GARLELIADataSet.vw_enquirySourceDataTable)(base.Tables["vw_enquirySource"]));
            if ((initTable == true)) {
                if ((this.tablevw_enquirySource != null)) {
                    this.tablevw_enquirySource.InitVars();
                }
            }
            this.tablevw_faculty = ((GARLELIADataSet.vw_facultyDataTable)(base.Tables["vw_faculty"]));
            if ((initTable == true)) {
                if ((this.tablevw_faculty != null)) {
                    this.tablevw_faculty.InitVars();
                }
            }
            this.tablevw_FeesFollowup = ((GARLELIADataSet.vw_FeesFollowupDataTable)(base.Tables["vw_FeesFollowup"]));
            if ((initTable == true)) {
                if ((this.tablevw_FeesFollowup != null)) {
                    this.tablevw_FeesFollowup.InitVars();
                }
            }
            this.tablevw_LeaveManagement = ((GARLELIADataSet.vw_LeaveManagementDataTable)(base.Tables["vw_LeaveManagement"]));
            if ((initTable == true)) {
                if ((this.tablevw_LeaveManagement != null)) {
                    this.tablevw_LeaveManagement.InitVars();
                }
            }
            this.tablevw_LeaveManagementSearch = ((GARLELIADataSet.vw_LeaveManagementSearchDataTable)(base.Tables["vw_LeaveManagementSearch"]));
            if ((initTable == true)) {
                if ((this.tablevw_LeaveManagementSearch != null)) {
                    this.tablevw_LeaveManagementSearch.InitVars();
                }
            }
            this.tablevw_MaterialBalance = ((GARLELIADataSet.vw_MaterialBalanceDataTable)(base.Tables["vw_MaterialBalance"]));
            if ((initTable == true)) {
                if ((this.tablevw_MaterialBalance != null)) {
                    this.tablevw_MaterialBalance.InitVars();
                }
            }
            this.tablevw_MaterialIssue = ((GARLELIADataSet.vw_MaterialIssueDataTable)(base.Tables["vw_MaterialIssue"]));
            if ((initTable == true)) {
                if ((this.tablevw_MaterialIssue != null)) {
                    this.tablevw_MaterialIssue.InitVars();
                }
            }
            this.tablevw_MaterialIssueGroup = ((GARLELIADataSet.vw_MaterialIssueGroupDataTable)(base.Tables["vw_MaterialIssueGroup"]));
            if ((initTable == true)) {
                if ((this.tablevw_MaterialIssueGroup != null)) {
                    this.tablevw_MaterialIssueGroup.InitVars();
                }
            }
            this.tablevw_MaterialPurchase = ((GARLELIADataSet.vw_MaterialPurchaseDataTable)(base.Tables["vw_MaterialPurchase"]));
            if ((initTable == true)) {
                if ((this.tablevw_MaterialPurchase != null)) {
                    this.tablevw_MaterialPurchase.InitVars();
                }
            }
            this.tablevw_MaterialPurchaseGroup = ((GARLELIADataSet.vw_MaterialPurchaseGroupDataTable)(base.Tables["vw_MaterialPurchaseGroup"]));
            if ((initTable == true)) {
                if ((this.tablevw_MaterialPurchaseGroup != null)) {
                    this.tablevw_MaterialPurchaseGroup.InitVars();
                }
            }
            this.tablevw_NetStudentFees = ((GARLELIADataSet.vw_NetStudentFeesDataTable)(base.Tables["vw_NetStudentFees"]));
            if ((initTable == true)) {
                if ((this.tablevw_NetStudentFees != null)) {
                    this.tablevw_NetStudentFees.InitVars();
                }
            }
            this.tablevw_pk_index = ((GARLELIADataSet.vw_pk_indexDataTable)(base.Tables["vw_pk_index"]));
            if ((initTable == true)) {
                if ((this.tablevw_pk_index != null)) {
                    this.tablevw_pk_index.InitVars();
                }
            }
            this.tablevw_RolePermissionSettings = ((GARLELIADataSet.vw_RolePermissionSettingsDataTable)(base.Tables["vw_RolePermissionSettings"]));
            if ((initTable == true)) {
                if ((this.tablevw_RolePermissionSettings != null)) {
                    this.tablevw_RolePermissionSettings.InitVars();
                }
            }
            this.tablevw_rptAnswerDetails = ((GARLELIADataSet.vw_rptAnswerDetailsDataTable)(base.Tables["vw_rptAnswerDetails"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptAnswerDetails != null)) {
                    this.tablevw_rptAnswerDetails.InitVars();
                }
            }
            this.tablevw_rptBatchSchedule = ((GARLELIADataSet.vw_rptBatchScheduleDataTable)(base.Tables["vw_rptBatchSchedule"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptBatchSchedule != null)) {
                    this.tablevw_rptBatchSchedule.InitVars();
                }
            }
            this.tablevw_rptBatchScheduling = ((GARLELIADataSet.vw_rptBatchSchedulingDataTable)(base.Tables["vw_rptBatchScheduling"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptBatchScheduling != null)) {
                    this.tablevw_rptBatchScheduling.InitVars();
                }
            }
            this.tablevw_rptChartSales = ((GARLELIADataSet.vw_rptChartSalesDataTable)(base.Tables["vw_rptChartSales"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptChartSales != null)) {
                    this.tablevw_rptChartSales.InitVars();
                }
            }
            this.tablevw_rptEmpAttendance = ((GARLELIADataSet.vw_rptEmpAttendanceDataTable)(base.Tables["vw_rptEmpAttendance"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptEmpAttendance != null)) {
                    this.tablevw_rptEmpAttendance.InitVars();
                }
            }
            this.tablevw_rptFacultyPerformance = ((GARLELIADataSet.vw_rptFacultyPerformanceDataTable)(base.Tables["vw_rptFacultyPerformance"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptFacultyPerformance != null)) {
                    this.tablevw_rptFacultyPerformance.InitVars();
                }
            }
            this.tablevw_rptFacultyPerformanceSummary = ((GARLELIADataSet.vw_rptFacultyPerformanceSummaryDataTable)(base.Tables["vw_rptFacultyPerformanceSummary"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptFacultyPerformanceSummary != null)) {
                    this.tablevw_rptFacultyPerformanceSummary.InitVars();
                }
            }
            this.tablevw_rptFeedback = ((GARLELIADataSet.vw_rptFeedbackDataTable)(base.Tables["vw_rptFeedback"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptFeedback != null)) {
                    this.tablevw_rptFeedback.InitVars();
                }
            }
            this.tablevw_rptFeesPending = ((GARLELIADataSet.vw_rptFeesPendingDataTable)(base.Tables["vw_rptFeesPending"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptFeesPending != null)) {
                    this.tablevw_rptFeesPending.InitVars();
                }
            }
            this.tablevw_rptHR = ((GARLELIADataSet.vw_rptHRDataTable)(base.Tables["vw_rptHR"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptHR != null)) {
                    this.tablevw_rptHR.InitVars();
                }
            }
            this.tablevw_rptInstallmentAll = ((GARLELIADataSet.vw_rptInstallmentAllDataTable)(base.Tables["vw_rptInstallmentAll"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptInstallmentAll != null)) {
                    this.tablevw_rptInstallmentAll.InitVars();
                }
            }
            this.tablevw_rptLoginAdmisions = ((GARLELIADataSet.vw_rptLoginAdmisionsDataTable)(base.Tables["vw_rptLoginAdmisions"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptLoginAdmisions != null)) {
                    this.tablevw_rptLoginAdmisions.InitVars();
                }
            }
            this.tablevw_rptOtherIncome = ((GARLELIADataSet.vw_rptOtherIncomeDataTable)(base.Tables["vw_rptOtherIncome"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptOtherIncome != null)) {
                    this.tablevw_rptOtherIncome.InitVars();
                }
            }
            this.tablevw_rptPercentage = ((GARLELIADataSet.vw_rptPercentageDataTable)(base.Tables["vw_rptPercentage"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptPercentage != null)) {
                    this.tablevw_rptPercentage.InitVars();
                }
            }
            this.tablevw_rptPlacement = ((GARLELIADataSet.vw_rptPlacementDataTable)(base.Tables["vw_rptPlacement"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptPlacement != null)) {
                    this.tablevw_rptPlacement.InitVars();
                }
            }
            this.tablevw_rptReceiptDetails = ((GARLELIADataSet.vw_rptReceiptDetailsDataTable)(base.Tables["vw_rptReceiptDetails"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptReceiptDetails != null)) {
                    this.tablevw_rptReceiptDetails.InitVars();
                }
            }
            this.tablevw_rptSelf_Enquries = ((GARLELIADataSet.vw_rptSelf_EnquriesDataTable)(base.Tables["vw_rptSelf Enquries"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptSelf_Enquries != null)) {
                    this.tablevw_rptSelf_Enquries.InitVars();
                }
            }
            this.tablevw_rptStudentAttendance = ((GARLELIADataSet.vw_rptStudentAttendanceDataTable)(base.Tables["vw_rptStudentAttendance"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptStudentAttendance != null)) {
                    this.tablevw_rptStudentAttendance.InitVars();
                }
            }
            this.tablevw_SMSAdmisionConfig = ((GARLELIADataSet.vw_SMSAdmisionConfigDataTable)(base.Tables["vw_SMSAdmisionConfig"]));
            if ((initTable == true)) {
                if ((this.tablevw_SMSAdmisionConfig != null)) {
                    this.tablevw_SMSAdmisionConfig.InitVars();
                }
            }
            this.tablevw_SMSEnquiryConfig = ((GARLELIADataSet.vw_SMSEnquiryConfigDataTable)(base.Tables["vw_SMSEnquiryConfig"]));
            if ((initTable == true)) {
                if ((this.tablevw_SMSEnquiryConfig != null)) {
                    this.tablevw_SMSEnquiryConfig.InitVars();
                }
            }
            this.tablevw_SMSReceiptConfig = ((GARLELIADataSet.vw_SMSReceiptConfigDataTable)(base.Tables["vw_SMSReceiptConfig"]));
            if ((initTable == true)) {
                if ((this.tablevw_SMSReceiptConfig != null)) {
                    this.tablevw_SMSReceiptConfig.InitVars();
                }
            }
            this.tablevw_StartupRolePermision = ((GARLELIADataSet.vw_StartupRolePermisionDataTable)(base.Tables["vw_StartupRolePermision"]));
            if ((initTable == true)) {
                if ((this.tablevw_StartupRolePermision != null)) {
                    this.tablevw_StartupRolePermision.InitVars();
                }
            }
            this.tablevw_StudentImages = ((GARLELIADataSet.vw_StudentImagesDataTable)(base.Tables["vw_StudentImages"]));
            if ((initTable == true)) {
                if ((this.tablevw_StudentImages != null)) {
                    this.tablevw_StudentImages.InitVars();
                }
            }
            this.tablevw_Tax = ((GARLELIADataSet.vw_TaxDataTable)(base.Tables["vw_Tax"]));
            if ((initTable == true)) {
                if ((this.tablevw_Tax != null)) {
                    this.tablevw_Tax.InitVars();
                }
            }
            this.tablevw_StudentStatus = ((GARLELIADataSet.vw_StudentStatusDataTable)(base.Tables["vw_StudentStatus"]));
            if ((initTable == true)) {
                if ((this.tablevw_StudentStatus != null)) {
                    this.tablevw_StudentStatus.InitVars();
                }
            }
            this.tablevw_rptCourse = ((GARLELIADataSet.vw_rptCourseDataTable)(base.Tables["vw_rptCourse"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptCourse != null)) {
                    this.tablevw_rptCourse.InitVars();
                }
            }
            this.tablevw_rptBookIssue = ((GARLELIADataSet.vw_rptBookIssueDataTable)(base.Tables["vw_rptBookIssue"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptBookIssue != null)) {
                    this.tablevw_rptBookIssue.InitVars();
                }
            }
            this.tablevw_rptCertificate = ((GARLELIADataSet.vw_rptCertificateDataTable)(base.Tables["vw_rptCertificate"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptCertificate != null)) {
                    this.tablevw_rptCertificate.InitVars();
                }
            }
            this.tablevw_rptTaxReceipt = ((GARLELIADataSet.vw_rptTaxReceiptDataTable)(base.Tables["vw_rptTaxReceipt"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptTaxReceipt != null)) {
                    this.tablevw_rptTaxReceipt.InitVars();
                }
            }
            this.tablevw_FeesBreakup = ((GARLELIADataSet.vw_FeesBreakupDataTable)(base.Tables["vw_FeesBreakup"]));
            if ((initTable == true)) {
                if ((this.tablevw_FeesBreakup != null)) {
                    this.tablevw_FeesBreakup.InitVars();
                }
            }
            this.tablevw_ModuleExam = ((GARLELIADataSet.vw_ModuleExamDataTable)(base.Tables["vw_ModuleExam"]));
            if ((initTable == true)) {
                if ((this.tablevw_ModuleExam != null)) {
                    this.tablevw_ModuleExam.InitVars();
                }
            }
            this.tablevw_AdmissionSource = ((GARLELIADataSet.vw_AdmissionSourceDataTable)(base.Tables["vw_AdmissionSource"]));
            if ((initTable == true)) {
                if ((this.tablevw_AdmissionSource != null)) {
                    this.tablevw_AdmissionSource.InitVars();
                }
            }
            this.tablevw_rptFeesFollowup = ((GARLELIADataSet.vw_rptFeesFollowupDataTable)(base.Tables["vw_rptFeesFollowup"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptFeesFollowup != null)) {
                    this.tablevw_rptFeesFollowup.InitVars();
                }
            }
            this.tablevw_rptHallTicket = ((GARLELIADataSet.vw_rptHallTicketDataTable)(base.Tables["vw_rptHallTicket"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptHallTicket != null)) {
                    this.tablevw_rptHallTicket.InitVars();
                }
            }
            this.tablevw_feeReceipt = ((GARLELIADataSet.vw_feeReceiptDataTable)(base.Tables["vw_feeReceipt"]));
            if ((initTable == true)) {
                if ((this.tablevw_feeReceipt != null)) {
                    this.tablevw_feeReceipt.InitVars();
                }
            }
            this.tablevw_IdentityCard = ((GARLELIADataSet.vw_IdentityCardDataTable)(base.Tables["vw_IdentityCard"]));
            if ((initTable == true)) {
                if ((this.tablevw_IdentityCard != null)) {
                    this.tablevw_IdentityCard.InitVars();
                }
            }
            this.tablevw_rptInterviewSchedule = ((GARLELIADataSet.vw_rptInterviewScheduleDataTable)(base.Tables["vw_rptInterviewSchedule"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptInterviewSchedule != null)) {
                    this.tablevw_rptInterviewSchedule.InitVars();
                }
            }
            this.tablevw_rptJobOpening = ((GARLELIADataSet.vw_rptJobOpeningDataTable)(base.Tables["vw_rptJobOpening"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptJobOpening != null)) {
                    this.tablevw_rptJobOpening.InitVars();
                }
            }
            this.tablevw_feeReceiptSummary = ((GARLELIADataSet.vw_feeReceiptSummaryDataTable)(base.Tables["vw_feeReceiptSummary"]));
            if ((initTable == true)) {
                if ((this.tablevw_feeReceiptSummary != null)) {
                    this.tablevw_feeReceiptSummary.InitVars();
                }
            }
            this.tablevw_rptHardwarePurchase = ((GARLELIADataSet.vw_rptHardwarePurchaseDataTable)(base.Tables["vw_rptHardwarePurchase"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptHardwarePurchase != null)) {
                    this.tablevw_rptHardwarePurchase.InitVars();
                }
            }
            this.tablevw_rptEnquiryFollowup = ((GARLELIADataSet.vw_rptEnquiryFollowupDataTable)(base.Tables["vw_rptEnquiryFollowup"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptEnquiryFollowup != null)) {
                    this.tablevw_rptEnquiryFollowup.InitVars();
                }
            }
            this.tablevw_SaleryDetails = ((GARLELIADataSet.vw_SaleryDetailsDataTable)(base.Tables["vw_SaleryDetails"]));
            if ((initTable == true)) {
                if ((this.tablevw_SaleryDetails != null)) {
                    this.tablevw_SaleryDetails.InitVars();
                }
            }
            this.tablevw_StudentModules = ((GARLELIADataSet.vw_StudentModulesDataTable)(base.Tables["vw_StudentModules"]));
            if ((initTable == true)) {
                if ((this.tablevw_StudentModules != null)) {
                    this.tablevw_StudentModules.InitVars();
                }
            }
            this.tablevw_BatchStatus = ((GARLELIADataSet.vw_BatchStatusDataTable)(base.Tables["vw_BatchStatus"]));
            if ((initTable == true)) {
                if ((this.tablevw_BatchStatus != null)) {
                    this.tablevw_BatchStatus.InitVars();
                }
            }
            this.tablevw_NonBatchSchedule = ((GARLELIADataSet.vw_NonBatchScheduleDataTable)(base.Tables["vw_NonBatchSchedule"]));
            if ((initTable == true)) {
                if ((this.tablevw_NonBatchSchedule != null)) {
                    this.tablevw_NonBatchSchedule.InitVars();
                }
            }
            this.tablevw_InputOutputTaxDetails = ((GARLELIADataSet.vw_InputOutputTaxDetailsDataTable)(base.Tables["vw_InputOutputTaxDetails"]));
            if ((initTable == true)) {
                if ((this.tablevw_InputOutputTaxDetails != null)) {
                    this.tablevw_InputOutputTaxDetails.InitVars();
                }
            }
            this.tablevw_rptAccount = ((GARLELIADataSet.vw_rptAccountDataTable)(base.Tables["vw_rptAccount"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptAccount != null)) {
                    this.tablevw_rptAccount.InitVars();
                }
            }
            this.tablevw_Sales = ((GARLELIADataSet.vw_SalesDataTable)(base.Tables["vw_Sales"]));
            if ((initTable == true)) {
                if ((this.tablevw_Sales != null)) {
                    this.tablevw_Sales.InitVars();
                }
            }
            this.tablevw_rptInstallment = ((GARLELIADataSet.vw_rptInstallmentDataTable)(base.Tables["vw_rptInstallment"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptInstallment != null)) {
                    this.tablevw_rptInstallment.InitVars();
                }
            }
            this.tablevw_feespending = ((GARLELIADataSet.vw_feespendingDataTable)(base.Tables["vw_feespending"]));
            if ((initTable == true)) {
                if ((this.tablevw_feespending != null)) {
                    this.tablevw_feespending.InitVars();
                }
            }
            this.tablevw_rptReceipt = ((GARLELIADataSet.vw_rptReceiptDataTable)(base.Tables["vw_rptReceipt"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptReceipt != null)) {
                    this.tablevw_rptReceipt.InitVars();
                }
            }
            this.tablevw_Invoice = ((GARLELIADataSet.vw_InvoiceDataTable)(base.Tables["vw_Invoice"]));
            if ((initTable == true)) {
                if ((this.tablevw_Invoice != null)) {
                    this.tablevw_Invoice.InitVars();
                }
            }
            this.tablevw_OtherIncome = ((GARLELIADataSet.vw_OtherIncomeDataTable)(base.Tables["vw_OtherIncome"]));
            if ((initTable == true)) {
                if ((this.tablevw_OtherIncome != null)) {
                    this.tablevw_OtherIncome.InitVars();
                }
            }
            this.tablevw_rptVoucher = ((GARLELIADataSet.vw_rptVoucherDataTable)(base.Tables["vw_rptVoucher"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptVoucher != null)) {
                    this.tablevw_rptVoucher.InitVars();
                }
            }
            this.tablevw_rptTicketGeneration = ((GARLELIADataSet.vw_rptTicketGenerationDataTable)(base.Tables["vw_rptTicketGeneration"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptTicketGeneration != null)) {
                    this.tablevw_rptTicketGeneration.InitVars();
                }
            }
            this.tablevw_rptEnquity_FormListOfCourses = ((GARLELIADataSet.vw_rptEnquity_FormListOfCoursesDataTable)(base.Tables["vw_rptEnquity_FormListOfCourses"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptEnquity_FormListOfCourses != null)) {
                    this.tablevw_rptEnquity_FormListOfCourses.InitVars();
                }
            }
            this.tablevw_rptEnquiry_Course_BatchAvailable = ((GARLELIADataSet.vw_rptEnquiry_Course_BatchAvailableDataTable)(base.Tables["vw_rptEnquiry_Course_BatchAvailable"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptEnquiry_Course_BatchAvailable != null)) {
                    this.tablevw_rptEnquiry_Course_BatchAvailable.InitVars();
                }
            }
            this.tablevw_rptEnquiry_CourseAvailableBatch = ((GARLELIADataSet.vw_rptEnquiry_CourseAvailableBatchDataTable)(base.Tables["vw_rptEnquiry_CourseAvailableBatch"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptEnquiry_CourseAvailableBatch != null)) {
                    this.tablevw_rptEnquiry_CourseAvailableBatch.InitVars();
                }
            }
            this.tablevw_FeesHistory = ((GARLELIADataSet.vw_FeesHistoryDataTable)(base.Tables["vw_FeesHistory"]));
            if ((initTable == true)) {
                if ((this.tablevw_FeesHistory != null)) {
                    this.tablevw_FeesHistory.InitVars();
                }
            }
            this.tablevw_rptEnquiry_Details = ((GARLELIADataSet.vw_rptEnquiry_DetailsDataTable)(base.Tables["vw_rptEnquiry_Details"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptEnquiry_Details != null)) {
                    this.tablevw_rptEnquiry_Details.InitVars();
                }
            }
            this.tablevw_rptEnquiry_CourseDetails = ((GARLELIADataSet.vw_rptEnquiry_CourseDetailsDataTable)(base.Tables["vw_rptEnquiry_CourseDetails"]));
            if ((initTable == true)) {
                if ((this.tablevw_rptEnquiry_CourseDetails != null)) {
                    this.tablevw_rptEnquiry_CourseDetails.InitVars();
                }
            }
        }
    }
}
