#pragma warning disable 1591

namespace GARLELIA.Brarorex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GARLELIADataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class GARLELIADataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ReceivableStudentFees"] != null)) {
                    base.Tables.Add(new ReceivableStudentFeesDataTable(ds.Tables["ReceivableStudentFees"]));
                }
                if ((ds.Tables["vw_TaxBreakup"] != null)) {
                    base.Tables.Add(new vw_TaxBreakupDataTable(ds.Tables["vw_TaxBreakup"]));
                }
                if ((ds.Tables["ReceivedStudentFees"] != null)) {
                    base.Tables.Add(new ReceivedStudentFeesDataTable(ds.Tables["ReceivedStudentFees"]));
                }
                if ((ds.Tables["test_FeeBreak"] != null)) {
                    base.Tables.Add(new test_FeeBreakDataTable(ds.Tables["test_FeeBreak"]));
                }
                if ((ds.Tables["test_Installment"] != null)) {
                    base.Tables.Add(new test_InstallmentDataTable(ds.Tables["test_Installment"]));
                }
                if ((ds.Tables["vw_addmissionAddress"] != null)) {
                    base.Tables.Add(new vw_addmissionAddressDataTable(ds.Tables["vw_addmissionAddress"]));
                }
                if ((ds.Tables["vw_AddmissionCourse"] != null)) {
                    base.Tables.Add(new vw_AddmissionCourseDataTable(ds.Tables["vw_AddmissionCourse"]));
                }
                if ((ds.Tables["vw_AddmissionEnquiry"] != null)) {
                    base.Tables.Add(new vw_AddmissionEnquiryDataTable(ds.Tables["vw_AddmissionEnquiry"]));
                }
                if ((ds.Tables["vw_AddmissionEnquiry_Add"] != null)) {
                    base.Tables.Add(new vw_AddmissionEnquiry_AddDataTable(ds.Tables["vw_AddmissionEnquiry_Add"]));
                }
                if ((ds.Tables["vw_AddmissionEnquiry_Enq"] != null)) {
                    base.Tables.Add(new vw_AddmissionEnquiry_EnqDataTable(ds.Tables["vw_AddmissionEnquiry_Enq"]));
                }
                if ((ds.Tables["vw_AdmissionBatch"] != null)) {
                    base.Tables.Add(new vw_AdmissionBatchDataTable(ds.Tables["vw_AdmissionBatch"]));
                }
                if ((ds.Tables["vw_AdmissionCourse"] != null)) {
                    base.Tables.Add(new vw_AdmissionCourseDataTable(ds.Tables["vw_AdmissionCourse"]));
                }
                if ((ds.Tables["vw_all_Table_Column"] != null)) {
                    base.Tables.Add(new vw_all_Table_ColumnDataTable(ds.Tables["vw_all_Table_Column"]));
                }
                if ((ds.Tables["vw_AnsersheetDetails"] != null)) {
                    base.Tables.Add(new vw_AnsersheetDetailsDataTable(ds.Tables["vw_AnsersheetDetails"]));
                }
                if ((ds.Tables["vw_BatchFacultyStudent"] != null)) {
                    base.Tables.Add(new vw_BatchFacultyStudentDataTable(ds.Tables["vw_BatchFacultyStudent"]));
                }
                if ((ds.Tables["vw_BatchScheduleAdmission"] != null)) {
                    base.Tables.Add(new vw_BatchScheduleAdmissionDataTable(ds.Tables["vw_BatchScheduleAdmission"]));
                }
                if ((ds.Tables["vw_BatchScheduleStudent"] != null)) {
                    base.Tables.Add(new vw_BatchScheduleStudentDataTable(ds.Tables["vw_BatchScheduleStudent"]));
                }
                if ((ds.Tables["vw_BatchVacantSeat"] != null)) {
                    base.Tables.Add(new vw_BatchVacantSeatDataTable(ds.Tables["vw_BatchVacantSeat"]));
                }
                if ((ds.Tables["vw_BooksAvalibleQty"] != null)) {
                    base.Tables.Add(new vw_BooksAvalibleQtyDataTable(ds.Tables["vw_BooksAvalibleQty"]));
                }
                if ((ds.Tables["vw_CentreRolePermissionSettings"] != null)) {
                    base.Tables.Add(new vw_CentreRolePermissionSettingsDataTable(ds.Tables["vw_CentreRolePermissionSettings"]));
                }
                if ((ds.Tables["vw_employee"] != null)) {
                    base.Tables.Add(new vw_employeeDataTable(ds.Tables["vw_employee"]));
                }
                if ((ds.Tables["vw_empSalery"] != null)) {
                    base.Tables.Add(new vw_empSaleryDataTable(ds.Tables["vw_empSalery"]));
                }
                if ((ds.Tables["vw_enqAddress"] != null)) {
                    base.Tables.Add(new vw_enqAddressDataTable(ds.Tables["vw_enqAddress"]));
                }
                if ((ds.Tables["vw_enqCource"] != null)) {
                    base.Tables.Add(new vw_enqCourceDataTable(ds.Tables["vw_enqCource"]));
                }
                if ((ds.Tables["vw_enquiryBirthday"] != null)) {
                    base.Tables.Add(new vw_enquiryBirthdayDataTable(ds.Tables["vw_enquiryBirthday"]));
                }
                if ((ds.Tables["vw_enquiryFollowup"] != null)) {
                    base.Tables.Add(new vw_enquiryFollowupDataTable(ds.Tables["vw_enquiryFollowup"]));
                }
                if ((ds.Tables["vw_enquiryRemarks"] != null)) {
                    base.Tables.Add(new vw_enquiryRemarksDataTable(ds.Tables["vw_enquiryRemarks"]));
                }
                if ((ds.Tables["vw_enquirySource"] != null)) {
                    base.Tables.Add(new vw_enquirySourceDataTable(ds.Tables["vw_enquirySource"]));
                }
                if ((ds.Tables["vw_faculty"] != null)) {
                    base.Tables.Add(new vw_facultyDataTable(ds.Tables["vw_faculty"]));
                }
                if ((ds.Tables["vw_FeesFollowup"] != null)) {
                    base.Tables.Add(new vw_FeesFollowupDataTable(ds.Tables["vw_FeesFollowup"]));
                }
                if ((ds.Tables["vw_LeaveManagement"] != null)) {
                    base.Tables.Add(new vw_LeaveManagementDataTable(ds.Tables["vw_LeaveManagement"]));
                }
                if ((ds.Tables["vw_LeaveManagementSearch"] != null)) {
                    base.Tables.Add(new vw_LeaveManagementSearchDataTable(ds.Tables["vw_LeaveManagementSearch"]));
                }
                if ((ds.Tables["vw_MaterialBalance"] != null)) {
                    base.Tables.Add(new vw_MaterialBalanceDataTable(ds.Tables["vw_MaterialBalance"]));
                }
                if ((ds.Tables["vw_MaterialIssue"] != null)) {
                    base.Tables.Add(new vw_MaterialIssueDataTable(ds.Tables["vw_MaterialIssue"]));
                }
                if ((ds.Tables["vw_MaterialIssueGroup"] != null)) {
                    base.Tables.Add(new vw_MaterialIssueGroupDataTable(ds.Tables["vw_MaterialIssueGroup"]));
                }
                if ((ds.Tables["vw_MaterialPurchase"] != null)) {
                    base.Tables.Add(new vw_MaterialPurchaseDataTable(ds.Tables["vw_MaterialPurchase"]));
                }
                if ((ds.Tables["vw_MaterialPurchaseGroup"] != null)) {
                    base.Tables.Add(new vw_MaterialPurchaseGroupDataTable(ds.Tables["vw_MaterialPurchaseGroup"]));
                }
                if ((ds.Tables["vw_NetStudentFees"] != null)) {
                    base.Tables.Add(new vw_NetStudentFeesDataTable(ds.Tables["vw_NetStudentFees"]));
                }
                if ((ds.Tables["vw_pk_index"] != null)) {
                    base.Tables.Add(new vw_pk_indexDataTable(ds.Tables["vw_pk_index"]));
                }
                if ((ds.Tables["vw_RolePermissionSettings"] != null)) {
                    base.Tables.Add(new vw_RolePermissionSettingsDataTable(ds.Tables["vw_RolePermissionSettings"]));
                }
                if ((ds.Tables["vw_rptAnswerDetails"] != null)) {
                    base.Tables.Add(new vw_rptAnswerDetailsDataTable(ds.Tables["vw_rptAnswerDetails"]));
                }
                if ((ds.Tables["vw_rptBatchSchedule"] != null)) {
                    base.Tables.Add(new vw_rptBatchScheduleDataTable(ds.Tables["vw_rptBatchSchedule"]));
                }
                if ((ds.Tables["vw_rptBatchScheduling"] != null)) {
                    base.Tables.Add(new vw_rptBatchSchedulingDataTable(ds.Tables["vw_rptBatchScheduling"]));
                }
                if ((ds.Tables["vw_rptChartSales"] != null)) {
                    base.Tables.Add(new vw_rptChartSalesDataTable(ds.Tables["vw_rptChartSales"]));
                }
                if ((ds.Tables["vw_rptEmpAttendance"] != null)) {
                    base.Tables.Add(new vw_rptEmpAttendanceDataTable(ds.Tables["vw_rptEmpAttendance"]));
                }
                if ((ds.Tables["vw_rptFacultyPerformance"] != null)) {
                    base.Tables.Add(new vw_rptFacultyPerformanceDataTable(ds.Tables["vw_rptFacultyPerformance"]));
                }
                if ((ds.Tables["vw_rptFacultyPerformanceSummary"] != null)) {
                    base.Tables.Add(new vw_rptFacultyPerformanceSummaryDataTable(ds.Tables["vw_rptFacultyPerformanceSummary"]));
                }
                if ((ds.Tables["vw_rptFeedback"] != null)) {
                    base.Tables.Add(new vw_rptFeedbackDataTable(ds.Tables["vw_rptFeedback"]));
                }
                if ((ds.Tables["vw_rptFeesPending"] != null)) {
                    base.Tables.Add(new vw_rptFeesPendingDataTable(ds.Tables["vw_rptFeesPending"]));
                }
                if ((ds.Tables["vw_rptHR"] != null)) {
                    base.Tables.Add(new vw_rptHRDataTable(ds.Tables["vw_rptHR"]));
                }
                if ((ds.Tables["vw_rptInstallmentAll"] != null)) {
                    base.Tables.Add(new vw_rptInstallmentAllDataTable(ds.Tables["vw_rptInstallmentAll"]));
                }
                if ((ds.Tables["vw_rptLoginAdmisions"] != null)) {
                    base.Tables.Add(new vw_rptLoginAdmisionsDataTable(ds.Tables["vw_rptLoginAdmisions"]));
                }
                if ((ds.Tables["vw_rptOtherIncome"] != null)) {
                    base.Tables.Add(new vw_rptOtherIncomeDataTable(ds.Tables["vw_rptOtherIncome"]));
                }
                if ((ds.Tables["vw_rptPercentage"] != null)) {
                    base.Tables.Add(new vw_rptPercentageDataTable(ds.Tables["vw_rptPercentage"]));
                }
                if ((ds.Tables["vw_rptPlacement"] != null)) {
                    base.Tables.Add(new vw_rptPlacementDataTable(ds.Tables["vw_rptPlacement"]));
                }
                if ((ds.Tables["vw_rptReceiptDetails"] != null)) {
                    base.Tables.Add(new vw_rptReceiptDetailsDataTable(ds.Tables["vw_rptReceiptDetails"]));
                }
                if ((ds.Tables["vw_rptSelf Enquries"] != null)) {
                    base.Tables.Add(new vw_rptSelf_EnquriesDataTable(ds.Tables["vw_rptSelf Enquries"]));
                }
                if ((ds.Tables["vw_rptStudentAttendance"] != null)) {
                    base.Tables.Add(new vw_rptStudentAttendanceDataTable(ds.Tables["vw_rptStudentAttendance"]));
                }
                if ((ds.Tables["vw_SMSAdmisionConfig"] != null)) {
                    base.Tables.Add(new vw_SMSAdmisionConfigDataTable(ds.Tables["vw_SMSAdmisionConfig"]));
                }
                if ((ds.Tables["vw_SMSEnquiryConfig"] != null)) {
                    base.Tables.Add(new vw_SMSEnquiryConfigDataTable(ds.Tables["vw_SMSEnquiryConfig"]));
                }
                if ((ds.Tables["vw_SMSReceiptConfig"] != null)) {
                    base.Tables.Add(new vw_SMSReceiptConfigDataTable(ds.Tables["vw_SMSReceiptConfig"]));
                }
                if ((ds.Tables["vw_StartupRolePermision"] != null)) {
                    base.Tables.Add(new vw_StartupRolePermisionDataTable(ds.Tables["vw_StartupRolePermision"]));
                }
                if ((ds.Tables["vw_StudentImages"] != null)) {
                    base.Tables.Add(new vw_StudentImagesDataTable(ds.Tables["vw_StudentImages"]));
                }
                if ((ds.Tables["vw_Tax"] != null)) {
                    base.Tables.Add(new vw_TaxDataTable(ds.Tables["vw_Tax"]));
                }
                if ((ds.Tables["vw_StudentStatus"] != null)) {
                    base.Tables.Add(new vw_StudentStatusDataTable(ds.Tables["vw_StudentStatus"]));
                }
                if ((ds.Tables["vw_rptCourse"] != null)) {
                    base.Tables.Add(new vw_rptCourseDataTable(ds.Tables["vw_rptCourse"]));
                }
                if ((ds.Tables["vw_rptBookIssue"] != null)) {
                    base.Tables.Add(new vw_rptBookIssueDataTable(ds.Tables["vw_rptBookIssue"]));
                }
                if ((ds.Tables["vw_rptCertificate"] != null)) {
                    base.Tables.Add(new vw_rptCertificateDataTable(ds.Tables["vw_rptCertificate"]));
                }
                if ((ds.Tables["vw_rptTaxReceipt"] != null)) {
                    base.Tables.Add(new vw_rptTaxReceiptDataTable(ds.Tables["vw_rptTaxReceipt"]));
                }
                if ((ds.Tables["vw_FeesBreakup"] != null)) {
                    base.Tables.Add(new vw_FeesBreakupDataTable(ds.Tables["vw_FeesBreakup"]));
                }
                if ((ds.Tables["vw_ModuleExam"] != null)) {
                    base.Tables.Add(new vw_ModuleExamDataTable(ds.Tables["vw_ModuleExam"]));
                }
                if ((ds.Tables["vw_AdmissionSource"] != null)) {
                    base.Tables.Add(new vw_AdmissionSourceDataTable(ds.Tables["vw_AdmissionSource"]));
                }
                if ((ds.Tables["vw_rptFeesFollowup"] != null)) {
                    base.Tables.Add(new vw_rptFeesFollowupDataTable(ds.Tables["vw_rptFeesFollowup"]));
                }
                if ((ds.Tables["vw_rptHallTicket"] != null)) {
                    base.Tables.Add(new vw_rptHallTicketDataTable(ds.Tables["vw_rptHallTicket"]));
                }
                if ((ds.Tables["vw_feeReceipt"] != null)) {
                    base.Tables.Add(new vw_feeReceiptDataTable(ds.Tables["vw_feeReceipt"]));
                }
                if ((ds.Tables["vw_IdentityCard"] != null)) {
                    base.Tables.Add(new vw_IdentityCardDataTable(ds.Tables["vw_IdentityCard"]));
                }
                if ((ds.Tables["vw_rptInterviewSchedule"] != null)) {
                    base.Tables.Add(new vw_rptInterviewScheduleDataTable(ds.Tables["vw_rptInterviewSchedule"]));
                }
                if ((ds.Tables["vw_rptJobOpening"] != null)) {
                    base.Tables.Add(new vw_rptJobOpeningDataTable(ds.Tables["vw_rptJobOpening"]));
                }
                if ((ds.Tables["vw_feeReceiptSummary"] != null)) {
                    base.Tables.Add(new vw_feeReceiptSummaryDataTable(ds.Tables["vw_feeReceiptSummary"]));
                }
                if ((ds.Tables["vw_rptHardwarePurchase"] != null)) {
                    base.Tables.Add(new vw_rptHardwarePurchaseDataTable(ds.Tables["vw_rptHardwarePurchase"]));
                }
                if ((ds.Tables["vw_rptEnquiryFollowup"] != null)) {
                    base.Tables.Add(new vw_rptEnquiryFollowupDataTable(ds.Tables["vw_rptEnquiryFollowup"]));
                }
                if ((ds.Tables["vw_SaleryDetails"] != null)) {
                    base.Tables.Add(new vw_SaleryDetailsDataTable(ds.Tables["vw_SaleryDetails"]));
                }
                if ((ds.Tables["vw_StudentModules"] != null)) {
                    base.Tables.Add(new vw_StudentModulesDataTable(ds.Tables["vw_StudentModules"]));
                }
                if ((ds.Tables["vw_BatchStatus"] != null)) {
                    base.Tables.Add(new vw_BatchStatusDataTable(ds.Tables["vw_BatchStatus"]));
                }
                if ((ds.Tables["vw_NonBatchSchedule"] != null)) {
                    base.Tables.Add(new vw_NonBatchScheduleDataTable(ds.Tables["vw_NonBatchSchedule"]));
                }
                if ((ds.Tables["vw_InputOutputTaxDetails"] != null)) {
                    base.Tables.Add(new vw_InputOutputTaxDetailsDataTable(ds.Tables["vw_InputOutputTaxDetails"]));
                }
                if ((ds.Tables["vw_rptAccount"] != null)) {
                    base.Tables.Add(new vw_rptAccountDataTable(ds.Tables["vw_rptAccount"]));
                }
                if ((ds.Tables["vw_Sales"] != null)) {
                    base.Tables.Add(new vw_SalesDataTable(ds.Tables["vw_Sales"]));
                }
                if ((ds.Tables["vw_rptInstallment"] != null)) {
                    base.Tables.Add(new vw_rptInstallmentDataTable(ds.Tables["vw_rptInstallment"]));
                }
                if ((ds.Tables["vw_feespending"] != null)) {
                    base.Tables.Add(new vw_feespendingDataTable(ds.Tables["vw_feespending"]));
                }
                if ((ds.Tables["vw_rptReceipt"] != null)) {
                    base.Tables.Add(new vw_rptReceiptDataTable(ds.Tables["vw_rptReceipt"]));
                }
                if ((ds.Tables["vw_Invoice"] != null)) {
                    base.Tables.Add(new vw_InvoiceDataTable(ds.Tables["vw_Invoice"]));
                }
                if ((ds.Tables["vw_OtherIncome"] != null)) {
                    base.Tables.Add(new vw_OtherIncomeDataTable(ds.Tables["vw_OtherIncome"]));
                }
                if ((ds.Tables["vw_rptVoucher"] != null)) {
                    base.Tables.Add(new vw_rptVoucherDataTable(ds.Tables["vw_rptVoucher"]));
                }
                if ((ds.Tables["vw_rptTicketGeneration"] != null)) {
                    base.Tables.Add(new vw_rptTicketGenerationDataTable(ds.Tables["vw_rptTicketGeneration"]));
                }
                if ((ds.Tables["vw_rptEnquity_FormListOfCourses"] != null)) {
                    base.Tables.Add(new vw_rptEnquity_FormListOfCoursesDataTable(ds.Tables["vw_rptEnquity_FormListOfCourses"]));
                }
                if ((ds.Tables["vw_rptEnquiry_Course_BatchAvailable"] != null)) {
                    base.Tables.Add(new vw_rptEnquiry_Course_BatchAvailableDataTable(ds.Tables["vw_rptEnquiry_Course_BatchAvailable"]));
                }
                if ((ds.Tables["vw_rptEnquiry_CourseAvailableBatch"] != null)) {
                    base.Tables.Add(new vw_rptEnquiry_CourseAvailableBatchDataTable(ds.Tables["vw_rptEnquiry_CourseAvailableBatch"]));
                }
                if ((ds.Tables["vw_FeesHistory"] != null)) {
                    base.Tables.Add(new vw_FeesHistoryDataTable(ds.Tables["vw_FeesHistory"]));
                }
                if ((ds.Tables["vw_rptEnquiry_Details"] != null)) {
                    base.Tables.Add(new vw_rptEnquiry_DetailsDataTable(ds.Tables["vw_rptEnquiry_Details"]));
                }
                if ((ds.Tables["vw_rptEnquiry_CourseDetails"] != null)) {
                    base.Tables.Add(new vw_rptEnquiry_CourseDetailsDataTable(ds.Tables["vw_rptEnquiry_CourseDetails"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}

#pragma warning restore 1591
