/*
 * Declares the completion plumbing for the asynchronous operations of the DataService SOAP client.
 * There are private fields that hold the handlers for each operation, and for every operation a
 * delegate type paired with an AsyncCompletedEventArgs subclass. Code that finishes a call builds
 * one args object from the returned object array, the exception, the cancelled flag and the
 * caller's state token, then hands it to the handlers stored in the matching field. The few args
 * classes that expose Result call RaiseExceptionIfNecessary before reading the array, so a failed
 * or cancelled call throws instead of returning a value.
 */
namespace Velnera.Common.SCDataWS {
    using System;
    using System.ComponentModel;
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the subscribers for completion of GetMonthFromSysLog. Like every delegate field in
        /// this list, it starts as null until a handler is combined into it. Invoking a null
        /// delegate throws NullReferenceException, so whatever raises it has to test for null
        /// first.
        /// </summary>
        private GetMonthFromSysLogCompletedEventHandler GetMonthFromSysLogCompletedEvent;
        
        /// <summary>
        /// The field's type is GetDayFromSysLogCompletedEventHandler, so only methods taking
        /// (object, GetDayFromSysLogCompletedEventArgs), or a base type of that args class, can be
        /// stored here. A handler written for another operation's args type will not compile
        /// against this field.
        /// </summary>
        private GetDayFromSysLogCompletedEventHandler GetDayFromSysLogCompletedEvent;
        
        /// <summary>
        /// Because the field is private, only members of DataService can read, invoke or replace
        /// the hour-level handlers, whether those members are in this partial declaration or
        /// another. Outside code has no direct path to them.
        /// </summary>
        private GetHourFromSysLogCompletedEventHandler GetHourFromSysLogCompletedEvent;
        
        /// <summary>
        /// Each SysLog statistics query has its own field: year, month and day by province, and
        /// month, day and hour without it. A handler attached for the yearly province query is
        /// therefore never called when the monthly or daily one completes.
        /// </summary>
        private GetYearProvinceFromSysLogCompletedEventHandler GetYearProvinceFromSysLogCompletedEvent;
        
        /// <summary>
        /// Delegates are immutable, so adding a handler with += builds a new invocation list and
        /// stores that new list back in the field. A raiser that first copies the field into a
        /// local keeps a stable list, even if handlers are added or removed while it is calling
        /// them.
        /// </summary>
        private GetMonthProvinceFromSysLogCompletedEventHandler GetMonthProvinceFromSysLogCompletedEvent;
        
        /// <summary>
        /// Handlers combined into one field run in the order they were added. If one of them throws
        /// during invocation, the handlers after it in the same list are not called for that
        /// completion.
        /// </summary>
        private GetDayProvinceFromSysLogCompletedEventHandler GetDayProvinceFromSysLogCompletedEvent;
        
        /// <summary>
        /// UpdateSettings and GetSettingList keep separate fields. Subscribing to the outcome of
        /// reading the settings list does not also deliver the outcome of writing settings, and the
        /// reverse holds too.
        /// </summary>
        private UpdateSettingsCompletedEventHandler UpdateSettingsCompletedEvent;
        
        private GetSettingListCompletedEventHandler GetSettingListCompletedEvent;
        
        /// <summary>
        /// Each 4Json operation has its own handler type and args class. Even where two operations'
        /// names differ only by the 4Json suffix, they never share a handler list.
        /// </summary>
        private GetProjectsList4JsonCompletedEventHandler GetProjectsList4JsonCompletedEvent;
        
        /// <summary>
        /// The type name keeps the operation's own spelling "Byquery", while the message and log
        /// query fields below use "ByQuery". Anything that pairs handlers with operations by name
        /// must use each spelling exactly as it is declared.
        /// </summary>
        private GetProjectsList4JsonByqueryCompletedEventHandler GetProjectsList4JsonByqueryCompletedEvent;
        
        /// <summary>
        /// Single-record lookups such as GetOneProject4Json complete the same way as list queries.
        /// Each call yields one args object carrying the returned values, any error, the cancelled
        /// flag and the caller's state.
        /// </summary>
        private GetOneProject4JsonCompletedEventHandler GetOneProject4JsonCompletedEvent;
        
        private GetProjectTreeList4JsonCompletedEventHandler GetProjectTreeList4JsonCompletedEvent;
        
        /// <summary>
        /// This field's type must stay in step with the delegate of the same operation name
        /// declared further down. Renaming that delegate or its args class means changing this
        /// declaration as well, or the class will not compile.
        /// </summary>
        private GetProjectTreeBomOneAllVersion4JsonCompletedEventHandler GetProjectTreeBomOneAllVersion4JsonCompletedEvent;
        
        /// <summary>
        /// Project journal details are fetched through two distinct operations, one named for a
        /// project and one for a project ID, and each completes through its own field. A subscriber
        /// must attach to the field of whichever operation its caller actually starts.
        /// </summary>
        private GetJournalsDetailsList4Project4JsonCompletedEventHandler GetJournalsDetailsList4Project4JsonCompletedEvent;
        
        private GetJournalsDetailsListByProjectID4JsonCompletedEventHandler GetJournalsDetailsListByProjectID4JsonCompletedEvent;
        
        /// <summary>
        /// The message fields, covering list, list by query, single message and insert, each keep
        /// an independent invocation list. Removing a handler with -= from one of them leaves the
        /// others untouched. Removing a handler that was never added is a no-op, not an error.
        /// </summary>
        private GetMessageList4JsonCompletedEventHandler GetMessageList4JsonCompletedEvent;
        
        private GetMessageList4JsonByQueryCompletedEventHandler GetMessageList4JsonByQueryCompletedEvent;
        
