namespace Velnera.Common.SCAuthWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MemberDTO {
        
        private System.Guid f_Member_IDField;
        
        private System.Guid f_Tenant_IDField;
        
        private string f_Tenant_NameField;
        
        private System.Guid f_Department_IDField;
        
        private string f_Tenant_Login_IDField;
        
        private string f_Login_IDField;
        
        private string f_PasswordField;
        
        private string f_NickNameField;
        
        private string f_MailField;
        
        private int f_StatusField;
        
        private System.DateTime f_Last_Login_TimeField;
        
        private string f_TypeField;
        
        private string f_Mail_NotificationField;
        
        private bool f_No_Self_NotifiedField;
        
        private string f_Last_Modify_IPField;
        
        private string f_MSNField;
        
        private string f_QQField;
        
        private string f_AliField;
        
        private string f_SkypeField;
        
        private string f_SinaField;
        
        private string f_RemarkField;
        
        private string f_Create_User_AccountField;
        
        private System.DateTime f_Create_TimeField;
        
        private string f_Last_Modify_User_AccountField;
        
        private System.DateTime f_Last_Modify_TimeField;
        
        private int f_RoleField;
        
        private byte[] f_PictureField;
        
        private string f_TitleField;
        
        private string f_SaltField;
        
        private string f_MobileField;
        
        private bool f_IsLockedField;
        
        private bool f_IsValidField;
        
        private string f_OnlyUseSoftField;
        
        private string f_Notification_SendTypeField;
        
        private string f_HideSensitiveInformationField;
        
        public System.Guid F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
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
        
        public string F_Tenant_Name {
            get {
                return this.f_Tenant_NameField;
            }
            set {
                this.f_Tenant_NameField = value;
            }
        }
        
        public System.Guid F_Department_ID {
            get {
                return this.f_Department_IDField;
            }
            set {
                this.f_Department_IDField = value;
            }
        }
        
        public string F_Tenant_Login_ID {
            get {
                return this.f_Tenant_Login_IDField;
            }
            set {
                this.f_Tenant_Login_IDField = value;
            }
        }
        
        public string F_Login_ID {
            get {
                return this.f_Login_IDField;
            }
            set {
                this.f_Login_IDField = value;
            }
        }
        
        public string F_Password {
            get {
                return this.f_PasswordField;
            }
            set {
                this.f_PasswordField = value;
            }
        }
        
        public string F_NickName {
            get {
                return this.f_NickNameField;
            }
            set {
                this.f_NickNameField = value;
            }
        }
        
