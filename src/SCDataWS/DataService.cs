namespace Velnera.Common.SCDataWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataServiceSoap", Namespace="http://tempuri.org/")]
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback GetPurchasePlanListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchasePlanListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchasePlanF_BOM_XMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePurchasePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertInquiryDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertInquiryDataSetAndJournalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertOrderJournalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOneInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInquirySubmitListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInquiryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInquiryListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInquiryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertJournalsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsDateList4PageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsDateListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsCreatorList4PageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsCreatorListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsDetailsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsDetailsList4ProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMsgReadStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignMsgReadedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CollectMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOneMsgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOneMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiveUserHasMsgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonthFromSysLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDayFromSysLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHourFromSysLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetYearProvinceFromSysLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMonthProvinceFromSysLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDayProvinceFromSysLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectsList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectsList4JsonByqueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOneProject4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomOneAllVersion4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsDetailsList4Project4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJournalsDetailsListByProjectID4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageList4JsonByQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOneMsg4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertMessage4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsList4JsonByQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertUserInfoCollectOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertUserInfoCollect4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertBugInfoCollectOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertBugInfoCollect4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyRealTimeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberListAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberListAll4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTenantUsers4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTreeInfo4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentPersonListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentPersonListIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberLockList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberList2_XmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberRoleList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMemberDepartmentRoleList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentList4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentList_XmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDepartment4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDepartment4JsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeSubListOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertProjectTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectTreePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProjectTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveProjectTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeAssignListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectTreeAssignExecutorOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectTreeAssignExecutorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectTreeAssignPlanFinishTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectTreeAssignRemarkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectsListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOneProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeProjectsStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertProjectsTrackOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProjectsTrackOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOrRestoreProjectsRecycleBinOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskAssignerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomOneAllVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomByF_Project_Tree_BOMs_IDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomCurrentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectPurchasePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomListLatestVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomListAllVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomListLastVersionBySourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomListCurrentBySourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeLatestVersionSubmitFromOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeBomListAllVersionWithoutXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeVersionCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectTreeListMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetProjectTreeVersionCurrentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetProjectTreeVersionSubCurrentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetProjectTreeVersionApprovedOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertBomsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertBomsDataSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportBomsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportBoms2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectMemberListOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertProjectMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertProjectMember2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProjectMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPurchasePlanDataSetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public DataService() {
            this.Url = Velnera.Common.Properties.Settings.Default.DataLayer_DataWS_DataService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetPurchasePlanListCompletedEventHandler GetPurchasePlanListCompleted;
        
        /// <remarks/>
        public event GetPurchasePlanListCountCompletedEventHandler GetPurchasePlanListCountCompleted;
        
        /// <remarks/>
        public event GetPurchasePlanF_BOM_XMLCompletedEventHandler GetPurchasePlanF_BOM_XMLCompleted;
        
        /// <remarks/>
        public event DeletePurchasePlanCompletedEventHandler DeletePurchasePlanCompleted;
        
        /// <remarks/>
        public event InsertInquiryDataSetCompletedEventHandler InsertInquiryDataSetCompleted;
        
        /// <remarks/>
        public event InsertInquiryDataSetAndJournalsCompletedEventHandler InsertInquiryDataSetAndJournalsCompleted;
        
        /// <remarks/>
        public event InsertOrderJournalsCompletedEventHandler InsertOrderJournalsCompleted;
        
        /// <remarks/>
        public event GetOneInquiryCompletedEventHandler GetOneInquiryCompleted;
    }
}
