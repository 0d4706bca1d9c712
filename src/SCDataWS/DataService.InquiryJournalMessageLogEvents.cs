#pragma warning disable 1591

namespace Velnera.Common.SCDataWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backs GetInquirySubmitListCompleted. Delegates are immutable, so the accessors below
        /// never edit this list in place: each add or remove builds a new delegate and swaps this
        /// reference, and a copy read earlier keeps the old list.
        /// </summary>
        private GetInquirySubmitListCompletedEventHandler GetInquirySubmitListCompletedEvent;
        
        private GetInquiryListCompletedEventHandler GetInquiryListCompletedEvent;
        
        private GetInquiryListCountCompletedEventHandler GetInquiryListCountCompletedEvent;
        
        private DeleteInquiryListCompletedEventHandler DeleteInquiryListCompletedEvent;
        
        /// <summary>
        /// The journal fields start here. Each field's type must equal its event's handler type,
        /// because the accessors cast the Combine and Remove results straight back to that type.
        /// </summary>
        private InsertJournalsDataSetCompletedEventHandler InsertJournalsDataSetCompletedEvent;
        
        private GetJournalsDateList4PageCompletedEventHandler GetJournalsDateList4PageCompletedEvent;
        
        private GetJournalsDateListCountCompletedEventHandler GetJournalsDateListCountCompletedEvent;
        
        private GetJournalsCreatorList4PageCompletedEventHandler GetJournalsCreatorList4PageCompletedEvent;
        
        private GetJournalsCreatorListCountCompletedEventHandler GetJournalsCreatorListCountCompletedEvent;
        
        private GetJournalsListCompletedEventHandler GetJournalsListCompletedEvent;
        
        private GetJournalsDetailsListCompletedEventHandler GetJournalsDetailsListCompletedEvent;
        
        private GetJournalsDetailsList4ProjectCompletedEventHandler GetJournalsDetailsList4ProjectCompletedEvent;
        
        /// <summary>
        /// The message fields start here. Every event has its own list, so attaching to
        /// GetOneMsgCompleted adds nothing to GetOneMessageCompleted, and the same holds for every
        /// other pair of similar names.
        /// </summary>
        private InsertMessageCompletedEventHandler InsertMessageCompletedEvent;
        
        private GetMessageListCompletedEventHandler GetMessageListCompletedEvent;
        
        private GetMessageListCountCompletedEventHandler GetMessageListCountCompletedEvent;
        
        private DeleteMessageCompletedEventHandler DeleteMessageCompletedEvent;
        
        private DeleteAllMessagesCompletedEventHandler DeleteAllMessagesCompletedEvent;
        
        private UpdateMsgReadStatusCompletedEventHandler UpdateMsgReadStatusCompletedEvent;
        
        private SignMsgReadedCompletedEventHandler SignMsgReadedCompletedEvent;
        
        private CollectMessageCompletedEventHandler CollectMessageCompletedEvent;
        
        private GetOneMsgCompletedEventHandler GetOneMsgCompletedEvent;
        
        private GetOneMessageCompletedEventHandler GetOneMessageCompletedEvent;
        
        private GetReceiveUserHasMsgCompletedEventHandler GetReceiveUserHasMsgCompletedEvent;
        
        /// <summary>
        /// The log fields close the set and follow the same rule as every field above: null means
        /// no handler is attached, not an empty list.
        /// </summary>
        private GetLogsListCompletedEventHandler GetLogsListCompletedEvent;
        
        private GetLogsListCountCompletedEventHandler GetLogsListCountCompletedEvent;
        
        private InsertLogCompletedEventHandler InsertLogCompletedEvent;
        
        private DeleteLogCompletedEventHandler DeleteLogCompletedEvent;
        
        private DeleteLogsCompletedEventHandler DeleteLogsCompletedEvent;
        
        public event GetInquirySubmitListCompletedEventHandler GetInquirySubmitListCompleted {
            add {
                // Delegate.Combine treats a null operand as empty. With no handlers yet it returns
                // value itself, and adding a null value leaves the field as it was. Combining
                // appends, so handlers run in the order they were added.
                this.GetInquirySubmitListCompletedEvent = ((GetInquirySubmitListCompletedEventHandler)(System.Delegate.Combine(this.GetInquirySubmitListCompletedEvent, value)));
            }
            remove {
                // Delegate.Remove drops the last occurrence of value from the list and returns the
                // rest, or returns the list unchanged when value is absent.
                this.GetInquirySubmitListCompletedEvent = ((GetInquirySubmitListCompletedEventHandler)(System.Delegate.Remove(this.GetInquirySubmitListCompletedEvent, value)));
            }
        }
        
        public event GetInquiryListCompletedEventHandler GetInquiryListCompleted {
            add {
                // The cast is needed because Delegate.Combine is declared to return
                // System.Delegate; both operands here are always of the same handler type, which
                // Combine requires.
                this.GetInquiryListCompletedEvent = ((GetInquiryListCompletedEventHandler)(System.Delegate.Combine(this.GetInquiryListCompletedEvent, value)));
            }
            remove {
                // Removal matches on target and method. A lambda written out again at the removal
                // site compiles to a different method, so it matches nothing and the original
                // handler stays attached.
                this.GetInquiryListCompletedEvent = ((GetInquiryListCompletedEventHandler)(System.Delegate.Remove(this.GetInquiryListCompletedEvent, value)));
            }
        }
        
        public event GetInquiryListCountCompletedEventHandler GetInquiryListCountCompleted {
            add {
                // Adding the same handler twice puts it in the list twice, so it would be invoked
                // twice per completion; the same number of removals is needed to detach it fully.
                this.GetInquiryListCountCompletedEvent = ((GetInquiryListCountCompletedEventHandler)(System.Delegate.Combine(this.GetInquiryListCountCompletedEvent, value)));
            }
            remove {
                // Worked example: after adding A, B, then A, the list is A, B, A; one removal of A
                // yields A, B, because the later occurrence is taken first.
                this.GetInquiryListCountCompletedEvent = ((GetInquiryListCountCompletedEventHandler)(System.Delegate.Remove(this.GetInquiryListCountCompletedEvent, value)));
            }
        }
        
        public event DeleteInquiryListCompletedEventHandler DeleteInquiryListCompleted {
            add {
                // If value is itself a multicast delegate, say X then Y, Combine appends both, so
                // afterwards the field ends with X, Y in that order.
                this.DeleteInquiryListCompletedEvent = ((DeleteInquiryListCompletedEventHandler)(System.Delegate.Combine(this.DeleteInquiryListCompletedEvent, value)));
            }
            remove {
                // Removing a multicast value only succeeds when its whole list appears as an
                // unbroken run in the field. With the field A, X, B, Y, removing X-then-Y leaves
                // it unchanged.
                this.DeleteInquiryListCompletedEvent = ((DeleteInquiryListCompletedEventHandler)(System.Delegate.Remove(this.DeleteInquiryListCompletedEvent, value)));
            }
        }
        
        public event InsertJournalsDataSetCompletedEventHandler InsertJournalsDataSetCompleted {
            add {
                this.InsertJournalsDataSetCompletedEvent = ((InsertJournalsDataSetCompletedEventHandler)(System.Delegate.Combine(this.InsertJournalsDataSetCompletedEvent, value)));
            }
            remove {
                // Removing a handler that was never added is not an error: Delegate.Remove returns
                // the current list, so the assignment writes back the same reference.
                this.InsertJournalsDataSetCompletedEvent = ((InsertJournalsDataSetCompletedEventHandler)(System.Delegate.Remove(this.InsertJournalsDataSetCompletedEvent, value)));
            }
        }
        
        public event GetJournalsDateList4PageCompletedEventHandler GetJournalsDateList4PageCompleted {
            add {
                // Outside the class only += and -= can reach this event. Reading the list or
                // invoking it has to go through the private field.
                this.GetJournalsDateList4PageCompletedEvent = ((GetJournalsDateList4PageCompletedEventHandler)(System.Delegate.Combine(this.GetJournalsDateList4PageCompletedEvent, value)));
            }
            remove {
                // Taking off the sole handler makes Remove return null rather than an empty
                // delegate, so the field must be checked for null before each invocation.
                this.GetJournalsDateList4PageCompletedEvent = ((GetJournalsDateList4PageCompletedEventHandler)(System.Delegate.Remove(this.GetJournalsDateList4PageCompletedEvent, value)));
            }
        }
        
        public event GetJournalsDateListCountCompletedEventHandler GetJournalsDateListCountCompleted {
            add {
                this.GetJournalsDateListCountCompletedEvent = ((GetJournalsDateListCountCompletedEventHandler)(System.Delegate.Combine(this.GetJournalsDateListCountCompletedEvent, value)));
            }
            remove {
                this.GetJournalsDateListCountCompletedEvent = ((GetJournalsDateListCountCompletedEventHandler)(System.Delegate.Remove(this.GetJournalsDateListCountCompletedEvent, value)));
            }
        }
        
        public event GetJournalsCreatorList4PageCompletedEventHandler GetJournalsCreatorList4PageCompleted {
            add {
                this.GetJournalsCreatorList4PageCompletedEvent = ((GetJournalsCreatorList4PageCompletedEventHandler)(System.Delegate.Combine(this.GetJournalsCreatorList4PageCompletedEvent, value)));
            }
            remove {
                this.GetJournalsCreatorList4PageCompletedEvent = ((GetJournalsCreatorList4PageCompletedEventHandler)(System.Delegate.Remove(this.GetJournalsCreatorList4PageCompletedEvent, value)));
            }
        }
        
        public event GetJournalsCreatorListCountCompletedEventHandler GetJournalsCreatorListCountCompleted {
            add {
                this.GetJournalsCreatorListCountCompletedEvent = ((GetJournalsCreatorListCountCompletedEventHandler)(System.Delegate.Combine(this.GetJournalsCreatorListCountCompletedEvent, value)));
            }
            remove {
                this.GetJournalsCreatorListCountCompletedEvent = ((GetJournalsCreatorListCountCompletedEventHandler)(System.Delegate.Remove(this.GetJournalsCreatorListCountCompletedEvent, value)));
            }
        }
        
        public event GetJournalsListCompletedEventHandler GetJournalsListCompleted {
            add {
                // Subscribing to GetJournalsListCompleted has no effect on the two details events
                // that follow, which keep lists of their own.
                this.GetJournalsListCompletedEvent = ((GetJournalsListCompletedEventHandler)(System.Delegate.Combine(this.GetJournalsListCompletedEvent, value)));
            }
            remove {
                this.GetJournalsListCompletedEvent = ((GetJournalsListCompletedEventHandler)(System.Delegate.Remove(this.GetJournalsListCompletedEvent, value)));
            }
        }
        
        public event GetJournalsDetailsListCompletedEventHandler GetJournalsDetailsListCompleted {
            add {
                // The cast cannot fail: Combine returns either null or a delegate of the operands'
                // shared type, and null casts to any delegate type.
                this.GetJournalsDetailsListCompletedEvent = ((GetJournalsDetailsListCompletedEventHandler)(System.Delegate.Combine(this.GetJournalsDetailsListCompletedEvent, value)));
            }
            remove {
                this.GetJournalsDetailsListCompletedEvent = ((GetJournalsDetailsListCompletedEventHandler)(System.Delegate.Remove(this.GetJournalsDetailsListCompletedEvent, value)));
            }
        }
        
        public event GetJournalsDetailsList4ProjectCompletedEventHandler GetJournalsDetailsList4ProjectCompleted {
            add {
                this.GetJournalsDetailsList4ProjectCompletedEvent = ((GetJournalsDetailsList4ProjectCompletedEventHandler)(System.Delegate.Combine(this.GetJournalsDetailsList4ProjectCompletedEvent, value)));
            }
            remove {
                this.GetJournalsDetailsList4ProjectCompletedEvent = ((GetJournalsDetailsList4ProjectCompletedEventHandler)(System.Delegate.Remove(this.GetJournalsDetailsList4ProjectCompletedEvent, value)));
            }
        }
        
        public event InsertMessageCompletedEventHandler InsertMessageCompleted {
            add {
                // The field keeps each added handler, and with it the handler's target object,
                // reachable for as long as this client holds the field, until that handler is
                // removed.
                this.InsertMessageCompletedEvent = ((InsertMessageCompletedEventHandler)(System.Delegate.Combine(this.InsertMessageCompletedEvent, value)));
            }
            remove {
                this.InsertMessageCompletedEvent = ((InsertMessageCompletedEventHandler)(System.Delegate.Remove(this.InsertMessageCompletedEvent, value)));
            }
        }
        
        public event GetMessageListCompletedEventHandler GetMessageListCompleted {
            add {
                this.GetMessageListCompletedEvent = ((GetMessageListCompletedEventHandler)(System.Delegate.Combine(this.GetMessageListCompletedEvent, value)));
            }
            remove {
                this.GetMessageListCompletedEvent = ((GetMessageListCompletedEventHandler)(System.Delegate.Remove(this.GetMessageListCompletedEvent, value)));
            }
        }
        
        public event GetMessageListCountCompletedEventHandler GetMessageListCountCompleted {
            add {
                this.GetMessageListCountCompletedEvent = ((GetMessageListCountCompletedEventHandler)(System.Delegate.Combine(this.GetMessageListCountCompletedEvent, value)));
            }
            remove {
                this.GetMessageListCountCompletedEvent = ((GetMessageListCountCompletedEventHandler)(System.Delegate.Remove(this.GetMessageListCountCompletedEvent, value)));
            }
        }
        
        public event DeleteMessageCompletedEventHandler DeleteMessageCompleted {
            add {
                // The single-message delete and the delete-all operation report their completion
                // through different events, DeleteMessageCompleted and DeleteAllMessagesCompleted.
                this.DeleteMessageCompletedEvent = ((DeleteMessageCompletedEventHandler)(System.Delegate.Combine(this.DeleteMessageCompletedEvent, value)));
            }
            remove {
                this.DeleteMessageCompletedEvent = ((DeleteMessageCompletedEventHandler)(System.Delegate.Remove(this.DeleteMessageCompletedEvent, value)));
            }
        }
        
        public event DeleteAllMessagesCompletedEventHandler DeleteAllMessagesCompleted {
            add {
                this.DeleteAllMessagesCompletedEvent = ((DeleteAllMessagesCompletedEventHandler)(System.Delegate.Combine(this.DeleteAllMessagesCompletedEvent, value)));
            }
            remove {
                this.DeleteAllMessagesCompletedEvent = ((DeleteAllMessagesCompletedEventHandler)(System.Delegate.Remove(this.DeleteAllMessagesCompletedEvent, value)));
            }
        }
        
        public event UpdateMsgReadStatusCompletedEventHandler UpdateMsgReadStatusCompleted {
            add {
                this.UpdateMsgReadStatusCompletedEvent = ((UpdateMsgReadStatusCompletedEventHandler)(System.Delegate.Combine(this.UpdateMsgReadStatusCompletedEvent, value)));
            }
            remove {
                this.UpdateMsgReadStatusCompletedEvent = ((UpdateMsgReadStatusCompletedEventHandler)(System.Delegate.Remove(this.UpdateMsgReadStatusCompletedEvent, value)));
            }
        }
        
        public event SignMsgReadedCompletedEventHandler SignMsgReadedCompleted {
            add {
                this.SignMsgReadedCompletedEvent = ((SignMsgReadedCompletedEventHandler)(System.Delegate.Combine(this.SignMsgReadedCompletedEvent, value)));
            }
            remove {
                this.SignMsgReadedCompletedEvent = ((SignMsgReadedCompletedEventHandler)(System.Delegate.Remove(this.SignMsgReadedCompletedEvent, value)));
            }
        }
        
        public event CollectMessageCompletedEventHandler CollectMessageCompleted {
            add {
                // A handler list already being invoked is not affected when a handler is removed,
                // because that invocation holds the old immutable delegate and not the field.
                this.CollectMessageCompletedEvent = ((CollectMessageCompletedEventHandler)(System.Delegate.Combine(this.CollectMessageCompletedEvent, value)));
            }
            remove {
                this.CollectMessageCompletedEvent = ((CollectMessageCompletedEventHandler)(System.Delegate.Remove(this.CollectMessageCompletedEvent, value)));
            }
        }
        
        public event GetOneMsgCompletedEventHandler GetOneMsgCompleted {
            add {
                this.GetOneMsgCompletedEvent = ((GetOneMsgCompletedEventHandler)(System.Delegate.Combine(this.GetOneMsgCompletedEvent, value)));
            }
            remove {
                this.GetOneMsgCompletedEvent = ((GetOneMsgCompletedEventHandler)(System.Delegate.Remove(this.GetOneMsgCompletedEvent, value)));
            }
        }
        
        public event GetOneMessageCompletedEventHandler GetOneMessageCompleted {
            add {
                // Adding a handler during an invocation likewise leaves that invocation unchanged.
                // The new handler first runs when a later invocation reads the field.
                this.GetOneMessageCompletedEvent = ((GetOneMessageCompletedEventHandler)(System.Delegate.Combine(this.GetOneMessageCompletedEvent, value)));
            }
            remove {
                this.GetOneMessageCompletedEvent = ((GetOneMessageCompletedEventHandler)(System.Delegate.Remove(this.GetOneMessageCompletedEvent, value)));
            }
        }
        
        public event GetReceiveUserHasMsgCompletedEventHandler GetReceiveUserHasMsgCompleted {
            add {
                this.GetReceiveUserHasMsgCompletedEvent = ((GetReceiveUserHasMsgCompletedEventHandler)(System.Delegate.Combine(this.GetReceiveUserHasMsgCompletedEvent, value)));
            }
            remove {
                this.GetReceiveUserHasMsgCompletedEvent = ((GetReceiveUserHasMsgCompletedEventHandler)(System.Delegate.Remove(this.GetReceiveUserHasMsgCompletedEvent, value)));
            }
        }
        
        public event GetLogsListCompletedEventHandler GetLogsListCompleted {
            add {
                this.GetLogsListCompletedEvent = ((GetLogsListCompletedEventHandler)(System.Delegate.Combine(this.GetLogsListCompletedEvent, value)));
            }
            remove {
                this.GetLogsListCompletedEvent = ((GetLogsListCompletedEventHandler)(System.Delegate.Remove(this.GetLogsListCompletedEvent, value)));
            }
        }
        
        public event GetLogsListCountCompletedEventHandler GetLogsListCountCompleted {
            add {
                this.GetLogsListCountCompletedEvent = ((GetLogsListCountCompletedEventHandler)(System.Delegate.Combine(this.GetLogsListCountCompletedEvent, value)));
            }
            remove {
                this.GetLogsListCountCompletedEvent = ((GetLogsListCountCompletedEventHandler)(System.Delegate.Remove(this.GetLogsListCountCompletedEvent, value)));
            }
        }
        
        public event InsertLogCompletedEventHandler InsertLogCompleted {
            add {
                // The same method added to this event and to InsertMessageCompleted sits in two
                // unrelated lists; removing it here leaves the other subscription in place.
                this.InsertLogCompletedEvent = ((InsertLogCompletedEventHandler)(System.Delegate.Combine(this.InsertLogCompletedEvent, value)));
            }
            remove {
                this.InsertLogCompletedEvent = ((InsertLogCompletedEventHandler)(System.Delegate.Remove(this.InsertLogCompletedEvent, value)));
            }
        }
        
        public event DeleteLogCompletedEventHandler DeleteLogCompleted {
            add {
                this.DeleteLogCompletedEvent = ((DeleteLogCompletedEventHandler)(System.Delegate.Combine(this.DeleteLogCompletedEvent, value)));
            }
            remove {
                this.DeleteLogCompletedEvent = ((DeleteLogCompletedEventHandler)(System.Delegate.Remove(this.DeleteLogCompletedEvent, value)));
            }
        }
        
        public event DeleteLogsCompletedEventHandler DeleteLogsCompleted {
            add {
                // DeleteLogs has its own event, separate from DeleteLogCompleted, so each needs its
                // own subscription.
                this.DeleteLogsCompletedEvent = ((DeleteLogsCompletedEventHandler)(System.Delegate.Combine(this.DeleteLogsCompletedEvent, value)));
            }
            remove {
                // Writing handler -= OnDone works even though it creates a new delegate instance,
                // since two delegates of this type that wrap the same method and target compare
                // equal.
                this.DeleteLogsCompletedEvent = ((DeleteLogsCompletedEventHandler)(System.Delegate.Remove(this.DeleteLogsCompletedEvent, value)));
            }
        }
    }
}

#pragma warning restore 1591