        public string F_Mail {
            get {
                return this.f_MailField;
            }
            set {
                this.f_MailField = value;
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
        
        public System.DateTime F_Last_Login_Time {
            get {
                return this.f_Last_Login_TimeField;
            }
            set {
                this.f_Last_Login_TimeField = value;
            }
        }
        
        public string F_Type {
            get {
                return this.f_TypeField;
            }
            set {
                this.f_TypeField = value;
            }
        }
        
        public string F_Mail_Notification {
            get {
                return this.f_Mail_NotificationField;
            }
            set {
                this.f_Mail_NotificationField = value;
            }
        }
        
        public bool F_No_Self_Notified {
            get {
                return this.f_No_Self_NotifiedField;
            }
            set {
                this.f_No_Self_NotifiedField = value;
            }
        }
        
        public string F_Last_Modify_IP {
            get {
                return this.f_Last_Modify_IPField;
            }
            set {
                this.f_Last_Modify_IPField = value;
            }
        }
        
        public string F_MSN {
            get {
                return this.f_MSNField;
            }
            set {
                this.f_MSNField = value;
            }
        }
        
        public string F_QQ {
            get {
                return this.f_QQField;
            }
            set {
                this.f_QQField = value;
            }
        }
        
        public string F_Ali {
            get {
                return this.f_AliField;
            }
            set {
                this.f_AliField = value;
            }
        }
        
        public string F_Skype {
            get {
                return this.f_SkypeField;
            }
            set {
                this.f_SkypeField = value;
            }
        }
        
        public string F_Sina {
            get {
                return this.f_SinaField;
            }
            set {
                this.f_SinaField = value;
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
        
        public int F_Role {
            get {
                return this.f_RoleField;
            }
            set {
                this.f_RoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] F_Picture {
            get {
                return this.f_PictureField;
            }
            set {
                this.f_PictureField = value;
            }
        }
        
        public string F_Title {
            get {
                return this.f_TitleField;
            }
            set {
                this.f_TitleField = value;
            }
        }
        
        public string F_Salt {
            get {
                return this.f_SaltField;
            }
            set {
                this.f_SaltField = value;
            }
        }
        
        public string F_Mobile {
            get {
                return this.f_MobileField;
            }
            set {
                this.f_MobileField = value;
            }
        }
        
        public bool F_IsLocked {
            get {
                return this.f_IsLockedField;
            }
            set {
                this.f_IsLockedField = value;
            }
        }
        
        public bool F_IsValid {
            get {
                return this.f_IsValidField;
            }
            set {
                this.f_IsValidField = value;
            }
        }
        
        public string F_OnlyUseSoft {
            get {
                return this.f_OnlyUseSoftField;
            }
            set {
                this.f_OnlyUseSoftField = value;
            }
        }
        
        public string F_Notification_SendType {
            get {
                return this.f_Notification_SendTypeField;
            }
            set {
                this.f_Notification_SendTypeField = value;
            }
        }
        
        public string F_HideSensitiveInformation {
            get {
                return this.f_HideSensitiveInformationField;
            }
            set {
                this.f_HideSensitiveInformationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EncryptDogDTO {
        
        private System.Guid f_IDField;
        
        private System.Guid f_License_IDField;
        
        private System.Guid f_Tenant_IDField;
        
        private string f_DogIDField;
        
        private string f_DogTypeField;
        
        private int f_Dog_NodesField;
        
        private string f_Software_NameVersionField;
        
        private string f_CreatePersonField;
        
        private System.DateTime f_CreateTimeField;
        
        private string f_RemarkField;
        
        public System.Guid F_ID {
            get {
                return this.f_IDField;
            }
            set {
                this.f_IDField = value;
            }
        }
        
        public System.Guid F_License_ID {
            get {
                return this.f_License_IDField;
            }
            set {
                this.f_License_IDField = value;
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
        
        public string F_DogID {
            get {
                return this.f_DogIDField;
            }
            set {
                this.f_DogIDField = value;
            }
        }
        
        public string F_DogType {
            get {
                return this.f_DogTypeField;
            }
            set {
                this.f_DogTypeField = value;
            }
        }
        
        public int F_Dog_Nodes {
            get {
                return this.f_Dog_NodesField;
            }
            set {
                this.f_Dog_NodesField = value;
            }
        }
        
        public string F_Software_NameVersion {
            get {
                return this.f_Software_NameVersionField;
            }
            set {
                this.f_Software_NameVersionField = value;
            }
        }
        
        public string F_CreatePerson {
            get {
                return this.f_CreatePersonField;
            }
            set {
                this.f_CreatePersonField = value;
            }
        }
        
        public System.DateTime F_CreateTime {
            get {
                return this.f_CreateTimeField;
            }
            set {
                this.f_CreateTimeField = value;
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
    public class SoftwareLicensingDTO {
        
        private System.Guid f_License_IDField;
        
        private System.Guid f_Tenant_IDField;
        
        private string f_SO_NoField;
        
        private System.DateTime f_SO_TimeField;
        
        private string f_SO_ContentsField;
        
        private string f_Software_NameVersionField;
        
        private int f_ReleaseTypeField;
        
        private string f_SalerField;
        
        private int f_MaxLgoinNumberField;
        
        private System.Nullable<System.DateTime> f_Expiry_DateField;
        
        private string f_CreatePersonField;
        
        private System.DateTime f_CreateTimeField;
        
        private string f_RemarkField;
        
        public System.Guid F_License_ID {
            get {
                return this.f_License_IDField;
            }
            set {
                this.f_License_IDField = value;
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
        
        public string F_SO_No {
            get {
                return this.f_SO_NoField;
            }
            set {
                this.f_SO_NoField = value;
            }
        }
        
        public System.DateTime F_SO_Time {
            get {
                return this.f_SO_TimeField;
            }
            set {
                this.f_SO_TimeField = value;
            }
        }
        
        public string F_SO_Contents {
            get {
                return this.f_SO_ContentsField;
            }
            set {
                this.f_SO_ContentsField = value;
            }
        }
        
        public string F_Software_NameVersion {
            get {
                return this.f_Software_NameVersionField;
            }
            set {
                this.f_Software_NameVersionField = value;
            }
        }
        
        public int F_ReleaseType {
            get {
                return this.f_ReleaseTypeField;
            }
            set {
                this.f_ReleaseTypeField = value;
            }
        }
        
        public string F_Saler {
            get {
                return this.f_SalerField;
            }
            set {
                this.f_SalerField = value;
            }
        }
        
        public int F_MaxLgoinNumber {
            get {
                return this.f_MaxLgoinNumberField;
            }
            set {
                this.f_MaxLgoinNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> F_Expiry_Date {
            get {
                return this.f_Expiry_DateField;
            }
            set {
                this.f_Expiry_DateField = value;
            }
        }
        
        public string F_CreatePerson {
            get {
                return this.f_CreatePersonField;
            }
            set {
                this.f_CreatePersonField = value;
            }
        }
        
        public System.DateTime F_CreateTime {
            get {
                return this.f_CreateTimeField;
            }
            set {
                this.f_CreateTimeField = value;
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
    public class QuerySoftwareLicensingDTO {
        
        private string orderNameField;
        
        private bool sortTypeField;
        
        private string nameField;
        
        private System.Nullable<System.DateTime> startTimeField;
        
        private System.Nullable<System.DateTime> endTimeField;
        
        private string loginIdField;
        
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
        
        public string LoginId {
            get {
                return this.loginIdField;
            }
            set {
                this.loginIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class QueryTenantDTO {
        
        private string orderNameField;
        
        private bool sortTypeField;
        
        private string nameField;
        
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
    public class QueryMemberDTO {
        
        private string orderNameField;
        
        private bool sortTypeField;
        
        private string loginIdField;
        
        private string nickNameField;
        
        private string mobileField;
        
        private string mailField;
        
        private string tenantIdField;
        
        private string departmentIdField;
        
        private bool containSubField;
        
        private int roleField;
        
        private bool isLockedField;
        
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
        
        public string LoginId {
            get {
                return this.loginIdField;
            }
            set {
                this.loginIdField = value;
            }
        }
        
        public string NickName {
            get {
                return this.nickNameField;
            }
            set {
                this.nickNameField = value;
            }
        }
        
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        public string Mail {
            get {
                return this.mailField;
            }
            set {
                this.mailField = value;
            }
        }
        
        public string TenantId {
            get {
                return this.tenantIdField;
            }
            set {
                this.tenantIdField = value;
            }
        }
        
        public string DepartmentId {
            get {
                return this.departmentIdField;
            }
            set {
                this.departmentIdField = value;
            }
        }
        
        public bool ContainSub {
            get {
                return this.containSubField;
            }
            set {
                this.containSubField = value;
            }
        }
        
        public int Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        public bool IsLocked {
            get {
                return this.isLockedField;
            }
            set {
                this.isLockedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TenantDTO {
        
        private System.Guid f_Tenant_IDField;
        
        private string f_NameField;
        
        private string f_Name_PinYinField;
        
        private string f_OriginField;
        
        private bool f_IsForeignField;
        
        private string f_LogoField;
        
        private string f_EmailField;
        
        private string f_URLField;
        
        private string f_AddressField;
        
        private string f_ZipCodeField;
        
        private string f_ContactField;
        
        private string f_TelField;
        
        private string f_FaxField;
        
        private string f_TaxAccountField;
        
        private string f_BankAccountField;
        
        private int f_OrderIDField;
        
        private string f_ShortNameField;
        
        private string f_EnglishShortNameField;
        
        private string f_BrandField;
        
        private string f_Create_User_AccountField;
        
        private System.DateTime f_Create_TimeField;
        
        private string f_Last_Modify_User_AccountField;
        
        private System.DateTime f_Last_Modify_TimeField;
        
        private int f_StatusField;
        
        private string f_Login_IDField;
        
        private string f_RegisterIPField;
        
        private int f_MaxLgoinNumberField;
        
        private System.Nullable<System.DateTime> f_Expiry_DateField;
        
        private string f_RemarkField;
        
        private int f_UserTypeField;
        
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
        
        public string F_Name_PinYin {
            get {
                return this.f_Name_PinYinField;
            }
            set {
                this.f_Name_PinYinField = value;
            }
        }
        
        public string F_Origin {
            get {
                return this.f_OriginField;
            }
            set {
                this.f_OriginField = value;
            }
        }
        
        public bool F_IsForeign {
            get {
                return this.f_IsForeignField;
            }
            set {
                this.f_IsForeignField = value;
            }
        }
        
        public string F_Logo {
            get {
                return this.f_LogoField;
            }
            set {
                this.f_LogoField = value;
            }
        }
        
        public string F_Email {
            get {
                return this.f_EmailField;
            }
            set {
                this.f_EmailField = value;
            }
        }
        
        public string F_URL {
            get {
                return this.f_URLField;
            }
            set {
                this.f_URLField = value;
            }
        }
        
        public string F_Address {
            get {
                return this.f_AddressField;
            }
            set {
                this.f_AddressField = value;
            }
        }
        
        public string F_ZipCode {
            get {
                return this.f_ZipCodeField;
            }
            set {
                this.f_ZipCodeField = value;
            }
        }
        
        public string F_Contact {
            get {
                return this.f_ContactField;
            }
            set {
                this.f_ContactField = value;
            }
        }
        
        public string F_Tel {
            get {
                return this.f_TelField;
            }
            set {
                this.f_TelField = value;
            }
        }
        
        public string F_Fax {
            get {
                return this.f_FaxField;
            }
            set {
                this.f_FaxField = value;
            }
        }
        
        public string F_TaxAccount {
            get {
                return this.f_TaxAccountField;
            }
            set {
                this.f_TaxAccountField = value;
            }
        }
        
        public string F_BankAccount {
            get {
                return this.f_BankAccountField;
            }
            set {
                this.f_BankAccountField = value;
            }
        }
        
        public int F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
        
        public string F_ShortName {
            get {
                return this.f_ShortNameField;
            }
            set {
                this.f_ShortNameField = value;
            }
        }
        
        public string F_EnglishShortName {
            get {
                return this.f_EnglishShortNameField;
            }
            set {
                this.f_EnglishShortNameField = value;
            }
        }
        
        public string F_Brand {
            get {
                return this.f_BrandField;
            }
            set {
                this.f_BrandField = value;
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
        
        public int F_Status {
            get {
                return this.f_StatusField;
            }
            set {
                this.f_StatusField = value;
            }
        }
        
        public string F_Login_ID {
            get {
                return this.f_Login_IDField;
            }
            set {
                this.f_Login_IDField = value;
            }
        }
        
        public string F_RegisterIP {
            get {
                return this.f_RegisterIPField;
            }
            set {
                this.f_RegisterIPField = value;
            }
        }
        
        public int F_MaxLgoinNumber {
            get {
                return this.f_MaxLgoinNumberField;
            }
            set {
                this.f_MaxLgoinNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> F_Expiry_Date {
            get {
                return this.f_Expiry_DateField;
            }
            set {
                this.f_Expiry_DateField = value;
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
        
        public int F_UserType {
            get {
                return this.f_UserTypeField;
            }
            set {
                this.f_UserTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetMemberInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetMemberInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MemberDTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MemberDTO)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateMemberPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal UpdateMemberPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateMemberFPictureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal UpdateMemberFPictureCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckUserSamePhoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CheckUserSamePhoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckUserSameEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CheckUserSameEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckUserSameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CheckUserSameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckMemberSameMobileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CheckMemberSameMobileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
