/*
 * Exposes one public event per operation of the DataService SOAP client, each with explicit add
 * and remove accessors that forward the handler to a delegate member with the same name plus an
 * "Event" suffix. Outside code can only subscribe and unsubscribe, not invoke or clear these
 * events, so the only handlers called are the ones attached through these accessors. Every
 * accessor follows the same pattern, so a new event is added by copying one block and naming its
 * matching delegate member.
 */
namespace Velnera.Common.SCDataWS {
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each subscription is kept separately: attaching the same handler twice makes it run
        /// twice per invocation, and it has to be removed twice.
        /// </summary>
        public event InsertBugInfoCollect4JsonCompletedEventHandler InsertBugInfoCollect4JsonCompleted {
            // Combining with a null delegate yields the handler itself, so the first subscription
            // needs no prior setup of the backing member.
            add { InsertBugInfoCollect4JsonCompletedEvent += value; }
            // Removing a handler that was never added leaves the list unchanged, with no
            // exception. With duplicates, the last occurrence goes first: from A, B, A, removing A
            // leaves A, B.
            remove { InsertBugInfoCollect4JsonCompletedEvent -= value; }
        }

        /// <summary>
        /// Handlers run in the order they were attached, so a later subscriber sees any state
        /// changes made by an earlier one.
        /// </summary>
        public event GetMyRealTimeDataCompletedEventHandler GetMyRealTimeDataCompleted {
            add { GetMyRealTimeDataCompletedEvent += value; }
            remove { GetMyRealTimeDataCompletedEvent -= value; }
        }

        public event SendMessageCompletedEventHandler SendMessageCompleted {
            add { SendMessageCompletedEvent += value; }
            remove { SendMessageCompletedEvent -= value; }
        }

        /// <summary>
        /// A null handler passed to add or remove leaves the backing member unchanged.
        /// </summary>
        public event GetMemberList2CompletedEventHandler GetMemberList2Completed {
            add { GetMemberList2CompletedEvent += value; }
            remove { GetMemberList2CompletedEvent -= value; }
        }

        public event GetMemberListAllCompletedEventHandler GetMemberListAllCompleted {
            add { GetMemberListAllCompletedEvent += value; }
            remove { GetMemberListAllCompletedEvent -= value; }
        }

        /// <summary>
        /// The JSON-suffixed events each have their own backing member, separate from the plain
        /// variants, so a handler on GetMemberListAllCompleted does not run for
        /// GetMemberListAll4JsonCompleted.
        /// </summary>
        public event GetMemberListAll4JsonCompletedEventHandler GetMemberListAll4JsonCompleted {
            add { GetMemberListAll4JsonCompletedEvent += value; }
            remove { GetMemberListAll4JsonCompletedEvent -= value; }
        }

        public event GetTenantUsers4JsonCompletedEventHandler GetTenantUsers4JsonCompleted {
            add { GetTenantUsers4JsonCompletedEvent += value; }
            remove { GetTenantUsers4JsonCompletedEvent -= value; }
        }

        public event GetTreeInfo4JsonCompletedEventHandler GetTreeInfo4JsonCompleted {
            add { GetTreeInfo4JsonCompletedEvent += value; }
            remove { GetTreeInfo4JsonCompletedEvent -= value; }
        }

        /// <summary>
        /// GetDepartmentPersonListCompleted and GetDepartmentPersonListIDCompleted use different
        /// handler types and members, so subscribers must attach to each one they need.
        /// </summary>
        public event GetDepartmentPersonListCompletedEventHandler GetDepartmentPersonListCompleted {
            add { GetDepartmentPersonListCompletedEvent += value; }
            remove { GetDepartmentPersonListCompletedEvent -= value; }
        }

        public event GetDepartmentPersonListIDCompletedEventHandler GetDepartmentPersonListIDCompleted {
            add { GetDepartmentPersonListIDCompletedEvent += value; }
            remove { GetDepartmentPersonListIDCompletedEvent -= value; }
        }

        public event GetMemberLockList4JsonCompletedEventHandler GetMemberLockList4JsonCompleted {
            add { GetMemberLockList4JsonCompletedEvent += value; }
            remove { GetMemberLockList4JsonCompletedEvent -= value; }
        }

