#pragma warning disable 1591

namespace Velnera.Common.SCDataWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertProjectMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertProjectMember(string ticket, ProjectMemberDTO[] dtos) {
            object[] results = this.Invoke("InsertProjectMember", new object[] {
                        ticket,
                        dtos});
            return ((int)(results[0]));
        }
        
        public void InsertProjectMemberAsync(string ticket, ProjectMemberDTO[] dtos) {
            this.InsertProjectMemberAsync(ticket, dtos, null);
        }
        
        public void InsertProjectMemberAsync(string ticket, ProjectMemberDTO[] dtos, object userState) {
            if ((this.InsertProjectMemberOperationCompleted == null)) {
                this.InsertProjectMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertProjectMemberOperationCompleted);
            }
            this.InvokeAsync("InsertProjectMember", new object[] {
                        ticket,
                        dtos}, this.InsertProjectMemberOperationCompleted, userState);
        }
        
        private void OnInsertProjectMemberOperationCompleted(object arg) {
            if ((this.InsertProjectMemberCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertProjectMemberCompletedEvent(this, new InsertProjectMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertProjectMember2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertProjectMember2(string ticket, ProjectMemberDTO[] dtos) {
            object[] results = this.Invoke("InsertProjectMember2", new object[] {
                        ticket,
                        dtos});
            return ((int)(results[0]));
        }
        
        public void InsertProjectMember2Async(string ticket, ProjectMemberDTO[] dtos) {
            this.InsertProjectMember2Async(ticket, dtos, null);
        }
        
        public void InsertProjectMember2Async(string ticket, ProjectMemberDTO[] dtos, object userState) {
            if ((this.InsertProjectMember2OperationCompleted == null)) {
                this.InsertProjectMember2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertProjectMember2OperationCompleted);
            }
            this.InvokeAsync("InsertProjectMember2", new object[] {
                        ticket,
                        dtos}, this.InsertProjectMember2OperationCompleted, userState);
        }
        
        private void OnInsertProjectMember2OperationCompleted(object arg) {
            if ((this.InsertProjectMember2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertProjectMember2CompletedEvent(this, new InsertProjectMember2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteProjectMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteProjectMember(string ticket, string F_Project_ID, string[] F_Member_IDs) {
            object[] results = this.Invoke("DeleteProjectMember", new object[] {
                        ticket,
                        F_Project_ID,
                        F_Member_IDs});
            return ((int)(results[0]));
        }
        
        public void DeleteProjectMemberAsync(string ticket, string F_Project_ID, string[] F_Member_IDs) {
            this.DeleteProjectMemberAsync(ticket, F_Project_ID, F_Member_IDs, null);
        }
        
        public void DeleteProjectMemberAsync(string ticket, string F_Project_ID, string[] F_Member_IDs, object userState) {
            if ((this.DeleteProjectMemberOperationCompleted == null)) {
                this.DeleteProjectMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProjectMemberOperationCompleted);
            }
            this.InvokeAsync("DeleteProjectMember", new object[] {
                        ticket,
                        F_Project_ID,
                        F_Member_IDs}, this.DeleteProjectMemberOperationCompleted, userState);
        }
        
        private void OnDeleteProjectMemberOperationCompleted(object arg) {
            if ((this.DeleteProjectMemberCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteProjectMemberCompletedEvent(this, new DeleteProjectMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertPurchasePlanDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPurchasePlanDataSet(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("InsertPurchasePlanDataSet", new object[] {
                        ticket,
                        bytes});
            return ((int)(results[0]));
        }
        
        public void InsertPurchasePlanDataSetAsync(string ticket, byte[] bytes) {
            this.InsertPurchasePlanDataSetAsync(ticket, bytes, null);
        }
        
        public void InsertPurchasePlanDataSetAsync(string ticket, byte[] bytes, object userState) {
            if ((this.InsertPurchasePlanDataSetOperationCompleted == null)) {
                this.InsertPurchasePlanDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertPurchasePlanDataSetOperationCompleted);
            }
            this.InvokeAsync("InsertPurchasePlanDataSet", new object[] {
                        ticket,
                        bytes}, this.InsertPurchasePlanDataSetOperationCompleted, userState);
        }
        
        private void OnInsertPurchasePlanDataSetOperationCompleted(object arg) {
            if ((this.InsertPurchasePlanDataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertPurchasePlanDataSetCompletedEvent(this, new InsertPurchasePlanDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectMemberDTO {
        
        private System.Guid f_IDField;
        
        private System.Guid f_Project_IDField;
        
        private System.Guid f_Member_IDField;
        
        private System.DateTime f_Created_onField;
        
        private int f_Mail_NotificationField;
        
        private bool f_IsAdminField;
        
        public System.Guid F_ID {
            get {
                return this.f_IDField;
            }
            set {
                this.f_IDField = value;
            }
        }
        
        public System.Guid F_Project_ID {
            get {
                return this.f_Project_IDField;
            }
            set {
                this.f_Project_IDField = value;
            }
        }
        
        public System.Guid F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
        
        public System.DateTime F_Created_on {
            get {
                return this.f_Created_onField;
            }
            set {
                this.f_Created_onField = value;
            }
        }
        
        public int F_Mail_Notification {
            get {
                return this.f_Mail_NotificationField;
            }
            set {
                this.f_Mail_NotificationField = value;
            }
        }
        
        public bool F_IsAdmin {
            get {
                return this.f_IsAdminField;
            }
            set {
                this.f_IsAdminField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryPurchasePlanDTO {
        
        private string orderNameField;
        
        private bool sortTypeField;
        
        private string nameField;
        
        private string f_Tenant_IDField;
        
        private string f_Member_IDField;
        
        private System.Nullable<int> f_StatusField;
        
        private System.Nullable<int> f_CommisGroupField;
        
        private System.Nullable<System.DateTime> startTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        public string OrderName {
            get {
                return this.orderNameField;
            }
            set {
                this.orderNameField = value;
            }
        }
        
        public bool SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string F_Tenant_ID {
            get {
                return this.f_Tenant_IDField;
            }
            set {
                this.f_Tenant_IDField = value;
            }
        }
        
        public string F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> F_Status {
            get {
                return this.f_StatusField;
            }
            set {
                this.f_StatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> F_CommisGroup {
            get {
                return this.f_CommisGroupField;
            }
            set {
                this.f_CommisGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectsDTO {
        
        private System.Guid f_Project_IDField;
        
        private System.Guid f_Tenant_IDField;
        
        private string f_NameField;
        
        private string f_DescriptionField;
        
        private string f_HomepageField;
        
        private int f_Is_PublicField;
        
        private int f_RestrictionField;
        
        private string f_IdentifierField;
        
        private string f_Identifier4WinnerField;
        
        private int f_StatusField;
        
        private string f_Create_User_AccountField;
        
        private System.DateTime f_Create_TimeField;
        
        private string f_Last_Modify_User_AccountField;
        
        private System.DateTime f_Last_Modify_TimeField;
        
        private int f_PriorityField;
        
        private string f_QuotationNumberField;
        
        private System.DateTime f_QuotationTimeField;
        
        private string f_Custom_NameField;
        
        private string f_Custom_ContactField;
        
        private string f_Custom_SellAreaField;
        
        private string f_Custom_FaxField;
        
        private string f_Custom_AddressField;
        
        private string f_Custom_ZipCodeField;
        
        private string f_Custom_URLField;
        
        private string f_Custom_EmailField;
        
        private string f_Factory_BidderField;
        
        private string f_Quotation_AuditorField;
        
        private string f_Factory_ContactField;
        
        private string f_Factory_TelField;
        
        private string f_SupervisorField;
        
        private string f_Project_TypeField;
        
        private string f_Other_XMLField;
        
        private double f_PriceField;
        
        private double f_Price2Field;
        
        private double f_Price4CostField;
        
        private int f_Submit_FromField;
        
        public System.Guid F_Project_ID {
            get {
                return this.f_Project_IDField;
            }
            set {
                this.f_Project_IDField = value;
            }
        }
        
        public System.Guid F_Tenant_ID {
            get {
                return this.f_Tenant_IDField;
            }
            set {
                this.f_Tenant_IDField = value;
            }
        }
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        public string F_Description {
            get {
                return this.f_DescriptionField;
            }
            set {
                this.f_DescriptionField = value;
            }
        }
        
        public string F_Homepage {
            get {
                return this.f_HomepageField;
            }
            set {
                this.f_HomepageField = value;
            }
        }
        
        public int F_Is_Public {
            get {
                return this.f_Is_PublicField;
            }
            set {
                this.f_Is_PublicField = value;
            }
        }
        
        public int F_Restriction {
            get {
                return this.f_RestrictionField;
            }
            set {
                this.f_RestrictionField = value;
            }
        }
        
        public string F_Identifier {
            get {
                return this.f_IdentifierField;
            }
            set {
                this.f_IdentifierField = value;
            }
        }
        
        public string F_Identifier4Winner {
            get {
                return this.f_Identifier4WinnerField;
            }
            set {
                this.f_Identifier4WinnerField = value;
            }
        }
        
        public int F_Status {
            get {
                return this.f_StatusField;
            }
            set {
                this.f_StatusField = value;
            }
        }
        
        public string F_Create_User_Account {
            get {
                return this.f_Create_User_AccountField;
            }
            set {
                this.f_Create_User_AccountField = value;
            }
        }
        
        public System.DateTime F_Create_Time {
            get {
                return this.f_Create_TimeField;
            }
            set {
                this.f_Create_TimeField = value;
            }
        }
        
        public string F_Last_Modify_User_Account {
            get {
                return this.f_Last_Modify_User_AccountField;
            }
            set {
                this.f_Last_Modify_User_AccountField = value;
            }
        }
        
        public System.DateTime F_Last_Modify_Time {
            get {
                return this.f_Last_Modify_TimeField;
            }
            set {
                this.f_Last_Modify_TimeField = value;
            }
        }
        
        public int F_Priority {
            get {
                return this.f_PriorityField;
            }
            set {
                this.f_PriorityField = value;
            }
        }
        
        public string F_QuotationNumber {
            get {
                return this.f_QuotationNumberField;
            }
            set {
                this.f_QuotationNumberField = value;
            }
        }
        
        public System.DateTime F_QuotationTime {
            get {
                return this.f_QuotationTimeField;
            }
            set {
                this.f_QuotationTimeField = value;
            }
        }
        
        public string F_Custom_Name {
            get {
                return this.f_Custom_NameField;
            }
            set {
                this.f_Custom_NameField = value;
            }
        }
        
        public string F_Custom_Contact {
            get {
                return this.f_Custom_ContactField;
            }
            set {
                this.f_Custom_ContactField = value;
            }
        }
        
        public string F_Custom_SellArea {
            get {
                return this.f_Custom_SellAreaField;
            }
            set {
                this.f_Custom_SellAreaField = value;
            }
        }
        
        public string F_Custom_Fax {
            get {
                return this.f_Custom_FaxField;
            }
            set {
                this.f_Custom_FaxField = value;
            }
        }
        
        public string F_Custom_Address {
            get {
                return this.f_Custom_AddressField;
            }
            set {
                this.f_Custom_AddressField = value;
            }
        }
        
        public string F_Custom_ZipCode {
            get {
                return this.f_Custom_ZipCodeField;
            }
            set {
                this.f_Custom_ZipCodeField = value;
            }
        }
        
        public string F_Custom_URL {
            get {
                return this.f_Custom_URLField;
            }
            set {
                this.f_Custom_URLField = value;
            }
        }
        
        public string F_Custom_Email {
            get {
                return this.f_Custom_EmailField;
            }
            set {
                this.f_Custom_EmailField = value;
            }
        }
        
        public string F_Factory_Bidder {
            get {
                return this.f_Factory_BidderField;
            }
            set {
                this.f_Factory_BidderField = value;
            }
        }
        
        public string F_Quotation_Auditor {
            get {
                return this.f_Quotation_AuditorField;
            }
            set {
                this.f_Quotation_AuditorField = value;
            }
        }
        
        public string F_Factory_Contact {
            get {
                return this.f_Factory_ContactField;
            }
            set {
                this.f_Factory_ContactField = value;
            }
        }
        
        public string F_Factory_Tel {
            get {
                return this.f_Factory_TelField;
            }
            set {
                this.f_Factory_TelField = value;
            }
        }
        
        public string F_Supervisor {
            get {
                return this.f_SupervisorField;
            }
            set {
                this.f_SupervisorField = value;
            }
        }
        
        public string F_Project_Type {
            get {
                return this.f_Project_TypeField;
            }
            set {
                this.f_Project_TypeField = value;
            }
        }
        
        public string F_Other_XML {
            get {
                return this.f_Other_XMLField;
            }
            set {
                this.f_Other_XMLField = value;
            }
        }
        
        public double F_Price {
            get {
                return this.f_PriceField;
            }
            set {
                this.f_PriceField = value;
            }
        }
        
        public double F_Price2 {
            get {
                return this.f_Price2Field;
            }
            set {
                this.f_Price2Field = value;
            }
        }
        
        public double F_Price4Cost {
            get {
                return this.f_Price4CostField;
            }
            set {
                this.f_Price4CostField = value;
            }
        }
        
        public int F_Submit_From {
            get {
                return this.f_Submit_FromField;
            }
            set {
                this.f_Submit_FromField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryProjectsDTO {
        
        private string orderNameField;
        
        private bool sortTypeField;
        
        private string nameField;
        
        private string supervisorField;
        
        private string f_Tenant_IDField;
        
        private System.Nullable<int> f_StatusField;
        
        private string f_TrackStatusField;
        
        private System.Nullable<System.DateTime> startTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        private string f_Member_IDField;
        
        private int f_RoleField;
        
        private string safetyFactorValueField;
        
        private string f_Create_User_AccountField;
        
        public string OrderName {
            get {
                return this.orderNameField;
            }
            set {
                this.orderNameField = value;
            }
        }
        
        public bool SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Supervisor {
            get {
                return this.supervisorField;
            }
            set {
                this.supervisorField = value;
            }
        }
        
        public string F_Tenant_ID {
            get {
                return this.f_Tenant_IDField;
            }
            set {
                this.f_Tenant_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> F_Status {
            get {
                return this.f_StatusField;
            }
            set {
                this.f_StatusField = value;
            }
        }
        
        public string F_TrackStatus {
            get {
                return this.f_TrackStatusField;
            }
            set {
                this.f_TrackStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        public string F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
        
        public int F_Role {
            get {
                return this.f_RoleField;
            }
            set {
                this.f_RoleField = value;
            }
        }
        
        public string SafetyFactorValue {
            get {
                return this.safetyFactorValueField;
            }
            set {
                this.safetyFactorValueField = value;
            }
        }
        
        public string F_Create_User_Account {
            get {
                return this.f_Create_User_AccountField;
            }
            set {
                this.f_Create_User_AccountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryTaskDTO {
        
        private string queryStrField;
        
        private string f_Tenant_IDField;
        
        private string orderNameField;
        
        private bool sortTypeField;
        
        private System.Nullable<System.DateTime> startTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        private string f_Member_IDField;
        
        private int f_RoleField;
        
        private string memberIDField;
        
        private string assignerField;
        
        private string f_Create_User_AccountField;
        
        public string QueryStr {
            get {
                return this.queryStrField;
            }
            set {
                this.queryStrField = value;
            }
        }
        
        public string F_Tenant_ID {
            get {
                return this.f_Tenant_IDField;
            }
            set {
                this.f_Tenant_IDField = value;
            }
        }
        
        public string OrderName {
            get {
                return this.orderNameField;
            }
            set {
                this.orderNameField = value;
            }
        }
        
        public bool SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        public string F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
        
        public int F_Role {
            get {
                return this.f_RoleField;
            }
            set {
                this.f_RoleField = value;
            }
        }
        
        public string MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        public string Assigner {
            get {
                return this.assignerField;
            }
            set {
                this.assignerField = value;
            }
        }
        
        public string F_Create_User_Account {
            get {
                return this.f_Create_User_AccountField;
            }
            set {
                this.f_Create_User_AccountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectTreeAssignDTO {
        
        private System.Guid f_Project_Tree_Assign_IDField;
        
        private System.Guid f_ProjectTree_IDField;
        
        private System.Guid f_Project_IDField;
        
        private System.Guid f_AssignField;
        
        private System.DateTime f_Assign_TimeField;
        
        private string f_ExecutorField;
        
        private string f_Execute_GroupField;
        
        private System.DateTime f_Plan_Finish_TimeField;
        
        private string f_Execute_DescField;
        
        private string f_RemarkField;
        
        public System.Guid F_Project_Tree_Assign_ID {
            get {
                return this.f_Project_Tree_Assign_IDField;
            }
            set {
                this.f_Project_Tree_Assign_IDField = value;
            }
        }
        
        public System.Guid F_ProjectTree_ID {
            get {
                return this.f_ProjectTree_IDField;
            }
            set {
                this.f_ProjectTree_IDField = value;
            }
        }
        
        public System.Guid F_Project_ID {
            get {
                return this.f_Project_IDField;
            }
            set {
                this.f_Project_IDField = value;
            }
        }
        
        public System.Guid F_Assign {
            get {
                return this.f_AssignField;
            }
            set {
                this.f_AssignField = value;
            }
        }
        
        public System.DateTime F_Assign_Time {
            get {
                return this.f_Assign_TimeField;
            }
            set {
                this.f_Assign_TimeField = value;
            }
        }
        
        public string F_Executor {
            get {
                return this.f_ExecutorField;
            }
            set {
                this.f_ExecutorField = value;
            }
        }
        
        public string F_Execute_Group {
            get {
                return this.f_Execute_GroupField;
            }
            set {
                this.f_Execute_GroupField = value;
            }
        }
        
        public System.DateTime F_Plan_Finish_Time {
            get {
                return this.f_Plan_Finish_TimeField;
            }
            set {
                this.f_Plan_Finish_TimeField = value;
            }
        }
        
        public string F_Execute_Desc {
            get {
                return this.f_Execute_DescField;
            }
            set {
                this.f_Execute_DescField = value;
            }
        }
        
        public string F_Remark {
            get {
                return this.f_RemarkField;
            }
            set {
                this.f_RemarkField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TrackDTO {
        
        private System.Guid f_IDField;
        
        private System.Guid f_Tenant_IDField;
        
        private System.Guid f_Member_IDField;
        
        private string f_Track_ObjField;
        
        private System.Guid f_Track_Obj_IDField;
        
        private int f_StatusField;
        
        public System.Guid F_ID {
            get {
                return this.f_IDField;
            }
            set {
                this.f_IDField = value;
            }
        }
        
        public System.Guid F_Tenant_ID {
            get {
                return this.f_Tenant_IDField;
            }
            set {
                this.f_Tenant_IDField = value;
            }
        }
        
        public System.Guid F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
        
        public string F_Track_Obj {
            get {
                return this.f_Track_ObjField;
            }
            set {
                this.f_Track_ObjField = value;
            }
        }
        
        public System.Guid F_Track_Obj_ID {
            get {
                return this.f_Track_Obj_IDField;
            }
            set {
                this.f_Track_Obj_IDField = value;
            }
        }
        
        public int F_Status {
            get {
                return this.f_StatusField;
            }
            set {
                this.f_StatusField = value;
            }
        }
    }
}

#pragma warning restore 1591
