/*
 * Wraps each operation of one SOAP web service as a typed, synchronous method on a
 * SoapHttpClientProtocol subclass. Every method follows the same path. The attribute fixes the
 * SOAPAction header, the request and response wrapper namespaces, and document/literal wrapped
 * encoding. Invoke receives the operation name and an object array holding the arguments in
 * declaration order; the framework serializes that array into the request body, posts it, parses
 * the reply and returns an object array whose first element the method casts to its declared type.
 * No method keeps state between calls, so the only shared state is the inherited connection
 * settings such as Url and Timeout, and returned byte arrays and strings reach callers untouched.
 */
namespace Velnera.Common.SCDataWS {
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped means the request body is a single element named after the
        /// operation, in the shared namespace, with one child element per parameter. The C#
        /// parameter names therefore become the XML element names the server reads, so renaming
        /// ticket or F_Member_ID changes the wire contract even though the code still compiles.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMyRealTimeData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetMyRealTimeData(string ticket, string F_Member_ID) {
            // Invoke looks the method up by this string to read its attributes, so the string must
            // match the C# method name exactly. The array order must follow the parameter list,
            // because serialization pairs each value with a parameter by position rather than by
            // name.
            object[] results = this.Invoke("GetMyRealTimeData", new object[] {
                        ticket,
                        F_Member_ID});
            // results[0] holds the deserialized return value. A fault reported by the server
            // surfaces as a SoapException thrown from Invoke rather than as a value here, and a
            // reply of another type would throw InvalidCastException at this cast.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The DataTable is written through its own XML serialization, which embeds the table
        /// schema together with the rows. A table whose TableName is empty cannot be serialized
        /// that way, so the call throws while the request is being built instead of reaching the
        /// server.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateSettings", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateSettings(string ticket, System.Data.DataTable dtSettings, string F_Tenant_ID) {
            // Invoke is synchronous. The calling thread blocks until the response arrives or the
            // inherited Timeout elapses (100 seconds unless changed), in which case a WebException
            // is thrown instead of returning.
            object[] results = this.Invoke("UpdateSettings", new object[] {
                        ticket,
                        dtSettings,
                        F_Tenant_ID});
            // Unboxing with (int) requires the boxed value to be exactly an Int32. The proxy gives
            // the number no meaning of its own, so callers decide what a particular count or code
            // signifies.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The return attribute tells the serializer that the response element carries base64 text,
        /// which is decoded back into raw bytes before Invoke returns. Base64 grows data by a
        /// third: 3 bytes travel as 4 characters, so a 300,000-byte result crosses the wire as
        /// 400,000 characters.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetSettingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetSettingList(string ticket) {
            object[] results = this.Invoke("GetSettingList", new object[] {
                        ticket});
            // The bytes are handed to the caller undecoded. Whatever structure the server packs
            // into them has to be unpacked by the caller, and a null or zero-length array should
            // be checked before decoding.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Has its own SOAPAction and wrapper element, so the server treats it as an operation
        /// separate from GetMemberListAll, even though both take only the ticket.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMemberList2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetMemberList2(string ticket) {
            object[] results = this.Invoke("GetMemberList2", new object[] {
                        ticket});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same single-ticket shape as GetMemberList2 and GetSettingList. Only the operation name
        /// in the attribute and in Invoke tells these calls apart, so those two strings must always
        /// change together.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMemberListAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetMemberListAll(string ticket) {
            object[] results = this.Invoke("GetMemberListAll", new object[] {
                        ticket});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes only the ticket and returns base64-decoded bytes in the same way as the other list
        /// reads above.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDepartmentList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetDepartmentList(string ticket) {
            object[] results = this.Invoke("GetDepartmentList", new object[] {
                        ticket});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The DepartmentDTO is serialized by XmlSerializer, so only its public, readable and
        /// writable fields and properties reach the server.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertDepartment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertDepartment(string ticket, DepartmentDTO dto) {
            object[] results = this.Invoke("InsertDepartment", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Has exactly the same parameter list as InsertDepartment. Only the SOAPAction and the
        /// Invoke name differ, so swapping either string would silently send an update to the
        /// insert operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateDepartment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateDepartment(string ticket, DepartmentDTO dto) {
            object[] results = this.Invoke("UpdateDepartment", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Identifies the department by the F_Department_ID string alone rather than by a DTO. The
        /// int reply is returned unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteDepartment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteDepartment(string ticket, string F_Department_ID) {
            object[] results = this.Invoke("DeleteDepartment", new object[] {
                        ticket,
                        F_Department_ID});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends five values in this order: ticket, F_Department_ID, OldParent, NewParent and
        /// NewOrder. NewOrder is written as an xs:int element, while the three identifiers are
        /// strings that the proxy never checks.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/MoveDepartment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int MoveDepartment(string ticket, string F_Department_ID, string OldParent, string NewParent, int NewOrder) {
            // Reordering these entries without reordering the parameters would pair values with
            // the wrong element names. For example, the old parent's value would be sent under
            // NewParent, and nothing here would raise an error.
            object[] results = this.Invoke("MoveDepartment", new object[] {
                        ticket,
                        F_Department_ID,
                        OldParent,
                        NewParent,
                        NewOrder});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Ticket plus a single F_Project_ID string. The reply comes back as raw bytes decoded from
        /// a base64Binary element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeList(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetProjectTreeList", new object[] {
                        ticket,
                        F_Project_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Sends F_ProjectTree_ID before F_Project_ID, which is the reverse of the order
        /// GetProjectTreeSubList uses for the same two identifiers. Callers passing both values to
        /// both calls must keep the order of each signature.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateProjectTreePrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateProjectTreePrice(string ticket, string F_ProjectTree_ID, string F_Project_ID) {
            object[] results = this.Invoke("UpdateProjectTreePrice", new object[] {
                        ticket,
                        F_ProjectTree_ID,
                        F_Project_ID});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// includeParent travels as an xs:boolean element whose text is true or false. The proxy
        /// only forwards the flag and does not act on it.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeSubList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeSubList(string ticket, string F_Project_ID, string F_ProjectTree_ID, bool includeParent) {
            object[] results = this.Invoke("GetProjectTreeSubList", new object[] {
                        ticket,
                        F_Project_ID,
                        F_ProjectTree_ID,
                        includeParent});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Alongside the ProjectTreeDTO, a free-form sendType string is passed last. The same
        /// trailing string appears on the update, delete and version calls for tree nodes, and each
        /// value is forwarded untouched.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertProjectTree", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertProjectTree(string ticket, ProjectTreeDTO dto, string sendType) {
            object[] results = this.Invoke("InsertProjectTree", new object[] {
                        ticket,
                        dto,
                        sendType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same shape as InsertProjectTree. Only the operation name keeps insert and update apart
        /// on the wire.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateProjectTree", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateProjectTree(string ticket, ProjectTreeDTO dto, string sendType) {
            object[] results = this.Invoke("UpdateProjectTree", new object[] {
                        ticket,
                        dto,
                        sendType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Deletes by identifier instead of by DTO, and keeps sendType as the third value in the
        /// array to match the parameter order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteProjectTree", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteProjectTree(string ticket, string F_ProjectTree_ID, string sendType) {
            object[] results = this.Invoke("DeleteProjectTree", new object[] {
                        ticket,
                        F_ProjectTree_ID,
                        sendType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Uses the same first five values as MoveDepartment and appends F_Project_ID. That makes
        /// six entries, so index 5 of the array is F_Project_ID and must stay last.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/MoveProjectTree", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int MoveProjectTree(string ticket, string F_ProjectTree_ID, string OldParent, string NewParent, int NewOrder, string F_Project_ID) {
            object[] results = this.Invoke("MoveProjectTree", new object[] {
                        ticket,
                        F_ProjectTree_ID,
                        OldParent,
                        NewParent,
                        NewOrder,
                        F_Project_ID});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Ticket and a project identifier in; base64-decoded bytes out, with no processing in
        /// between.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeAssignList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeAssignList(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetProjectTreeAssignList", new object[] {
                        ticket,
                        F_Project_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The ProjectTreeAssignDTO array is written as a wrapper element with one child per entry.
        /// An empty array and a null array therefore produce different XML. executorStr and
        /// sendType follow the array as plain strings.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateProjectTreeAssignExecutors", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateProjectTreeAssignExecutors(string ticket, ProjectTreeAssignDTO[] dtoArray, string executorStr, string sendType) {
            object[] results = this.Invoke("UpdateProjectTreeAssignExecutors", new object[] {
                        ticket,
                        dtoArray,
                        executorStr,
                        sendType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The element name here is dtoList, not dtoArray as in the executors call, because element
        /// names come from the parameter names. The batch is still a plain array of
        /// ProjectTreeAssignDTO.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateProjectTreeAssignPlanFinishTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateProjectTreeAssignPlanFinishTime(string ticket, ProjectTreeAssignDTO[] dtoList) {
            object[] results = this.Invoke("UpdateProjectTreeAssignPlanFinishTime", new object[] {
                        ticket,
                        dtoList});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Unlike the two batch assignment calls above, this one sends a single
        /// ProjectTreeAssignDTO.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateProjectTreeAssignRemark", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateProjectTreeAssignRemark(string ticket, ProjectTreeAssignDTO dto) {
            object[] results = this.Invoke("UpdateProjectTreeAssignRemark", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// intPageSize and intPageIndex are forwarded exactly as given. The proxy neither validates
        /// nor clamps them, so zero or negative values reach the server unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectsList(string ticket, QueryProjectsDTO dto, int intPageSize, int intPageIndex) {
            object[] results = this.Invoke("GetProjectsList", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPageIndex});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same QueryProjectsDTO as GetProjectsList but no paging values, so one filter
        /// object can drive both calls. If this returns 45 and the page size is 20, then ceiling(45
        /// / 20) = 3 list requests cover every row.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectsListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int GetProjectsListCount(string ticket, QueryProjectsDTO dto) {
            object[] results = this.Invoke("GetProjectsListCount", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The identifier parameter is named guid, so the wire element is guid as well. The value
        /// is sent as a plain string, and its format is not checked.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOneProject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetOneProject(string ticket, string guid) {
            object[] results = this.Invoke("GetOneProject", new object[] {
                        ticket,
                        guid});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Unlike UpdateProjects, no send-type string is passed on insert, so the array holds only
        /// the ticket and the DTO.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertProjects", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertProjects(string ticket, ProjectsDTO dto) {
            object[] results = this.Invoke("InsertProjects", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The third parameter is spelled sendtype in lower case, and that spelling becomes the
        /// element name. The tree calls use sendType, and because XML names are case sensitive the
        /// two spellings are distinct on the wire.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateProjects", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateProjects(string ticket, ProjectsDTO dto, string sendtype) {
            object[] results = this.Invoke("UpdateProjects", new object[] {
                        ticket,
                        dto,
                        sendtype});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// F_Project_IDs and F_Names are single strings, not arrays, so the caller must already
        /// have packed any list into them. F_Status is a string here, whereas ChangeProjectsStatus
        /// sends an int, and the reply is a string rather than a count.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteOrRestoreProjectsRecycleBin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteOrRestoreProjectsRecycleBin(string ticket, string F_Project_IDs, string F_Names, QueryProjectsDTO dto, string F_Status) {
            object[] results = this.Invoke("DeleteOrRestoreProjectsRecycleBin", new object[] {
                        ticket,
                        F_Project_IDs,
                        F_Names,
                        dto,
                        F_Status});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same first four values as DeleteOrRestoreProjectsRecycleBin without F_Status,
        /// and also returns a string instead of an int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteProjects", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string DeleteProjects(string ticket, string F_Project_IDs, string F_Names, QueryProjectsDTO dto) {
            object[] results = this.Invoke("DeleteProjects", new object[] {
                        ticket,
                        F_Project_IDs,
                        F_Names,
                        dto});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// One of the few reads that returns a plain string instead of base64 bytes, so the caller
        /// can use the value without decoding.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetProjectName(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetProjectName", new object[] {
                        ticket,
                        F_Project_ID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends five strings in order: ticket, F_Project_ID, F_Name, copyInf and currentUser. The
        /// string reply is returned as it is.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CopyProject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string CopyProject(string ticket, string F_Project_ID, string F_Name, string copyInf, string currentUser) {
            object[] results = this.Invoke("CopyProject", new object[] {
                        ticket,
                        F_Project_ID,
                        F_Name,
                        copyInf,
                        currentUser});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// F_Status is sent as xs:int, so the meaning of each numeric status is set by the server,
        /// not by this proxy.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ChangeProjectsStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int ChangeProjectsStatus(string ticket, string F_Project_ID, int F_Status) {
            object[] results = this.Invoke("ChangeProjectsStatus", new object[] {
                        ticket,
                        F_Project_ID,
                        F_Status});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Both the insert and delete calls for tracks send a whole TrackDTO rather than an
        /// identifier.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertProjectsTrack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertProjectsTrack(string ticket, TrackDTO dto) {
            object[] results = this.Invoke("InsertProjectsTrack", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same shape as InsertProjectsTrack. Only the operation name chooses deletion.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteProjectsTrack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteProjectsTrack(string ticket, TrackDTO dto) {
            object[] results = this.Invoke("DeleteProjectsTrack", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes only the ticket, like the other parameterless list reads, and returns the decoded
        /// bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTaskAssignerList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetTaskAssignerList(string ticket) {
            object[] results = this.Invoke("GetTaskAssignerList", new object[] {
                        ticket});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Paging works as in GetProjectsList, with QueryTaskDTO as the filter and page size before
        /// page index.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTaskList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetTaskList(string ticket, QueryTaskDTO dto, int intPageSize, int intPageIndex) {
            object[] results = this.Invoke("GetTaskList", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPageIndex});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same QueryTaskDTO as GetTaskList but no paging values, so passing the same
        /// filter to both keeps the count consistent with the pages.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetTaskListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int GetTaskListCount(string ticket, QueryTaskDTO dto) {
            object[] results = this.Invoke("GetTaskListCount", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The XmlElement attribute on the parameter makes the uploaded bytes travel as base64
        /// text. A 1,500,000-byte upload becomes 2,000,000 characters before any XML overhead, and
        /// all of it must be sent within the client Timeout.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ImportBoms", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ImportBoms(string ticket, [XmlElement(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("ImportBoms", new object[] {
                        ticket,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same upload as ImportBoms with receiveUsers appended. It is a separate server operation
        /// with its own action, not an overload of ImportBoms on the wire.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ImportBoms2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ImportBoms2(string ticket, [XmlElement(DataType="base64Binary")] byte[] bytes, string receiveUsers) {
            object[] results = this.Invoke("ImportBoms2", new object[] {
                        ticket,
                        bytes,
                        receiveUsers});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the project and tree-node identifiers in that order and returns decoded bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeBomOneAllVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeBomOneAllVersion(string ticket, string F_Project_ID, string F_ProjectTree_ID) {
            object[] results = this.Invoke("GetProjectTreeBomOneAllVersion", new object[] {
                        ticket,
                        F_Project_ID,
                        F_ProjectTree_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Despite the word Count in its name, the declared result is a byte array, not an int.
        /// Callers must decode it like the other list reads.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeVersionCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeVersionCount(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetProjectTreeVersionCount", new object[] {
                        ticket,
                        F_Project_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Ticket and project identifier in; raw bytes out.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeBomCurrentVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeBomCurrentVersion(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetProjectTreeBomCurrentVersion", new object[] {
                        ticket,
                        F_Project_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Returns base64-decoded bytes for a single project identifier, like the reads above.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectPurchasePlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectPurchasePlan(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetProjectPurchasePlan", new object[] {
                        ticket,
                        F_Project_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Uploads bytes as base64 and returns the server's string reply unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertInquiryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string InsertInquiryDataSet(string ticket, [XmlElement(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("InsertInquiryDataSet", new object[] {
                        ticket,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// projectIDs is a single string, so several projects must be joined by the caller into
        /// whatever form the server accepts.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertInquiryDataSetAndJournals", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string InsertInquiryDataSetAndJournals(string ticket, [XmlElement(DataType="base64Binary")] byte[] bytes, string projectIDs) {
            object[] results = this.Invoke("InsertInquiryDataSetAndJournals", new object[] {
                        ticket,
                        bytes,
                        projectIDs});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends ticket, projectIDs and orderId in that order. orderId is written as xs:int and
        /// projectIDs as text.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertOrderJournals", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string InsertOrderJournals(string ticket, string projectIDs, int orderId) {
            object[] results = this.Invoke("InsertOrderJournals", new object[] {
                        ticket,
                        projectIDs,
                        orderId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Fetches a single record by the F_Inquiry_ID string and returns its decoded bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOneInquiry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetOneInquiry(string ticket, string F_Inquiry_ID) {
            object[] results = this.Invoke("GetOneInquiry", new object[] {
                        ticket,
                        F_Inquiry_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The page argument is named intPage, not intPageIndex, and that name is the element the
        /// server receives.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetInquiryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetInquiryList(string ticket, QueryInquiryDTO dto, int intPageSize, int intPage) {
            object[] results = this.Invoke("GetInquiryList", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes only the ticket and returns decoded bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetInquirySubmitList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetInquirySubmitList(string ticket) {
            object[] results = this.Invoke("GetInquirySubmitList", new object[] {
                        ticket});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same signature as GetProjectMemberList and GetProjectTreeList. Only the operation name
        /// selects which data comes back.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeListMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeListMember(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetProjectTreeListMember", new object[] {
                        ticket,
                        F_Project_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Sends ticket, F_Project_ID, F_ProjectTree_ID, F_Project_Tree_BOMs_ID and sendType in
        /// that order. All of them are strings, so a positional slip would go through without any
        /// type error.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetProjectTreeVersionCurrent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetProjectTreeVersionCurrent(string ticket, string F_Project_ID, string F_ProjectTree_ID, string F_Project_Tree_BOMs_ID, string sendType) {
            object[] results = this.Invoke("SetProjectTreeVersionCurrent", new object[] {
                        ticket,
                        F_Project_ID,
                        F_ProjectTree_ID,
                        F_Project_Tree_BOMs_ID,
                        sendType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Seven string values. F_Submit_From, type and F_Notification_SendType follow the three
        /// identifiers, and the proxy forwards them without checks.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetProjectTreeVersionSubCurrent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetProjectTreeVersionSubCurrent(string ticket, string F_Project_ID, string F_ProjectTree_ID, string F_Project_Tree_BOMs_ID, string F_Submit_From, string type, string F_Notification_SendType) {
            object[] results = this.Invoke("SetProjectTreeVersionSubCurrent", new object[] {
                        ticket,
                        F_Project_ID,
                        F_ProjectTree_ID,
                        F_Project_Tree_BOMs_ID,
                        F_Submit_From,
                        type,
                        F_Notification_SendType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends nine values, three of them xs:boolean flags (Ischeck, IsRoot, IsSendMsg). Swapping
        /// two flags or two strings in the array would raise no error and would simply send the
        /// wrong values under those names.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SetProjectTreeVersionApproved", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SetProjectTreeVersionApproved(string ticket, string F_Project_ID, string F_ProjectTree_ID, string F_Approval, bool Ischeck, string F_ParentID, bool IsRoot, bool IsSendMsg, string F_Notification_SendType) {
            object[] results = this.Invoke("SetProjectTreeVersionApproved", new object[] {
                        ticket,
                        F_Project_ID,
                        F_ProjectTree_ID,
                        F_Approval,
                        Ischeck,
                        F_ParentID,
                        IsRoot,
                        IsSendMsg,
                        F_Notification_SendType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Returns decoded bytes for one project identifier.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectMemberList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectMemberList(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetProjectMemberList", new object[] {
                        ticket,
                        F_Project_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The array holds ticket, the MessageDTO, the base64 byte array and the IsShowIP flag, in
        /// the order of the parameters.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertMessage(string ticket, MessageDTO dto, [XmlElement(DataType="base64Binary")] byte[] bytes, bool IsShowIP) {
            object[] results = this.Invoke("InsertMessage", new object[] {
                        ticket,
                        dto,
                        bytes,
                        IsShowIP});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// mark is an extra int passed after the two paging values, and F_Member_ID sits between
        /// the DTO and the paging values.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMessageList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetMessageList(string ticket, QueryMessageDTO dto, string F_Member_ID, int intPageSize, int intPageIndex, int mark) {
            object[] results = this.Invoke("GetMessageList", new object[] {
                        ticket,
                        dto,
                        F_Member_ID,
                        intPageSize,
                        intPageIndex,
                        mark});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Uses the same dto, F_Member_ID and mark as GetMessageList but no paging. Keeping those
        /// three identical between the two calls keeps the count in step with the pages.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMessageListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int GetMessageListCount(string ticket, QueryMessageDTO dto, string F_Member_ID, int mark) {
            object[] results = this.Invoke("GetMessageListCount", new object[] {
                        ticket,
                        dto,
                        F_Member_ID,
                        mark});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends only the ticket and a member identifier, and returns the int reply unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SignMsgReaded", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int SignMsgReaded(string ticket, string F_Member_ID) {
            object[] results = this.Invoke("SignMsgReaded", new object[] {
                        ticket,
                        F_Member_ID});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same inputs as SignMsgReaded, but the reply is base64-decoded bytes rather than an int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetReceiveUserHasMsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetReceiveUserHasMsg(string ticket, string F_Member_ID) {
            object[] results = this.Invoke("GetReceiveUserHasMsg", new object[] {
                        ticket,
                        F_Member_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The third parameter is F_Member_ID here but senduserId in GetOneMessage. The two are
        /// separate operations with separate actions and element names.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOneMsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetOneMsg(string ticket, string guid, string F_Member_ID) {
            object[] results = this.Invoke("GetOneMsg", new object[] {
                        ticket,
                        guid,
                        F_Member_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes guid and senduserId as plain strings and returns decoded bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetOneMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetOneMessage(string ticket, string guid, string senduserId) {
            object[] results = this.Invoke("GetOneMessage", new object[] {
                        ticket,
                        guid,
                        senduserId});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// ID and MsgID are two separate string identifiers, and the int mark comes last.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteMessage(string ticket, string ID, string MsgID, int mark) {
            object[] results = this.Invoke("DeleteMessage", new object[] {
                        ticket,
                        ID,
                        MsgID,
                        mark});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// IDs and MsgIDs are string arrays, and the proxy does not check that they have the same
        /// length. Any pairing by index is left to the server.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteAllMessages", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteAllMessages(string ticket, string[] IDs, string[] MsgIDs, int mark) {
            object[] results = this.Invoke("DeleteAllMessages", new object[] {
                        ticket,
                        IDs,
                        MsgIDs,
                        mark});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends a single ID string and returns the int reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateMsgReadStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int UpdateMsgReadStatus(string ticket, string ID) {
            object[] results = this.Invoke("UpdateMsgReadStatus", new object[] {
                        ticket,
                        ID});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Uses the same parameter names as DeleteAllMessages, but here IDs and MsgIDs are single
        /// strings, not arrays, so the XML shape differs.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CollectMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int CollectMessage(string ticket, string IDs, string MsgIDs, int mark) {
            object[] results = this.Invoke("CollectMessage", new object[] {
                        ticket,
                        IDs,
                        MsgIDs,
                        mark});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Uploads bytes as base64 and returns the server's string reply unchanged.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertJournalsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string InsertJournalsDataSet(string ticket, [XmlElement(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("InsertJournalsDataSet", new object[] {
                        ticket,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Paging follows the pattern used elsewhere: a QueryJournalsDTO filter, then page size,
        /// then page index.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetJournalsDateList4Page", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetJournalsDateList4Page(string ticket, QueryJournalsDTO dto, int intPageSize, int intPageIndex) {
            object[] results = this.Invoke("GetJournalsDateList4Page", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPageIndex});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same parameters as GetJournalsDateList4Page. Only the operation name differs.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetJournalsCreatorList4Page", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetJournalsCreatorList4Page(string ticket, QueryJournalsDTO dto, int intPageSize, int intPageIndex) {
            object[] results = this.Invoke("GetJournalsCreatorList4Page", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPageIndex});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same QueryJournalsDTO as the paged journal reads, without paging values.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetJournalsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetJournalsList(string ticket, QueryJournalsDTO dto) {
            object[] results = this.Invoke("GetJournalsList", new object[] {
                        ticket,
                        dto});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Looks records up by the F_Journalized_ID string and returns decoded bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetJournalsDetailsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetJournalsDetailsList(string ticket, string F_Journalized_ID) {
            object[] results = this.Invoke("GetJournalsDetailsList", new object[] {
                        ticket,
                        F_Journalized_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same shape as GetJournalsDetailsList, keyed by F_Project_ID instead.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetJournalsDetailsList4Project", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetJournalsDetailsList4Project(string ticket, string F_Project_ID) {
            object[] results = this.Invoke("GetJournalsDetailsList4Project", new object[] {
                        ticket,
                        F_Project_ID});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// orderName and orderType follow the paging values. orderType is a bool, so it is sent as
        /// the text true or false.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetLogsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetLogsList(string ticket, QueryLogsDTO dto, int intPageSize, int intPageIndex, string orderName, bool orderType) {
            object[] results = this.Invoke("GetLogsList", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPageIndex,
                        orderName,
                        orderType});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Sends a whole SysLogDTO and returns the int reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertLog(string ticket, SysLogDTO dto) {
            object[] results = this.Invoke("InsertLog", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// logID is an int here, written as xs:int, whereas DeleteLogs takes string identifiers.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteLog(string ticket, int logID) {
            object[] results = this.Invoke("DeleteLog", new object[] {
                        ticket,
                        logID});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// logIds is a string array, serialized as a wrapper element with one child per entry.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteLogs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteLogs(string ticket, string[] logIds) {
            object[] results = this.Invoke("DeleteLogs", new object[] {
                        ticket,
                        logIds});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// time is written as xs:dateTime. XmlSerializer adds the local offset for Local values, a
        /// Z for Utc values and no offset for Unspecified ones, so the Kind of the DateTime changes
        /// what the server reads.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMonthFromSysLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetMonthFromSysLog(string ticket, System.DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId) {
            object[] results = this.Invoke("GetMonthFromSysLog", new object[] {
                        ticket,
                        time,
                        F_Type,
                        F_Operation,
                        F_UserRole,
                        F_UserCode,
                        strTenantId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same seven values as GetMonthFromSysLog, in the same order, with a different
        /// operation name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDayFromSysLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetDayFromSysLog(string ticket, System.DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId) {
            object[] results = this.Invoke("GetDayFromSysLog", new object[] {
                        ticket,
                        time,
                        F_Type,
                        F_Operation,
                        F_UserRole,
                        F_UserCode,
                        strTenantId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same seven inputs again. Only the operation name separates the month, day and hour
        /// reads.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetHourFromSysLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetHourFromSysLog(string ticket, System.DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId) {
            object[] results = this.Invoke("GetHourFromSysLog", new object[] {
                        ticket,
                        time,
                        F_Type,
                        F_Operation,
                        F_UserRole,
                        F_UserCode,
                        strTenantId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns Province[], which XmlSerializer builds into typed objects from the response
        /// elements. This differs from the string replies of the month, day and hour reads,
        /// although the inputs are the same.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetYearProvinceFromSysLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Province[] GetYearProvinceFromSysLog(string ticket, System.DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId) {
            object[] results = this.Invoke("GetYearProvinceFromSysLog", new object[] {
                        ticket,
                        time,
                        F_Type,
                        F_Operation,
                        F_UserRole,
                        F_UserCode,
                        strTenantId});
            // The cast succeeds only if the deserialized value is a Province array. The elements
            // are already objects, so there is no further decoding step for callers.
            return ((Province[])(results[0]));
        }
        
        /// <summary>
        /// Same seven inputs, and like the year variant it returns Province[].
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetMonthProvinceFromSysLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Province[] GetMonthProvinceFromSysLog(string ticket, System.DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId) {
            object[] results = this.Invoke("GetMonthProvinceFromSysLog", new object[] {
                        ticket,
                        time,
                        F_Type,
                        F_Operation,
                        F_UserRole,
                        F_UserCode,
                        strTenantId});
            return ((Province[])(results[0]));
        }
        
        /// <summary>
        /// Same seven inputs and the same Province[] reply. Only the operation name differs from
        /// the month and year variants.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetDayProvinceFromSysLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public Province[] GetDayProvinceFromSysLog(string ticket, System.DateTime time, int F_Type, int F_Operation, int F_UserRole, string F_UserCode, string strTenantId) {
            object[] results = this.Invoke("GetDayProvinceFromSysLog", new object[] {
                        ticket,
                        time,
                        F_Type,
                        F_Operation,
                        F_UserRole,
                        F_UserCode,
                        strTenantId});
            return ((Province[])(results[0]));
        }
        
        /// <summary>
        /// F_Purchase_Plan_IDs is a single string here, whereas DeletePurchasePlan takes a string
        /// array under the same name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetPurchasePlanF_BOM_XML", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetPurchasePlanF_BOM_XML(string ticket, string F_Purchase_Plan_IDs) {
            object[] results = this.Invoke("GetPurchasePlanF_BOM_XML", new object[] {
                        ticket,
                        F_Purchase_Plan_IDs});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// F_ProjectTree_IDList is a string array, sent as a wrapper element with one child per
        /// identifier.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeBomListAllVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeBomListAllVersion(string ticket, string F_Project_ID, string[] F_ProjectTree_IDList) {
            object[] results = this.Invoke("GetProjectTreeBomListAllVersion", new object[] {
                        ticket,
                        F_Project_ID,
                        F_ProjectTree_IDList});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// F_Source is an int placed between F_Project_ID and the identifier array, so it sits at
        /// index 2 in the array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeBomListLastVersionBySource", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeBomListLastVersionBySource(string ticket, string F_Project_ID, int F_Source, string[] F_ProjectTree_IDList) {
            object[] results = this.Invoke("GetProjectTreeBomListLastVersionBySource", new object[] {
                        ticket,
                        F_Project_ID,
                        F_Source,
                        F_ProjectTree_IDList});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same parameters as GetProjectTreeBomListAllVersion. Only the operation name differs.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeBomListLatestVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeBomListLatestVersion(string ticket, string F_Project_ID, string[] F_ProjectTree_IDList) {
            object[] results = this.Invoke("GetProjectTreeBomListLatestVersion", new object[] {
                        ticket,
                        F_Project_ID,
                        F_ProjectTree_IDList});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Same parameters as GetProjectTreeBomListLastVersionBySource, with F_Source again at
        /// index 2.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeBomListCurrentBySource", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeBomListCurrentBySource(string ticket, string F_Project_ID, int F_Source, string[] F_ProjectTree_IDList) {
            object[] results = this.Invoke("GetProjectTreeBomListCurrentBySource", new object[] {
                        ticket,
                        F_Project_ID,
                        F_Source,
                        F_ProjectTree_IDList});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Returns a plain string rather than bytes, for one project and tree-node pair.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeLatestVersionSubmitFrom", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetProjectTreeLatestVersionSubmitFrom(string ticket, string F_Project_ID, string F_ProjectTree_ID) {
            object[] results = this.Invoke("GetProjectTreeLatestVersionSubmitFrom", new object[] {
                        ticket,
                        F_Project_ID,
                        F_ProjectTree_ID});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes only a string array of F_Project_Tree_BOMs_IDs after the ticket.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectTreeBomByF_Project_Tree_BOMs_IDs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType="base64Binary")]
        public byte[] GetProjectTreeBomByF_Project_Tree_BOMs_IDs(string ticket, string[] F_Project_Tree_BOMs_IDs) {
            object[] results = this.Invoke("GetProjectTreeBomByF_Project_Tree_BOMs_IDs", new object[] {
                        ticket,
                        F_Project_Tree_BOMs_IDs});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Uploads bytes as base64 and returns an int, unlike ImportBoms, which returns a string.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertBomsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertBomsDataSet(string ticket, [XmlElement(DataType="base64Binary")] byte[] bytes, string sendType) {
            object[] results = this.Invoke("InsertBomsDataSet", new object[] {
                        ticket,
                        bytes,
                        sendType});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same as InsertBomsDataSet with extraReceiveUsers appended as a fourth value. It is a
        /// separate operation on the server.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertBomsDataSet2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertBomsDataSet2(string ticket, [XmlElement(DataType="base64Binary")] byte[] bytes, string sendType, string extraReceiveUsers) {
            object[] results = this.Invoke("InsertBomsDataSet2", new object[] {
                        ticket,
                        bytes,
                        sendType,
                        extraReceiveUsers});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends an array of identifiers plus a single F_Names string, and returns the int reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeletePurchasePlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeletePurchasePlan(string ticket, string[] F_Purchase_Plan_IDs, string F_Names) {
            object[] results = this.Invoke("DeletePurchasePlan", new object[] {
                        ticket,
                        F_Purchase_Plan_IDs,
                        F_Names});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The array parameter is named F_Purchase_Plan_IDs, and that is the element name sent,
        /// even for this inquiry operation.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DeleteInquiryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int DeleteInquiryList(string ticket, string[] F_Purchase_Plan_IDs, string F_Title) {
            object[] results = this.Invoke("DeleteInquiryList", new object[] {
                        ticket,
                        F_Purchase_Plan_IDs,
                        F_Title});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends a UserInfoCollectDTO after the ticket and returns the int reply.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertUserInfoCollect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertUserInfoCollect(string ticket, UserInfoCollectDTO dto) {
            object[] results = this.Invoke("InsertUserInfoCollect", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The only operation here that takes no ticket. The array holds just the DTO.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/InsertBugInfoCollect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int InsertBugInfoCollect(BugInfoCollectDTO dto) {
            object[] results = this.Invoke("InsertBugInfoCollect", new object[] {
                        dto});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The filter arrives as a string rather than a QueryProjectsDTO, and the reply is a
        /// string. The proxy converts neither, so callers build and parse that text themselves.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetProjectsList4JsonByquery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetProjectsList4JsonByquery(string ticket, string strQueryProjectsDTO, int intPageSize, int intPageIndex) {
            object[] results = this.Invoke("GetProjectsList4JsonByquery", new object[] {
                        ticket,
                        strQueryProjectsDTO,
                        intPageSize,
                        intPageIndex});
            return ((string)(results[0]));
        }
    }
}