        /// <summary>
        /// The _Xml variant keeps its own handler list apart from GetMemberList2Completed.
        /// </summary>
        public event GetMemberList2_XmlCompletedEventHandler GetMemberList2_XmlCompleted {
            add { GetMemberList2_XmlCompletedEvent += value; }
            remove { GetMemberList2_XmlCompletedEvent -= value; }
        }

        public event GetMemberRoleList4JsonCompletedEventHandler GetMemberRoleList4JsonCompleted {
            add { GetMemberRoleList4JsonCompletedEvent += value; }
            remove { GetMemberRoleList4JsonCompletedEvent -= value; }
        }

        public event GetMemberDepartmentRoleList4JsonCompletedEventHandler GetMemberDepartmentRoleList4JsonCompleted {
            add { GetMemberDepartmentRoleList4JsonCompletedEvent += value; }
            remove { GetMemberDepartmentRoleList4JsonCompletedEvent -= value; }
        }

        public event GetDepartmentListCompletedEventHandler GetDepartmentListCompleted {
            add { GetDepartmentListCompletedEvent += value; }
            remove { GetDepartmentListCompletedEvent -= value; }
        }

        public event GetDepartmentList4JsonCompletedEventHandler GetDepartmentList4JsonCompleted {
            add { GetDepartmentList4JsonCompletedEvent += value; }
            remove { GetDepartmentList4JsonCompletedEvent -= value; }
        }

        public event GetDepartmentList_XmlCompletedEventHandler GetDepartmentList_XmlCompleted {
            add { GetDepartmentList_XmlCompletedEvent += value; }
            remove { GetDepartmentList_XmlCompletedEvent -= value; }
        }

        /// <summary>
        /// Insert, update, delete and move of departments each have a distinct event, so one
        /// handler covering all four must be attached to each.
        /// </summary>
        public event InsertDepartmentCompletedEventHandler InsertDepartmentCompleted {
            add { InsertDepartmentCompletedEvent += value; }
            remove { InsertDepartmentCompletedEvent -= value; }
        }

        public event InsertDepartment4JsonCompletedEventHandler InsertDepartment4JsonCompleted {
            add { InsertDepartment4JsonCompletedEvent += value; }
            remove { InsertDepartment4JsonCompletedEvent -= value; }
        }

        public event UpdateDepartmentCompletedEventHandler UpdateDepartmentCompleted {
            add { UpdateDepartmentCompletedEvent += value; }
            remove { UpdateDepartmentCompletedEvent -= value; }
        }

        public event UpdateDepartment4JsonCompletedEventHandler UpdateDepartment4JsonCompleted {
            add { UpdateDepartment4JsonCompletedEvent += value; }
            remove { UpdateDepartment4JsonCompletedEvent -= value; }
        }

        /// <summary>
        /// Once the last handler is removed the backing member becomes null, so whatever code
        /// invokes it has to allow for null.
        /// </summary>
        public event DeleteDepartmentCompletedEventHandler DeleteDepartmentCompleted {
            add { DeleteDepartmentCompletedEvent += value; }
            remove { DeleteDepartmentCompletedEvent -= value; }
        }

        public event MoveDepartmentCompletedEventHandler MoveDepartmentCompleted {
            add { MoveDepartmentCompletedEvent += value; }
            remove { MoveDepartmentCompletedEvent -= value; }
        }

        /// <summary>
        /// List and sub-list retrieval for the project tree raise separate events with separate
        /// handler types.
        /// </summary>
        public event GetProjectTreeListCompletedEventHandler GetProjectTreeListCompleted {
            add { GetProjectTreeListCompletedEvent += value; }
            remove { GetProjectTreeListCompletedEvent -= value; }
        }

        public event GetProjectTreeSubListCompletedEventHandler GetProjectTreeSubListCompleted {
            add { GetProjectTreeSubListCompletedEvent += value; }
            remove { GetProjectTreeSubListCompletedEvent -= value; }
        }

        /// <summary>
        /// This last accessor pair follows the same forwarding pattern, with no extra checks or
        /// locking around the delegate update.
        /// </summary>
        public event InsertProjectTreeCompletedEventHandler InsertProjectTreeCompleted {
            add { InsertProjectTreeCompletedEvent += value; }
            remove { InsertProjectTreeCompletedEvent -= value; }
        }
    }
}
