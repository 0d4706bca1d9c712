/*
 * Lets callers subscribe to and unsubscribe from the completion events that this SOAP client
 * raises when its asynchronous calls finish, covering system-log statistics, settings, project,
 * journal, message, log and member queries. Each event's add and remove accessors pass its own
 * backing delegate field by reference to two shared generic helpers. The helpers update that field
 * with a compare-and-swap retry loop, so concurrent subscribers on different threads cannot
 * overwrite each other's changes. Events share no state with each other; each touches only its own
 * field.
 */
namespace Velnera.Common.SCDataWS {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Appends value to the invocation list held in handlers without taking a lock. T is only
        /// constrained to class, so the casts go through object, and a non-delegate T would fail at
        /// run time with InvalidCastException.
        /// </summary>
        private static void CombineHandler<T>(ref T handlers, T value) where T : class {
            // Reads the field once; after that, each retry starts from the value CompareExchange
            // reported rather than reading again.
            T current = handlers;
            T previous;
            do {
                previous = current;
                // Delegates are immutable, so Combine builds a new list and leaves previous
                // intact; when previous is null the result is just value.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // The swap succeeds only if the field still holds previous. Example: the field
                // holds A and two threads add B and C at once. One thread stores A+B, the other's
                // swap finds A+B instead of A, returns it, and the loop retries to build A+B+C.
                current = System.Threading.Interlocked.CompareExchange(ref handlers, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Removes value from the invocation list in handlers with the same lock-free retry pattern
        /// as CombineHandler, so adds and removes racing on one field are all kept.
        /// </summary>
        private static void RemoveHandler<T>(ref T handlers, T value) where T : class {
            T current = handlers;
            T previous;
            do {
                previous = current;
                // Remove takes out the last matching occurrence, so A+B+A minus A gives A+B. If
                // value is not in the list, the list is returned unchanged; if nothing is left,
                // the result is null and the event has no subscribers.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // The loop ends when the reference returned equals the one used to build
                // remaining, which means no other thread changed the field in between.
                current = System.Threading.Interlocked.CompareExchange(ref handlers, remaining, previous);
            } while (current != previous);
        }
        
        /// <remarks/>
        public event GetMonthFromSysLogCompletedEventHandler GetMonthFromSysLogCompleted {
            // Adding the same handler twice puts it in the list twice, so it runs twice per
            // completion until it is removed twice.
            add { CombineHandler(ref GetMonthFromSysLogCompletedEvent, value); }
            // Removing a handler that was never added leaves the field as it was and raises no
            // error.
            remove { RemoveHandler(ref GetMonthFromSysLogCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetDayFromSysLogCompletedEventHandler GetDayFromSysLogCompleted {
            // Same pattern as the month event; only the backing field differs, so a handler here
            // is unaffected by subscriptions to the other events.
            add { CombineHandler(ref GetDayFromSysLogCompletedEvent, value); }
            remove { RemoveHandler(ref GetDayFromSysLogCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetHourFromSysLogCompletedEventHandler GetHourFromSysLogCompleted {
            add { CombineHandler(ref GetHourFromSysLogCompletedEvent, value); }
            remove { RemoveHandler(ref GetHourFromSysLogCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetYearProvinceFromSysLogCompletedEventHandler GetYearProvinceFromSysLogCompleted {
            add { CombineHandler(ref GetYearProvinceFromSysLogCompletedEvent, value); }
            remove { RemoveHandler(ref GetYearProvinceFromSysLogCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetMonthProvinceFromSysLogCompletedEventHandler GetMonthProvinceFromSysLogCompleted {
            add { CombineHandler(ref GetMonthProvinceFromSysLogCompletedEvent, value); }
            remove { RemoveHandler(ref GetMonthProvinceFromSysLogCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetDayProvinceFromSysLogCompletedEventHandler GetDayProvinceFromSysLogCompleted {
            add { CombineHandler(ref GetDayProvinceFromSysLogCompletedEvent, value); }
            remove { RemoveHandler(ref GetDayProvinceFromSysLogCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event UpdateSettingsCompletedEventHandler UpdateSettingsCompleted {
            // Every event below follows the identical accessor pair; adding a new event needs a
            // backing field of its delegate type passed by ref to both helpers.
            add { CombineHandler(ref UpdateSettingsCompletedEvent, value); }
            remove { RemoveHandler(ref UpdateSettingsCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetSettingListCompletedEventHandler GetSettingListCompleted {
            add { CombineHandler(ref GetSettingListCompletedEvent, value); }
            remove { RemoveHandler(ref GetSettingListCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetProjectsList4JsonCompletedEventHandler GetProjectsList4JsonCompleted {
            add { CombineHandler(ref GetProjectsList4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetProjectsList4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetProjectsList4JsonByqueryCompletedEventHandler GetProjectsList4JsonByqueryCompleted {
            add { CombineHandler(ref GetProjectsList4JsonByqueryCompletedEvent, value); }
            remove { RemoveHandler(ref GetProjectsList4JsonByqueryCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetOneProject4JsonCompletedEventHandler GetOneProject4JsonCompleted {
            add { CombineHandler(ref GetOneProject4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetOneProject4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetProjectTreeList4JsonCompletedEventHandler GetProjectTreeList4JsonCompleted {
            add { CombineHandler(ref GetProjectTreeList4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetProjectTreeList4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetProjectTreeBomOneAllVersion4JsonCompletedEventHandler GetProjectTreeBomOneAllVersion4JsonCompleted {
            // Handlers run only if they are still in the list when the completed call reads this
            // field, so removing one during a call can stop it from being notified.
            add { CombineHandler(ref GetProjectTreeBomOneAllVersion4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetProjectTreeBomOneAllVersion4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetJournalsDetailsList4Project4JsonCompletedEventHandler GetJournalsDetailsList4Project4JsonCompleted {
            add { CombineHandler(ref GetJournalsDetailsList4Project4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetJournalsDetailsList4Project4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetJournalsDetailsListByProjectID4JsonCompletedEventHandler GetJournalsDetailsListByProjectID4JsonCompleted {
            add { CombineHandler(ref GetJournalsDetailsListByProjectID4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetJournalsDetailsListByProjectID4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetMessageList4JsonCompletedEventHandler GetMessageList4JsonCompleted {
            add { CombineHandler(ref GetMessageList4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetMessageList4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetMessageList4JsonByQueryCompletedEventHandler GetMessageList4JsonByQueryCompleted {
            add { CombineHandler(ref GetMessageList4JsonByQueryCompletedEvent, value); }
            remove { RemoveHandler(ref GetMessageList4JsonByQueryCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetOneMsg4JsonCompletedEventHandler GetOneMsg4JsonCompleted {
            add { CombineHandler(ref GetOneMsg4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetOneMsg4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event InsertMessage4JsonCompletedEventHandler InsertMessage4JsonCompleted {
            add { CombineHandler(ref InsertMessage4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref InsertMessage4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetLogsList4JsonCompletedEventHandler GetLogsList4JsonCompleted {
            add { CombineHandler(ref GetLogsList4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetLogsList4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetLogsList4JsonByQueryCompletedEventHandler GetLogsList4JsonByQueryCompleted {
            add { CombineHandler(ref GetLogsList4JsonByQueryCompletedEvent, value); }
            remove { RemoveHandler(ref GetLogsList4JsonByQueryCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event GetMemberList4JsonCompletedEventHandler GetMemberList4JsonCompleted {
            add { CombineHandler(ref GetMemberList4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref GetMemberList4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event InsertUserInfoCollectCompletedEventHandler InsertUserInfoCollectCompleted {
            // Kept separate from the Json variant below; a handler on one is not called when the
            // other call completes.
            add { CombineHandler(ref InsertUserInfoCollectCompletedEvent, value); }
            remove { RemoveHandler(ref InsertUserInfoCollectCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event InsertUserInfoCollect4JsonCompletedEventHandler InsertUserInfoCollect4JsonCompleted {
            add { CombineHandler(ref InsertUserInfoCollect4JsonCompletedEvent, value); }
            remove { RemoveHandler(ref InsertUserInfoCollect4JsonCompletedEvent, value); }
        }
        
        /// <remarks/>
        public event InsertBugInfoCollectCompletedEventHandler InsertBugInfoCollectCompleted {
            // Like every other accessor, this relies on the helpers; a direct assignment to the
            // field here would skip the retry loop and could lose a concurrent subscription.
            add { CombineHandler(ref InsertBugInfoCollectCompletedEvent, value); }
            remove { RemoveHandler(ref InsertBugInfoCollectCompletedEvent, value); }
        }
    }
}
