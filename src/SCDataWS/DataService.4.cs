namespace Velnera.Common.SCDataWS {
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each completion event keeps its handlers in its own private delegate field. Code that
        /// raises an event must invoke that field directly, because the event name cannot be
        /// invoked from the accessors' side. Pairing two events with one field would make both
        /// events fire together.
        /// </summary>
        public event InsertBugInfoCollect4JsonCompletedEventHandler InsertBugInfoCollect4JsonCompleted {
            // Delegate combination keeps duplicates. Subscribing the same handler twice makes it
            // run twice for each completed call.
            add { bm += value; }
            // Removing a handler that was never added leaves the field unchanged. Removing the
            // last handler sets the field back to null, so the raising code has to check for null.
            remove { bm -= value; }
        }

        /// <summary>
        /// Every event below follows the same add/remove pattern. When an accessor is edited, it
        /// must keep pointing at the field that belongs to that event.
        /// </summary>
        public event GetMyRealTimeDataCompletedEventHandler GetMyRealTimeDataCompleted {
            add { bn += value; }
            remove { bn -= value; }
        }

        public event SendMessageCompletedEventHandler SendMessageCompleted {
            add { bo += value; }
            remove { bo -= value; }
        }

        /// <summary>
        /// The List2, ListAll and 4Json member queries each have their own event. A handler on one
        /// of them is not called when a different variant completes.
        /// </summary>
        public event GetMemberList2CompletedEventHandler GetMemberList2Completed {
            add { bp += value; }
            remove { bp -= value; }
        }

        public event GetMemberListAllCompletedEventHandler GetMemberListAllCompleted {
            add { bq += value; }
            remove { bq -= value; }
        }

        public event GetMemberListAll4JsonCompletedEventHandler GetMemberListAll4JsonCompleted {
            add { br += value; }
            remove { br -= value; }
        }

        public event GetTenantUsers4JsonCompletedEventHandler GetTenantUsers4JsonCompleted {
            add { bs += value; }
            remove { bs -= value; }
        }

        public event GetTreeInfo4JsonCompletedEventHandler GetTreeInfo4JsonCompleted {
            add { bt += value; }
            remove { bt -= value; }
        }

        public event GetDepartmentPersonListCompletedEventHandler GetDepartmentPersonListCompleted {
            add { bu += value; }
            remove { bu -= value; }
        }

        public event GetDepartmentPersonListIDCompletedEventHandler GetDepartmentPersonListIDCompleted {
            add { bv += value; }
            remove { bv -= value; }
        }

        public event GetMemberLockList4JsonCompletedEventHandler GetMemberLockList4JsonCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }

        /// <summary>
        /// The field for the Xml variant is separate from the field used by
        /// GetMemberList2Completed.
        /// </summary>
        public event GetMemberList2_XmlCompletedEventHandler GetMemberList2_XmlCompleted {
            add { bx += value; }
            remove { bx -= value; }
        }

        public event GetMemberRoleList4JsonCompletedEventHandler GetMemberRoleList4JsonCompleted {
            add { bz += value; }
            remove { bz -= value; }
        }

        public event GetMemberDepartmentRoleList4JsonCompletedEventHandler GetMemberDepartmentRoleList4JsonCompleted {
            add { ca += value; }
            remove { ca -= value; }
        }

        public event GetDepartmentListCompletedEventHandler GetDepartmentListCompleted {
            add { cb += value; }
            remove { cb -= value; }
        }

        public event GetDepartmentList4JsonCompletedEventHandler GetDepartmentList4JsonCompleted {
            add { cc += value; }
            remove { cc -= value; }
        }

        public event GetDepartmentList_XmlCompletedEventHandler GetDepartmentList_XmlCompleted {
            add { cd += value; }
            remove { cd -= value; }
        }

        public event InsertDepartmentCompletedEventHandler InsertDepartmentCompleted {
            add { ce += value; }
            remove { ce -= value; }
        }

        public event InsertDepartment4JsonCompletedEventHandler InsertDepartment4JsonCompleted {
            add { cf += value; }
            remove { cf -= value; }
        }

        public event UpdateDepartmentCompletedEventHandler UpdateDepartmentCompleted {
            add { cg += value; }
            remove { cg -= value; }
        }

        public event UpdateDepartment4JsonCompletedEventHandler UpdateDepartment4JsonCompleted {
            add { ch += value; }
            remove { ch -= value; }
        }

        /// <summary>
        /// Delete and move operations signal completion only through their own events. Subscribers
        /// to the update events are not told when a delete or move finishes.
        /// </summary>
        public event DeleteDepartmentCompletedEventHandler DeleteDepartmentCompleted {
            add { ci += value; }
            remove { ci -= value; }
        }

        public event MoveDepartmentCompletedEventHandler MoveDepartmentCompleted {
            add { cj += value; }
            remove { cj -= value; }
        }

        public event GetProjectTreeListCompletedEventHandler GetProjectTreeListCompleted {
            add { ck += value; }
            remove { ck -= value; }
        }

        public event GetProjectTreeSubListCompletedEventHandler GetProjectTreeSubListCompleted {
            add { cl += value; }
            remove { cl -= value; }
        }

        public event InsertProjectTreeCompletedEventHandler InsertProjectTreeCompleted {
            add { cm += value; }
            remove { cm -= value; }
        }
    }
}