        private GetOneMsg4JsonCompletedEventHandler GetOneMsg4JsonCompletedEvent;
        
        private InsertMessage4JsonCompletedEventHandler InsertMessage4JsonCompletedEvent;
        
        /// <summary>
        /// Log listing has a plain form and a query form with separate handler fields, laid out the
        /// same way as the message pair above.
        /// </summary>
        private GetLogsList4JsonCompletedEventHandler GetLogsList4JsonCompletedEvent;
        
        private GetLogsList4JsonByQueryCompletedEventHandler GetLogsList4JsonByQueryCompletedEvent;
        
        private GetMemberList4JsonCompletedEventHandler GetMemberList4JsonCompletedEvent;
        
        /// <summary>
        /// The user-info and bug-info collection operations each come in a plain and a 4Json form,
        /// four fields in all. Nothing links them, so code that starts both forms must subscribe to
        /// both fields to hear about both completions.
        /// </summary>
        private InsertUserInfoCollectCompletedEventHandler InsertUserInfoCollectCompletedEvent;
        
        private InsertUserInfoCollect4JsonCompletedEventHandler InsertUserInfoCollect4JsonCompletedEvent;
        
        private InsertBugInfoCollectCompletedEventHandler InsertBugInfoCollectCompletedEvent;
        
        private InsertBugInfoCollect4JsonCompletedEventHandler InsertBugInfoCollect4JsonCompletedEvent;
        
        /// <summary>
        /// GetMyRealTimeData completes through this single field. Every handler stored here
        /// receives every completion of that operation, whichever caller started it, unless the
        /// handler filters by UserState.
        /// </summary>
        private GetMyRealTimeDataCompletedEventHandler GetMyRealTimeDataCompletedEvent;
        
        /// <summary>
        /// SendMessage has its own handler type, separate from InsertMessage4Json and the other
        /// message fields. A handler typed for one of those args classes cannot be stored here.
        /// </summary>
        private SendMessageCompletedEventHandler SendMessageCompletedEvent;
        
        /// <summary>
        /// The member-list operations are GetMemberList2, GetMemberListAll, its 4Json form and
        /// GetTenantUsers4Json. Each has a distinct args class, so a single handler method cannot
        /// serve several of them unless it accepts AsyncCompletedEventArgs or a wider base type.
        /// </summary>
        private GetMemberList2CompletedEventHandler GetMemberList2CompletedEvent;
        
        private GetMemberListAllCompletedEventHandler GetMemberListAllCompletedEvent;
        
        private GetMemberListAll4JsonCompletedEventHandler GetMemberListAll4JsonCompletedEvent;
        
        private GetTenantUsers4JsonCompletedEventHandler GetTenantUsers4JsonCompletedEvent;
        
        /// <summary>
        /// GetTreeInfo4Json completes through this field alone. No other field in the class is
        /// typed with its handler delegate.
        /// </summary>
        private GetTreeInfo4JsonCompletedEventHandler GetTreeInfo4JsonCompletedEvent;
        
        /// <summary>
        /// Department person lists come in two operations, GetDepartmentPersonList and
        /// GetDepartmentPersonListID, each tracked in its own field with its own args type.
        /// </summary>
        private GetDepartmentPersonListCompletedEventHandler GetDepartmentPersonListCompletedEvent;
        
        private GetDepartmentPersonListIDCompletedEventHandler GetDepartmentPersonListIDCompletedEvent;
        
        private GetMemberLockList4JsonCompletedEventHandler GetMemberLockList4JsonCompletedEvent;
        
        /// <summary>
        /// The _Xml operations, GetMemberList2_Xml here and GetDepartmentList_Xml below, keep the
        /// underscore in both the field name and the delegate type name.
        /// </summary>
        private GetMemberList2_XmlCompletedEventHandler GetMemberList2_XmlCompletedEvent;
        
        private GetMemberRoleList4JsonCompletedEventHandler GetMemberRoleList4JsonCompletedEvent;
        
        private GetMemberDepartmentRoleList4JsonCompletedEventHandler GetMemberDepartmentRoleList4JsonCompletedEvent;
        
        /// <summary>
        /// The department list exists as three operations: plain, 4Json and _Xml. Each has its own
        /// field, so handlers for one format are not invoked when another format's call finishes.
        /// </summary>
        private GetDepartmentListCompletedEventHandler GetDepartmentListCompletedEvent;
        
        private GetDepartmentList4JsonCompletedEventHandler GetDepartmentList4JsonCompletedEvent;
        
        private GetDepartmentList_XmlCompletedEventHandler GetDepartmentList_XmlCompletedEvent;
        
        /// <summary>
        /// Department changes span insert, update, delete and move, with the insert and update also
        /// available in a 4Json form. Six fields hold these handlers, one per operation.
        /// </summary>
        private InsertDepartmentCompletedEventHandler InsertDepartmentCompletedEvent;
        
        private InsertDepartment4JsonCompletedEventHandler InsertDepartment4JsonCompletedEvent;
        
        private UpdateDepartmentCompletedEventHandler UpdateDepartmentCompletedEvent;
        
        private UpdateDepartment4JsonCompletedEventHandler UpdateDepartment4JsonCompletedEvent;
        
        /// <summary>
        /// DeleteDepartment and MoveDepartment each have only one form, with no 4Json variant
        /// declared among these fields.
        /// </summary>
        private DeleteDepartmentCompletedEventHandler DeleteDepartmentCompletedEvent;
        
        private MoveDepartmentCompletedEventHandler MoveDepartmentCompletedEvent;
        
