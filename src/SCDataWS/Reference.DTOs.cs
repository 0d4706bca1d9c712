#pragma warning disable 1591

namespace Velnera.Common.SCDataWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BugInfoCollectDTO {
        
        private System.Guid f_IDField;
        
        private int f_SoftNameField;
        
        private string f_Info_TypeField;
        
        private string f_Info_ContentField;
        
        public System.Guid F_ID {
            get {
                return this.f_IDField;
            }
            set {
                this.f_IDField = value;
            }
        }
        
        public int F_SoftName {
            get {
                return this.f_SoftNameField;
            }
            set {
                this.f_SoftNameField = value;
            }
        }
        
        public string F_Info_Type {
            get {
                return this.f_Info_TypeField;
            }
            set {
                this.f_Info_TypeField = value;
            }
        }
        
        public string F_Info_Content {
            get {
                return this.f_Info_ContentField;
            }
            set {
                this.f_Info_ContentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DepartmentDTO {
        
        private System.Guid f_Department_IDField;
        
        private System.Guid f_Tenant_IDField;
        
        private System.Guid f_ParentIDField;
        
        private string f_NameField;
        
        public System.Guid F_Department_ID {
            get {
                return this.f_Department_IDField;
            }
            set {
                this.f_Department_IDField = value;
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
        
        public System.Guid F_ParentID {
            get {
                return this.f_ParentIDField;
            }
            set {
                this.f_ParentIDField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MessageDTO {
        
        private System.Guid f_Message_IDField;
        
        private System.Guid f_Member_IDField;
        
        private string f_TitleField;
        
        private string f_ContentField;
        
        public System.Guid F_Message_ID {
            get {
                return this.f_Message_IDField;
            }
            set {
                this.f_Message_IDField = value;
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
        
        public string F_Title {
            get {
                return this.f_TitleField;
            }
            set {
                this.f_TitleField = value;
            }
        }
        
        public string F_Content {
            get {
                return this.f_ContentField;
            }
            set {
                this.f_ContentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectTreeDTO {
        
        private System.Guid f_ProjectTree_IDField;
        
        private System.Guid f_Project_IDField;
        
        private System.Guid f_ParentIDField;
        
        private string f_NameField;
        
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
        
        public System.Guid F_ParentID {
            get {
                return this.f_ParentIDField;
            }
            set {
                this.f_ParentIDField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Province {
        
        private string nameField;
        
        private int countField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryInquiryDTO {
        
        private string f_Tenant_IDField;
        
        private string f_Member_IDField;
        
        private string f_TitleField;
        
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
        
        public string F_Title {
            get {
                return this.f_TitleField;
            }
            set {
                this.f_TitleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryJournalsDTO {
        
        private string f_Project_IDField;
        
        private string f_Member_IDField;
        
        public string F_Project_ID {
            get {
                return this.f_Project_IDField;
            }
            set {
                this.f_Project_IDField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryLogsDTO {
        
        private string tenantIDField;
        
        public string TenantID {
            get {
                return this.tenantIDField;
            }
            set {
                this.tenantIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryMessageDTO {
        
        private string f_TitleField;
        
        public string F_Title {
            get {
                return this.f_TitleField;
            }
            set {
                this.f_TitleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RealTimeDataDTO {
        
        private int projectCountField;
        
        private int taskCountField;
        
        private int messageCountField;
        
        public int ProjectCount {
            get {
                return this.projectCountField;
            }
            set {
                this.projectCountField = value;
            }
        }
        
        public int TaskCount {
            get {
                return this.taskCountField;
            }
            set {
                this.taskCountField = value;
            }
        }
        
        public int MessageCount {
            get {
                return this.messageCountField;
            }
            set {
                this.messageCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SysLogDTO {
        
        private int f_IDField;
        
        private System.Guid f_Tenant_IDField;
        
        private int f_TypeField;
        
        private int f_OperationField;
        
        private int f_UserRoleField;
        
        private string f_UserCodeField;
        
        private System.DateTime f_TimeField;
        
        private string f_ProvinceField;
        
        private string f_ContentField;
        
        public int F_ID {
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
        
        public int F_Type {
            get {
                return this.f_TypeField;
            }
            set {
                this.f_TypeField = value;
            }
        }
        
        public int F_Operation {
            get {
                return this.f_OperationField;
            }
            set {
                this.f_OperationField = value;
            }
        }
        
        public int F_UserRole {
            get {
                return this.f_UserRoleField;
            }
            set {
                this.f_UserRoleField = value;
            }
        }
        
        public string F_UserCode {
            get {
                return this.f_UserCodeField;
            }
            set {
                this.f_UserCodeField = value;
            }
        }
        
        public System.DateTime F_Time {
            get {
                return this.f_TimeField;
            }
            set {
                this.f_TimeField = value;
            }
        }
        
        public string F_Province {
            get {
                return this.f_ProvinceField;
            }
            set {
                this.f_ProvinceField = value;
            }
        }
        
        public string F_Content {
            get {
                return this.f_ContentField;
            }
            set {
                this.f_ContentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UserInfoCollectDTO {
        
        private System.Guid f_IDField;
        
        private System.Guid f_Member_IDField;
        
        private string f_Info_ContentField;
        
        public System.Guid F_ID {
            get {
                return this.f_IDField;
            }
            set {
                this.f_IDField = value;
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
        
        public string F_Info_Content {
            get {
                return this.f_Info_ContentField;
            }
            set {
                this.f_Info_ContentField = value;
            }
        }
    }
}

#pragma warning restore 1591
