namespace Velnera.Common.SCDataWS {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Lock-free subscription for the event fields. T is constrained only to class, so the
        /// casts through object assume every T passed is a delegate type; a non-delegate type would
        /// fail at the cast at run time.
        /// </summary>
        private static void CombineHandler<T>(ref T handlers, T value) where T : class {
            T current = handlers;
            T previous;
            do {
                previous = current;
                // Delegate.Combine never alters its inputs and returns a new invocation list,
                // which is why a stale snapshot can be discarded and rebuilt safely on retry. A
                // null current list yields just the new handler.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange swaps in the combined list only if the field still holds the
                // snapshot taken before combining; if another thread changed it meanwhile, the
                // returned value differs and the loop retries with that newer list, so no
                // concurrent subscription is lost and no lock is needed.
                current = System.Threading.Interlocked.CompareExchange(ref handlers, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Counterpart of CombineHandler with the same delegate-type assumption on T.
        /// </summary>
        private static void RemoveHandler<T>(ref T handlers, T value) where T : class {
            T current = handlers;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last matching occurrence of the handler; removing a
                // handler that is not subscribed returns the list unchanged, and removing the only
                // handler yields null, which is stored as the empty event.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // Same retry rule as in CombineHandler: the write only lands if no other thread
                // replaced the list since the snapshot, otherwise the removal is recomputed
                // against the current list.
                current = System.Threading.Interlocked.CompareExchange(ref handlers, remaining, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event GetMonthFromSysLogCompletedEventHandler GetMonthFromSysLogCompleted {
            // Each completed event owns its own backing field, so adding or removing a handler
            // here never touches the lists of the other events.
            add { CombineHandler(ref am, value); }
            remove { RemoveHandler(ref am, value); }
        }
        
        /// <remarks/>
        public event GetDayFromSysLogCompletedEventHandler GetDayFromSysLogCompleted {
            add { CombineHandler(ref an, value); }
            remove { RemoveHandler(ref an, value); }
        }
        
        /// <remarks/>
        public event GetHourFromSysLogCompletedEventHandler GetHourFromSysLogCompleted {
            add { CombineHandler(ref ao, value); }
            remove { RemoveHandler(ref ao, value); }
        }
        
        /// <remarks/>
        public event GetYearProvinceFromSysLogCompletedEventHandler GetYearProvinceFromSysLogCompleted {
            add { CombineHandler(ref ap, value); }
            remove { RemoveHandler(ref ap, value); }
        }
        
        /// <remarks/>
        public event GetMonthProvinceFromSysLogCompletedEventHandler GetMonthProvinceFromSysLogCompleted {
            add { CombineHandler(ref aq, value); }
            remove { RemoveHandler(ref aq, value); }
        }
        
        /// <remarks/>
        public event GetDayProvinceFromSysLogCompletedEventHandler GetDayProvinceFromSysLogCompleted {
            add { CombineHandler(ref ar, value); }
            remove { RemoveHandler(ref ar, value); }
        }
        
        /// <remarks/>
        public event UpdateSettingsCompletedEventHandler UpdateSettingsCompleted {
            // Handlers of the same delegate added twice are invoked twice and need two removals to
            // be gone, because Combine and Remove work per occurrence.
            add { CombineHandler(ref at, value); }
            remove { RemoveHandler(ref at, value); }
        }
        
        /// <remarks/>
        public event GetSettingListCompletedEventHandler GetSettingListCompleted {
            add { CombineHandler(ref au, value); }
            remove { RemoveHandler(ref au, value); }
        }
        
        /// <remarks/>
        public event GetProjectsList4JsonCompletedEventHandler GetProjectsList4JsonCompleted {
            add { CombineHandler(ref av, value); }
            remove { RemoveHandler(ref av, value); }
        }
        
        /// <remarks/>
        public event GetProjectsList4JsonByqueryCompletedEventHandler GetProjectsList4JsonByqueryCompleted {
            add { CombineHandler(ref aw, value); }
            remove { RemoveHandler(ref aw, value); }
        }
        
        /// <remarks/>
        public event GetOneProject4JsonCompletedEventHandler GetOneProject4JsonCompleted {
            add { CombineHandler(ref ax, value); }
            remove { RemoveHandler(ref ax, value); }
        }
        
        /// <remarks/>
        public event GetProjectTreeList4JsonCompletedEventHandler GetProjectTreeList4JsonCompleted {
            add { CombineHandler(ref ay, value); }
            remove { RemoveHandler(ref ay, value); }
        }
        
        /// <remarks/>
        public event GetProjectTreeBomOneAllVersion4JsonCompletedEventHandler GetProjectTreeBomOneAllVersion4JsonCompleted {
            add { CombineHandler(ref az, value); }
            remove { RemoveHandler(ref az, value); }
        }
        
        /// <remarks/>
        public event GetJournalsDetailsList4Project4JsonCompletedEventHandler GetJournalsDetailsList4Project4JsonCompleted {
            add { CombineHandler(ref ba, value); }
            remove { RemoveHandler(ref ba, value); }
        }
        
        /// <remarks/>
        public event GetJournalsDetailsListByProjectID4JsonCompletedEventHandler GetJournalsDetailsListByProjectID4JsonCompleted {
            add { CombineHandler(ref bb, value); }
            remove { RemoveHandler(ref bb, value); }
        }
        
        /// <remarks/>
        public event GetMessageList4JsonCompletedEventHandler GetMessageList4JsonCompleted {
            add { CombineHandler(ref bc, value); }
            remove { RemoveHandler(ref bc, value); }
        }
        
        /// <remarks/>
        public event GetMessageList4JsonByQueryCompletedEventHandler GetMessageList4JsonByQueryCompleted {
            add { CombineHandler(ref bd, value); }
            remove { RemoveHandler(ref bd, value); }
        }
        
        /// <remarks/>
        public event GetOneMsg4JsonCompletedEventHandler GetOneMsg4JsonCompleted {
            add { CombineHandler(ref be, value); }
            remove { RemoveHandler(ref be, value); }
        }
        
        /// <remarks/>
        public event InsertMessage4JsonCompletedEventHandler InsertMessage4JsonCompleted {
            add { CombineHandler(ref bf, value); }
            remove { RemoveHandler(ref bf, value); }
        }
        
        /// <remarks/>
        public event GetLogsList4JsonCompletedEventHandler GetLogsList4JsonCompleted {
            add { CombineHandler(ref bg, value); }
            remove { RemoveHandler(ref bg, value); }
        }
        
        /// <remarks/>
        public event GetLogsList4JsonByQueryCompletedEventHandler GetLogsList4JsonByQueryCompleted {
            add { CombineHandler(ref bh, value); }
            remove { RemoveHandler(ref bh, value); }
        }
        
        /// <remarks/>
        public event GetMemberList4JsonCompletedEventHandler GetMemberList4JsonCompleted {
            add { CombineHandler(ref bi, value); }
            remove { RemoveHandler(ref bi, value); }
        }
        
        /// <remarks/>
        public event InsertUserInfoCollectCompletedEventHandler InsertUserInfoCollectCompleted {
            add { CombineHandler(ref bj, value); }
            remove { RemoveHandler(ref bj, value); }
        }
        
        /// <remarks/>
        public event InsertUserInfoCollect4JsonCompletedEventHandler InsertUserInfoCollect4JsonCompleted {
            add { CombineHandler(ref bk, value); }
            remove { RemoveHandler(ref bk, value); }
        }
        
        /// <remarks/>
        public event InsertBugInfoCollectCompletedEventHandler InsertBugInfoCollectCompleted {
            add { CombineHandler(ref bl, value); }
            remove { RemoveHandler(ref bl, value); }
        }
    }
}