        /// <summary>
        /// The project-tree fields start here: list, sub-list and insert. These are followed by the
        /// BOM and version queries that share the GetProjectTree prefix.
        /// </summary>
        private GetProjectTreeListCompletedEventHandler GetProjectTreeListCompletedEvent;
        
        private GetProjectTreeSubListCompletedEventHandler GetProjectTreeSubListCompletedEvent;
        
        private InsertProjectTreeCompletedEventHandler InsertProjectTreeCompletedEvent;
        
        /// <summary>
        /// The BOM queries are current version, latest version list, all-versions list, last
        /// version by source, current by source, and all versions without XML. Each has its own
        /// field, so their completions cannot be confused with one another.
        /// </summary>
        private GetProjectTreeBomCurrentVersionCompletedEventHandler GetProjectTreeBomCurrentVersionCompletedEvent;
        
        private GetProjectPurchasePlanCompletedEventHandler GetProjectPurchasePlanCompletedEvent;
        
        private GetProjectTreeBomListLatestVersionCompletedEventHandler GetProjectTreeBomListLatestVersionCompletedEvent;
        
        private GetProjectTreeBomListAllVersionCompletedEventHandler GetProjectTreeBomListAllVersionCompletedEvent;
        
        /// <summary>
        /// The two BySource BOM fields are distinct from the general latest and current fields
        /// above. A handler registered only for the general form is not told when the by-source
        /// call completes.
        /// </summary>
        private GetProjectTreeBomListLastVersionBySourceCompletedEventHandler GetProjectTreeBomListLastVersionBySourceCompletedEvent;
        
        private GetProjectTreeBomListCurrentBySourceCompletedEventHandler GetProjectTreeBomListCurrentBySourceCompletedEvent;
        
        private GetProjectTreeLatestVersionSubmitFromCompletedEventHandler GetProjectTreeLatestVersionSubmitFromCompletedEvent;
        
        private GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler GetProjectTreeBomListAllVersionWithoutXMLCompletedEvent;
        
        /// <summary>
        /// The version-count query has its own handler list. The count travels inside its args
        /// object rather than in any field of DataService.
        /// </summary>
        private GetProjectTreeVersionCountCompletedEventHandler GetProjectTreeVersionCountCompletedEvent;
        
        private GetProjectTreeListMemberCompletedEventHandler GetProjectTreeListMemberCompletedEvent;
        
        /// <summary>
        /// Setting a tree version as current, sub-current or approved uses three separate
        /// operations, each completing through one of these three fields.
        /// </summary>
        private SetProjectTreeVersionCurrentCompletedEventHandler SetProjectTreeVersionCurrentCompletedEvent;
        
        private SetProjectTreeVersionSubCurrentCompletedEventHandler SetProjectTreeVersionSubCurrentCompletedEvent;
        
        private SetProjectTreeVersionApprovedCompletedEventHandler SetProjectTreeVersionApprovedCompletedEvent;
        
        /// <summary>
        /// BOM data is written by four operations, two DataSet inserts and two imports, each with a
        /// numbered second form. All four keep separate handler lists.
        /// </summary>
        private InsertBomsDataSetCompletedEventHandler InsertBomsDataSetCompletedEvent;
        
        private InsertBomsDataSet2CompletedEventHandler InsertBomsDataSet2CompletedEvent;
        
        /// <summary>
        /// ImportBoms and ImportBoms2 are distinct operations with distinct handler types, even
        /// though the names differ only by the trailing digit.
        /// </summary>
        private ImportBomsCompletedEventHandler ImportBomsCompletedEvent;
        
        private ImportBoms2CompletedEventHandler ImportBoms2CompletedEvent;
        
        /// <summary>
        /// The project-member fields cover list, insert, a second insert form and delete. The args
        /// classes for the insert and delete operations expose an int Result, read through the
        /// checked getter further down.
        /// </summary>
        private GetProjectMemberListCompletedEventHandler GetProjectMemberListCompletedEvent;
        
        private InsertProjectMemberCompletedEventHandler InsertProjectMemberCompletedEvent;
        
        private InsertProjectMember2CompletedEventHandler InsertProjectMember2CompletedEvent;
        
        private DeleteProjectMemberCompletedEventHandler DeleteProjectMemberCompletedEvent;
        
        /// <summary>
        /// InsertPurchasePlanDataSet's args class also exposes an int Result, so its handlers can
        /// read the returned number once the call has succeeded.
        /// </summary>
        private InsertPurchasePlanDataSetCompletedEventHandler InsertPurchasePlanDataSetCompletedEvent;
    }
    
    /// <summary>
    /// The delegate takes the object that raised the event and the typed args, in the usual
    /// event-handler shape. Through parameter contravariance, a method declared as (object,
    /// AsyncCompletedEventArgs) can also be converted to this delegate type.
    /// </summary>
    public delegate void GetInquirySubmitListCompletedEventHandler(object sender, GetInquirySubmitListCompletedEventArgs e);
    public partial class GetInquirySubmitListCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds whatever values the finished call returned, as an untyped array. The order and
        /// runtime types of its elements are set by the code that builds the args object.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The error, cancelled flag and caller state go to the AsyncCompletedEventArgs
        /// constructor, which exposes them as Error, Cancelled and UserState. The results array is
        /// then stored by reference without copying. Because the constructor is internal, only code
        /// in this assembly can create instances.
        /// </summary>
        internal GetInquirySubmitListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// A handler method of this type can also be supplied as a lambda such as (s, e) =&gt; ...,
    /// with the parameter types inferred from the delegate.
    /// </summary>
    public delegate void GetInquiryListCompletedEventHandler(object sender, GetInquiryListCompletedEventArgs e);
    public partial class GetInquiryListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The exception argument is null after a successful call. The base class keeps whatever
        /// value is passed, and a non-null value marks the call as failed even if a results array
        /// is supplied as well.
        /// </summary>
        internal GetInquiryListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// This delegate type cannot be assigned to or from GetInquiryListCompletedEventHandler, even
    /// though both have the same shape. Delegate types with matching signatures are still distinct
    /// types.
    /// </summary>
    public delegate void GetInquiryListCountCompletedEventHandler(object sender, GetInquiryListCountCompletedEventArgs e);
    public partial class GetInquiryListCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The userState argument comes back unchanged as UserState. That is how a caller that
        /// starts several GetInquiryListCount calls at once can match each completion to its
        /// request.
        /// </summary>
        internal GetInquiryListCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void DeleteInquiryListCompletedEventHandler(object sender, DeleteInquiryListCompletedEventArgs e);
    public partial class DeleteInquiryListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor does not check results, so a null array is stored as null. This matters
        /// only to code that later indexes the array.
        /// </summary>
        internal DeleteInquiryListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// The sender parameter is typed object. A handler that needs the concrete raising object has
    /// to cast it, and that cast throws InvalidCastException if the type differs.
    /// </summary>
    public delegate void InsertJournalsDataSetCompletedEventHandler(object sender, InsertJournalsDataSetCompletedEventArgs e);
    public partial class InsertJournalsDataSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The class is not sealed, but its only constructor is internal. A derived class must
        /// chain to that constructor, so subclasses can only exist inside this assembly.
        /// </summary>
        internal InsertJournalsDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// Paged queries, such as this journal date list, complete like any other operation. Any page
    /// number or size lives only in the call's arguments and results, not in these args fields.
    /// </summary>
    public delegate void GetJournalsDateList4PageCompletedEventHandler(object sender, GetJournalsDateList4PageCompletedEventArgs e);
    public partial class GetJournalsDateList4PageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// AsyncCompletedEventArgs derives from EventArgs. An instance can therefore be passed to
        /// any handler that accepts EventArgs, with the error and state still reachable after a
        /// cast.
        /// </summary>
        internal GetJournalsDateList4PageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetJournalsDateListCountCompletedEventHandler(object sender, GetJournalsDateListCountCompletedEventArgs e);
    public partial class GetJournalsDateListCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The count and the page query for journal dates are separate operations. A handler
        /// attached to one is not run when the other completes.
        /// </summary>
        internal GetJournalsDateListCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetJournalsCreatorList4PageCompletedEventHandler(object sender, GetJournalsCreatorList4PageCompletedEventArgs e);
    public partial class GetJournalsCreatorList4PageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJournalsCreatorList4PageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetJournalsCreatorListCountCompletedEventHandler(object sender, GetJournalsCreatorListCountCompletedEventArgs e);
    public partial class GetJournalsCreatorListCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJournalsCreatorListCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetJournalsListCompletedEventHandler(object sender, GetJournalsListCompletedEventArgs e);
    public partial class GetJournalsListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJournalsListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetJournalsDetailsListCompletedEventHandler(object sender, GetJournalsDetailsListCompletedEventArgs e);
    public partial class GetJournalsDetailsListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJournalsDetailsListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetJournalsDetailsList4ProjectCompletedEventHandler(object sender, GetJournalsDetailsList4ProjectCompletedEventArgs e);
    public partial class GetJournalsDetailsList4ProjectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJournalsDetailsList4ProjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// InsertMessage and InsertMessage4Json each have their own args class, so the plain and the
    /// 4Json outcomes reach different handler types.
    /// </summary>
    public delegate void InsertMessageCompletedEventHandler(object sender, InsertMessageCompletedEventArgs e);
    public partial class InsertMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMessageListCompletedEventHandler(object sender, GetMessageListCompletedEventArgs e);
    public partial class GetMessageListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Passing true for cancelled together with a null exception still marks the outcome as
        /// cancelled. RaiseExceptionIfNecessary then throws InvalidOperationException for this
        /// instance.
        /// </summary>
        internal GetMessageListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMessageListCountCompletedEventHandler(object sender, GetMessageListCountCompletedEventArgs e);
    public partial class GetMessageListCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageListCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// The two delete operations for messages, one item and all items, complete through two
    /// different delegate types.
    /// </summary>
    public delegate void DeleteMessageCompletedEventHandler(object sender, DeleteMessageCompletedEventArgs e);
    public partial class DeleteMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void DeleteAllMessagesCompletedEventHandler(object sender, DeleteAllMessagesCompletedEventArgs e);
    public partial class DeleteAllMessagesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// If both an exception and cancelled = true are passed, RaiseExceptionIfNecessary checks
        /// Error first. The failure is raised as a TargetInvocationException rather than as a
        /// cancellation.
        /// </summary>
        internal DeleteAllMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void UpdateMsgReadStatusCompletedEventHandler(object sender, UpdateMsgReadStatusCompletedEventArgs e);
    public partial class UpdateMsgReadStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateMsgReadStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void SignMsgReadedCompletedEventHandler(object sender, SignMsgReadedCompletedEventArgs e);
    public partial class SignMsgReadedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This args object is a reference type. Every handler in a multicast list receives the
        /// same instance for one completion, not a separate copy each.
        /// </summary>
        internal SignMsgReadedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void CollectMessageCompletedEventHandler(object sender, CollectMessageCompletedEventArgs e);
    public partial class CollectMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CollectMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetOneMsgCompletedEventHandler(object sender, GetOneMsgCompletedEventArgs e);
    public partial class GetOneMsgCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetOneMsgCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// GetOneMsg and GetOneMessage are separate operations with separate delegate and args types,
    /// despite their similar names.
    /// </summary>
    public delegate void GetOneMessageCompletedEventHandler(object sender, GetOneMessageCompletedEventArgs e);
    public partial class GetOneMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetOneMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetReceiveUserHasMsgCompletedEventHandler(object sender, GetReceiveUserHasMsgCompletedEventArgs e);
    public partial class GetReceiveUserHasMsgCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The array reference is shared with the creator of the args object. If that creator
        /// alters the array after construction, the change is visible through this field.
        /// </summary>
        internal GetReceiveUserHasMsgCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetLogsListCompletedEventHandler(object sender, GetLogsListCompletedEventArgs e);
    public partial class GetLogsListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The logs count operation uses its own args class, separate from the log list query it
        /// accompanies.
        /// </summary>
        internal GetLogsListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetLogsListCountCompletedEventHandler(object sender, GetLogsListCountCompletedEventArgs e);
    public partial class GetLogsListCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetLogsListCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// Inserting one log and deleting one or many logs are three separate operations, each with its
    /// own delegate type.
    /// </summary>
    public delegate void InsertLogCompletedEventHandler(object sender, InsertLogCompletedEventArgs e);
    public partial class InsertLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void DeleteLogCompletedEventHandler(object sender, DeleteLogCompletedEventArgs e);
    public partial class DeleteLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Like the other constructors, this one performs no validation. Null results, a null
        /// exception and a null state are all accepted as given.
        /// </summary>
        internal DeleteLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void DeleteLogsCompletedEventHandler(object sender, DeleteLogsCompletedEventArgs e);
    public partial class DeleteLogsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteLogsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// The SysLog statistics delegates pair with the private fields at the top of this class. Each
    /// field is typed with exactly one of these delegates.
    /// </summary>
    public delegate void GetMonthFromSysLogCompletedEventHandler(object sender, GetMonthFromSysLogCompletedEventArgs e);
    public partial class GetMonthFromSysLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMonthFromSysLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetDayFromSysLogCompletedEventHandler(object sender, GetDayFromSysLogCompletedEventArgs e);
    public partial class GetDayFromSysLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// For the day-level SysLog query, this is the only place the returned values live once the
        /// call finishes.
        /// </summary>
        internal GetDayFromSysLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetHourFromSysLogCompletedEventHandler(object sender, GetHourFromSysLogCompletedEventArgs e);
    public partial class GetHourFromSysLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetHourFromSysLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetYearProvinceFromSysLogCompletedEventHandler(object sender, GetYearProvinceFromSysLogCompletedEventArgs e);
    public partial class GetYearProvinceFromSysLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetYearProvinceFromSysLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMonthProvinceFromSysLogCompletedEventHandler(object sender, GetMonthProvinceFromSysLogCompletedEventArgs e);
    public partial class GetMonthProvinceFromSysLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMonthProvinceFromSysLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetDayProvinceFromSysLogCompletedEventHandler(object sender, GetDayProvinceFromSysLogCompletedEventArgs e);
    public partial class GetDayProvinceFromSysLogCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDayProvinceFromSysLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// UpdateSettings completes through this delegate. Its args class carries the error, so a
    /// failed settings write shows up in Error rather than as an exception on the raising thread.
    /// </summary>
    public delegate void UpdateSettingsCompletedEventHandler(object sender, UpdateSettingsCompletedEventArgs e);
    public partial class UpdateSettingsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// UserState may be null when the caller passes no state. The base class stores null as
        /// given, and handlers that use it as a key must allow for that.
        /// </summary>
        internal UpdateSettingsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetSettingListCompletedEventHandler(object sender, GetSettingListCompletedEventArgs e);
    public partial class GetSettingListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetSettingListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// Handlers for GetProjectsList4Json bind to this delegate, which is the type of the matching
    /// private field above.
    /// </summary>
    public delegate void GetProjectsList4JsonCompletedEventHandler(object sender, GetProjectsList4JsonCompletedEventArgs e);
    public partial class GetProjectsList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectsList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectsList4JsonByqueryCompletedEventHandler(object sender, GetProjectsList4JsonByqueryCompletedEventArgs e);
    public partial class GetProjectsList4JsonByqueryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectsList4JsonByqueryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetOneProject4JsonCompletedEventHandler(object sender, GetOneProject4JsonCompletedEventArgs e);
    public partial class GetOneProject4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetOneProject4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeList4JsonCompletedEventHandler(object sender, GetProjectTreeList4JsonCompletedEventArgs e);
    public partial class GetProjectTreeList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeBomOneAllVersion4JsonCompletedEventHandler(object sender, GetProjectTreeBomOneAllVersion4JsonCompletedEventArgs e);
    public partial class GetProjectTreeBomOneAllVersion4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Combining two instances of this delegate with + produces a new delegate whose invocation
        /// list runs the first, then the second.
        /// </summary>
        internal GetProjectTreeBomOneAllVersion4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetJournalsDetailsList4Project4JsonCompletedEventHandler(object sender, GetJournalsDetailsList4Project4JsonCompletedEventArgs e);
    public partial class GetJournalsDetailsList4Project4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJournalsDetailsList4Project4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetJournalsDetailsListByProjectID4JsonCompletedEventHandler(object sender, GetJournalsDetailsListByProjectID4JsonCompletedEventArgs e);
    public partial class GetJournalsDetailsListByProjectID4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetJournalsDetailsListByProjectID4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// GetMessageList4Json and its by-query form each have their own delegate type, following the
    /// same split as the log queries.
    /// </summary>
    public delegate void GetMessageList4JsonCompletedEventHandler(object sender, GetMessageList4JsonCompletedEventArgs e);
    public partial class GetMessageList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMessageList4JsonByQueryCompletedEventHandler(object sender, GetMessageList4JsonByQueryCompletedEventArgs e);
    public partial class GetMessageList4JsonByQueryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageList4JsonByQueryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetOneMsg4JsonCompletedEventHandler(object sender, GetOneMsg4JsonCompletedEventArgs e);
    public partial class GetOneMsg4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetOneMsg4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertMessage4JsonCompletedEventHandler(object sender, InsertMessage4JsonCompletedEventArgs e);
    public partial class InsertMessage4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertMessage4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetLogsList4JsonCompletedEventHandler(object sender, GetLogsList4JsonCompletedEventArgs e);
    public partial class GetLogsList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetLogsList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetLogsList4JsonByQueryCompletedEventHandler(object sender, GetLogsList4JsonByQueryCompletedEventArgs e);
    public partial class GetLogsList4JsonByQueryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The query form for log lists is captured in its own args class, so a handler can tell
        /// which form completed from the args type alone.
        /// </summary>
        internal GetLogsList4JsonByQueryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMemberList4JsonCompletedEventHandler(object sender, GetMemberList4JsonCompletedEventArgs e);
    public partial class GetMemberList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMemberList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// The non-Json user-info collection completes through this delegate, which matches the type of
    /// its private field.
    /// </summary>
    public delegate void InsertUserInfoCollectCompletedEventHandler(object sender, InsertUserInfoCollectCompletedEventArgs e);
    public partial class InsertUserInfoCollectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertUserInfoCollectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertUserInfoCollect4JsonCompletedEventHandler(object sender, InsertUserInfoCollect4JsonCompletedEventArgs e);
    public partial class InsertUserInfoCollect4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertUserInfoCollect4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertBugInfoCollectCompletedEventHandler(object sender, InsertBugInfoCollectCompletedEventArgs e);
    public partial class InsertBugInfoCollectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertBugInfoCollectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertBugInfoCollect4JsonCompletedEventHandler(object sender, InsertBugInfoCollect4JsonCompletedEventArgs e);
    public partial class InsertBugInfoCollect4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The bug-info 4Json constructor follows the same order as every constructor here: the
        /// base part is set first, then results is assigned.
        /// </summary>
        internal InsertBugInfoCollect4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMyRealTimeDataCompletedEventHandler(object sender, GetMyRealTimeDataCompletedEventArgs e);
    public partial class GetMyRealTimeDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMyRealTimeDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// The SendMessage completion delegate is also the type of its private field.
    /// </summary>
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);
    public partial class SendMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMemberList2CompletedEventHandler(object sender, GetMemberList2CompletedEventArgs e);
    public partial class GetMemberList2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMemberList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMemberListAllCompletedEventHandler(object sender, GetMemberListAllCompletedEventArgs e);
    public partial class GetMemberListAllCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// For GetMemberListAll, the returned values sit in results. Error, Cancelled and UserState
        /// come from the base class.
        /// </summary>
        internal GetMemberListAllCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMemberListAll4JsonCompletedEventHandler(object sender, GetMemberListAll4JsonCompletedEventArgs e);
    public partial class GetMemberListAll4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMemberListAll4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetTenantUsers4JsonCompletedEventHandler(object sender, GetTenantUsers4JsonCompletedEventArgs e);
    public partial class GetTenantUsers4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetTenantUsers4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// GetTreeInfo4Json handlers receive this args type. Their signatures must name it or one of
    /// its base types.
    /// </summary>
    public delegate void GetTreeInfo4JsonCompletedEventHandler(object sender, GetTreeInfo4JsonCompletedEventArgs e);
    public partial class GetTreeInfo4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetTreeInfo4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetDepartmentPersonListCompletedEventHandler(object sender, GetDepartmentPersonListCompletedEventArgs e);
    public partial class GetDepartmentPersonListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDepartmentPersonListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetDepartmentPersonListIDCompletedEventHandler(object sender, GetDepartmentPersonListIDCompletedEventArgs e);
    public partial class GetDepartmentPersonListIDCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDepartmentPersonListIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMemberLockList4JsonCompletedEventHandler(object sender, GetMemberLockList4JsonCompletedEventArgs e);
    public partial class GetMemberLockList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMemberLockList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMemberList2_XmlCompletedEventHandler(object sender, GetMemberList2_XmlCompletedEventArgs e);
    public partial class GetMemberList2_XmlCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The _Xml member list keeps its results in the same untyped array as every other
        /// operation here.
        /// </summary>
        internal GetMemberList2_XmlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMemberRoleList4JsonCompletedEventHandler(object sender, GetMemberRoleList4JsonCompletedEventArgs e);
    public partial class GetMemberRoleList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMemberRoleList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetMemberDepartmentRoleList4JsonCompletedEventHandler(object sender, GetMemberDepartmentRoleList4JsonCompletedEventArgs e);
    public partial class GetMemberDepartmentRoleList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMemberDepartmentRoleList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// Department list handlers of the plain form use this delegate. The 4Json and _Xml forms use
    /// their own.
    /// </summary>
    public delegate void GetDepartmentListCompletedEventHandler(object sender, GetDepartmentListCompletedEventArgs e);
    public partial class GetDepartmentListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDepartmentListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetDepartmentList4JsonCompletedEventHandler(object sender, GetDepartmentList4JsonCompletedEventArgs e);
    public partial class GetDepartmentList4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDepartmentList4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetDepartmentList_XmlCompletedEventHandler(object sender, GetDepartmentList_XmlCompletedEventArgs e);
    public partial class GetDepartmentList_XmlCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetDepartmentList_XmlCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertDepartmentCompletedEventHandler(object sender, InsertDepartmentCompletedEventArgs e);
    public partial class InsertDepartmentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The department insert stores its results the same way. The caller's array is kept as-is,
        /// with no defensive copy.
        /// </summary>
        internal InsertDepartmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertDepartment4JsonCompletedEventHandler(object sender, InsertDepartment4JsonCompletedEventArgs e);
    public partial class InsertDepartment4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertDepartment4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void UpdateDepartmentCompletedEventHandler(object sender, UpdateDepartmentCompletedEventArgs e);
    public partial class UpdateDepartmentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDepartmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void UpdateDepartment4JsonCompletedEventHandler(object sender, UpdateDepartment4JsonCompletedEventArgs e);
    public partial class UpdateDepartment4JsonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDepartment4JsonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void DeleteDepartmentCompletedEventHandler(object sender, DeleteDepartmentCompletedEventArgs e);
    public partial class DeleteDepartmentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteDepartmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void MoveDepartmentCompletedEventHandler(object sender, MoveDepartmentCompletedEventArgs e);
    public partial class MoveDepartmentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal MoveDepartmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// This delegate serves the project tree list and pairs with the field of the same operation
    /// name.
    /// </summary>
    public delegate void GetProjectTreeListCompletedEventHandler(object sender, GetProjectTreeListCompletedEventArgs e);
    public partial class GetProjectTreeListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeSubListCompletedEventHandler(object sender, GetProjectTreeSubListCompletedEventArgs e);
    public partial class GetProjectTreeSubListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeSubListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertProjectTreeCompletedEventHandler(object sender, InsertProjectTreeCompletedEventArgs e);
    public partial class InsertProjectTreeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertProjectTreeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeBomCurrentVersionCompletedEventHandler(object sender, GetProjectTreeBomCurrentVersionCompletedEventArgs e);
    public partial class GetProjectTreeBomCurrentVersionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// For the current BOM version, a cancelled call still carries whatever array the creator
        /// passed. Cancellation is recorded only in the Cancelled flag.
        /// </summary>
        internal GetProjectTreeBomCurrentVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectPurchasePlanCompletedEventHandler(object sender, GetProjectPurchasePlanCompletedEventArgs e);
    public partial class GetProjectPurchasePlanCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectPurchasePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeBomListLatestVersionCompletedEventHandler(object sender, GetProjectTreeBomListLatestVersionCompletedEventArgs e);
    public partial class GetProjectTreeBomListLatestVersionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeBomListLatestVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// The all-versions BOM list has its own delegate, separate from the variant without XML
    /// declared further down.
    /// </summary>
    public delegate void GetProjectTreeBomListAllVersionCompletedEventHandler(object sender, GetProjectTreeBomListAllVersionCompletedEventArgs e);
    public partial class GetProjectTreeBomListAllVersionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeBomListAllVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeBomListLastVersionBySourceCompletedEventHandler(object sender, GetProjectTreeBomListLastVersionBySourceCompletedEventArgs e);
    public partial class GetProjectTreeBomListLastVersionBySourceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeBomListLastVersionBySourceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeBomListCurrentBySourceCompletedEventHandler(object sender, GetProjectTreeBomListCurrentBySourceCompletedEventArgs e);
    public partial class GetProjectTreeBomListCurrentBySourceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeBomListCurrentBySourceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeLatestVersionSubmitFromCompletedEventHandler(object sender, GetProjectTreeLatestVersionSubmitFromCompletedEventArgs e);
    public partial class GetProjectTreeLatestVersionSubmitFromCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeLatestVersionSubmitFromCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler(object sender, GetProjectTreeBomListAllVersionWithoutXMLCompletedEventArgs e);
    public partial class GetProjectTreeBomListAllVersionWithoutXMLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The without-XML variant stores its outcome in this separate class, so its handlers
        /// cannot be attached to the all-versions field by mistake.
        /// </summary>
        internal GetProjectTreeBomListAllVersionWithoutXMLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeVersionCountCompletedEventHandler(object sender, GetProjectTreeVersionCountCompletedEventArgs e);
    public partial class GetProjectTreeVersionCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeVersionCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void GetProjectTreeListMemberCompletedEventHandler(object sender, GetProjectTreeListMemberCompletedEventArgs e);
    public partial class GetProjectTreeListMemberCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTreeListMemberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// Setting the current tree version completes through this delegate type, used by the matching
    /// private field.
    /// </summary>
    public delegate void SetProjectTreeVersionCurrentCompletedEventHandler(object sender, SetProjectTreeVersionCurrentCompletedEventArgs e);
    public partial class SetProjectTreeVersionCurrentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SetProjectTreeVersionCurrentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void SetProjectTreeVersionSubCurrentCompletedEventHandler(object sender, SetProjectTreeVersionSubCurrentCompletedEventArgs e);
    public partial class SetProjectTreeVersionSubCurrentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SetProjectTreeVersionSubCurrentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void SetProjectTreeVersionApprovedCompletedEventHandler(object sender, SetProjectTreeVersionApprovedCompletedEventArgs e);
    public partial class SetProjectTreeVersionApprovedCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SetProjectTreeVersionApprovedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertBomsDataSetCompletedEventHandler(object sender, InsertBomsDataSetCompletedEventArgs e);
    public partial class InsertBomsDataSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A DataSet insert of BOMs reports its outcome through results, Error and Cancelled, like
        /// every other operation here.
        /// </summary>
        internal InsertBomsDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertBomsDataSet2CompletedEventHandler(object sender, InsertBomsDataSet2CompletedEventArgs e);
    public partial class InsertBomsDataSet2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertBomsDataSet2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// ImportBoms and ImportBoms2 have separate delegates, matching their separate private fields
    /// above.
    /// </summary>
    public delegate void ImportBomsCompletedEventHandler(object sender, ImportBomsCompletedEventArgs e);
    public partial class ImportBomsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ImportBomsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void ImportBoms2CompletedEventHandler(object sender, ImportBoms2CompletedEventArgs e);
    public partial class ImportBoms2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The second import form stores its results in an array that has no accessor in this class
        /// body.
        /// </summary>
        internal ImportBoms2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// Project member listing completes through this delegate. Unlike the member insert and delete
    /// args below, this args class has no Result property.
    /// </summary>
    public delegate void GetProjectMemberListCompletedEventHandler(object sender, GetProjectMemberListCompletedEventArgs e);
    public partial class GetProjectMemberListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectMemberListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertProjectMemberCompletedEventHandler(object sender, InsertProjectMemberCompletedEventArgs e);
    public partial class InsertProjectMemberCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The results array stored here is the only source that the Result getter below reads
        /// from.
        /// </summary>
        internal InsertProjectMemberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Result first calls RaiseExceptionIfNecessary: if Error is set, it throws
        /// TargetInvocationException with that error as InnerException, and otherwise, if Cancelled
        /// is set, InvalidOperationException. Only after that does it unbox the first element. For
        /// example, results = { 7 } gives 7. Checking first means a failed call with a null array
        /// raises the recorded error rather than a NullReferenceException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public delegate void InsertProjectMember2CompletedEventHandler(object sender, InsertProjectMember2CompletedEventArgs e);
    public partial class InsertProjectMember2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertProjectMember2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Unboxing requires the exact type. If results[0] holds a boxed long instead of an int,
        /// the cast throws InvalidCastException, even for a value as small as 1.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public delegate void DeleteProjectMemberCompletedEventHandler(object sender, DeleteProjectMemberCompletedEventArgs e);
    public partial class DeleteProjectMemberCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteProjectMemberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read of Result repeats the check and the unboxing, and nothing is cached. If the
        /// call succeeded, an empty array throws IndexOutOfRangeException, and a null first element
        /// throws NullReferenceException when unboxed.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    public delegate void InsertPurchasePlanDataSetCompletedEventHandler(object sender, InsertPurchasePlanDataSetCompletedEventArgs e);
    public partial class InsertPurchasePlanDataSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertPurchasePlanDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Like the other int Result properties, this one returns results[0] only when Error is
        /// null and Cancelled is false. For example, results = { 0 } yields 0, which is
        /// indistinguishable here from any other returned zero.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    /// <summary>
    /// The purchase-plan list is the one operation here whose Result is a byte array rather than an
    /// int.
    /// </summary>
    public delegate void GetPurchasePlanListCompletedEventHandler(object sender, GetPurchasePlanListCompletedEventArgs e);
    public partial class GetPurchasePlanListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPurchasePlanListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// After the same error and cancellation check, Result casts the first element to byte[].
        /// That is a reference cast, so a null element returns null instead of throwing. Otherwise
        /// it returns the very array stored in results, not a copy, so a handler that changes its
        /// contents changes what later handlers in the same invocation list see.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
    }
    
    public delegate void GetPurchasePlanListCountCompletedEventHandler(object sender, GetPurchasePlanListCountCompletedEventArgs e);
    public partial class GetPurchasePlanListCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetPurchasePlanListCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// For the purchase-plan count, results = { 12 } yields 12 once Error is null and Cancelled
        /// is false. A cancelled call throws InvalidOperationException from this getter, whatever
        /// the array holds.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }
    
    /// <summary>
    /// The F_BOM_XML purchase-plan query keeps the underscores from its operation name in both the
    /// delegate and the args class name.
    /// </summary>
    public delegate void GetPurchasePlanF_BOM_XMLCompletedEventHandler(object sender, GetPurchasePlanF_BOM_XMLCompletedEventArgs e);
    public partial class GetPurchasePlanF_BOM_XMLCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// This args class has no Result property, so its returned values stay in the private
        /// array.
        /// </summary>
        internal GetPurchasePlanF_BOM_XMLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void DeletePurchasePlanCompletedEventHandler(object sender, DeletePurchasePlanCompletedEventArgs e);
    public partial class DeletePurchasePlanCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal DeletePurchasePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// The inquiry DataSet insert and its journals variant are two operations with two separate
    /// delegate types.
    /// </summary>
    public delegate void InsertInquiryDataSetCompletedEventHandler(object sender, InsertInquiryDataSetCompletedEventArgs e);
    public partial class InsertInquiryDataSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertInquiryDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertInquiryDataSetAndJournalsCompletedEventHandler(object sender, InsertInquiryDataSetAndJournalsCompletedEventArgs e);
    public partial class InsertInquiryDataSetAndJournalsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Inserting an inquiry DataSet together with journals reports a single outcome through
        /// this one args object. Any partial success is not visible in these fields.
        /// </summary>
        internal InsertInquiryDataSetAndJournalsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    public delegate void InsertOrderJournalsCompletedEventHandler(object sender, InsertOrderJournalsCompletedEventArgs e);
    public partial class InsertOrderJournalsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal InsertOrderJournalsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    
    /// <summary>
    /// Single-inquiry lookups complete through this delegate, the last operation declared in the
    /// namespace.
    /// </summary>
    public delegate void GetOneInquiryCompletedEventHandler(object sender, GetOneInquiryCompletedEventArgs e);
    public partial class GetOneInquiryCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// As in every args class here, the results reference is stored after the base constructor
        /// has recorded the error, cancelled flag and state.
        /// </summary>
        internal GetOneInquiryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
}
