/*
 * Declares the subscription events for many asynchronous operations of a SOAP web-service client,
 * plus the synchronous, asynchronous and completion members of two purchase-plan operations. Each
 * event keeps its handlers in a backing field, and its add and remove accessors update that field
 * with a compare-and-swap retry loop, so concurrent subscriptions never overwrite each other. A
 * purchase-plan call goes out through Invoke or InvokeAsync, with its arguments packed in
 * parameter order. The asynchronous form stores a callback delegate in a field on first use. That
 * callback turns the framework's completion data into typed event arguments and raises the
 * completed event. The count operation takes the same filter as the list operation, so a caller
 * can work out how many pages there are.
 */
namespace Velnera.Common.SCDataWS
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Every event accessor in this class uses the same lock-free pattern. It reads the backing
        /// field, builds a new combined delegate, and publishes it with CompareExchange only if the
        /// field still holds the value that was read. If another thread subscribed or unsubscribed
        /// in between, the loop retries with the newer value, so neither change is lost.
        /// </summary>
        public event GetProjectTreeBomCurrentVersionCompletedEventHandler GetProjectTreeBomCurrentVersionCompleted
        {
            // Subscribing the same handler twice stores it twice in the invocation list, so it
            // runs twice per raise and needs two removals before it stops running.
            add
            {
                // The field is read once before the loop. Each failed exchange refreshes current
                // from the CompareExchange result, so the field is never read again directly.
                GetProjectTreeBomCurrentVersionCompletedEventHandler current = this.GetProjectTreeBomCurrentVersionCompletedEvent;
                // previous is declared outside the loop body because the while condition after the
                // closing brace must still see it to compare with current.
                GetProjectTreeBomCurrentVersionCompletedEventHandler previous;
                // Example of a race: the field holds A, and two threads both read A. One builds
                // A+B and the other A+C. The first exchange succeeds and returns A, so that thread
                // leaves. The second finds A+B, gets it back as current and repeats. Its next pass
                // combines A+B with C and stores A+B+C.
                do
                {
                    previous = current;
                    // Delegate.Combine never changes previous; it returns a new delegate. Only the
                    // CompareExchange below makes the change visible to other threads. Combining
                    // with a null field yields just value, so the first subscriber needs no
                    // special case.
                    GetProjectTreeBomCurrentVersionCompletedEventHandler combined = (GetProjectTreeBomCurrentVersionCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The loop test below casts both sides to object so that it compares
                    // references, as CompareExchange does. The delegate equality operator compares
                    // invocation lists instead, and could call two distinct but equal lists the
                    // same, ending the loop after an exchange that did not happen.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomCurrentVersionCompletedEventHandler>(ref this.GetProjectTreeBomCurrentVersionCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // When a handler appears more than once, Delegate.Remove takes out only its last
            // occurrence. Example: with A+B+A stored, removing A leaves A+B, and a second removal
            // leaves B.
            remove
            {
                GetProjectTreeBomCurrentVersionCompletedEventHandler current = this.GetProjectTreeBomCurrentVersionCompletedEvent;
                GetProjectTreeBomCurrentVersionCompletedEventHandler previous;
                // Passing null as value leaves the list as it was, so the exchange writes back the
                // same reference and the loop ends after one pass.
                do
                {
                    previous = current;
                    // Delegate.Remove returns the list unchanged when value is not subscribed, so
                    // removing a handler that was never added is harmless. Removing the last
                    // handler yields null, which leaves the event with no subscribers.
                    GetProjectTreeBomCurrentVersionCompletedEventHandler remaining = (GetProjectTreeBomCurrentVersionCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // CompareExchange returns whatever the field held at the moment of the
                    // exchange. That value equals previous only when no other thread wrote the
                    // field first.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomCurrentVersionCompletedEventHandler>(ref this.GetProjectTreeBomCurrentVersionCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectPurchasePlanCompletedEvent.
        /// </summary>
        public event GetProjectPurchasePlanCompletedEventHandler GetProjectPurchasePlanCompleted
        {
            // Adding a null handler changes nothing: Delegate.Combine returns previous as it is,
            // the exchange stores that same reference, and the loop ends on the first pass.
            add
            {
                GetProjectPurchasePlanCompletedEventHandler current = this.GetProjectPurchasePlanCompletedEvent;
                GetProjectPurchasePlanCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // This cast always holds because previous and value have this handler type and
                    // Combine returns a delegate of that type. Combine throws only when its
                    // arguments have different types, which these parameters rule out.
                    GetProjectPurchasePlanCompletedEventHandler combined = (GetProjectPurchasePlanCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectPurchasePlanCompletedEventHandler>(ref this.GetProjectPurchasePlanCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // If another thread removes the same handler first, this thread's retry no longer
            // finds it. Remove then returns the list unchanged, and the second removal has no
            // effect.
            remove
            {
                GetProjectPurchasePlanCompletedEventHandler current = this.GetProjectPurchasePlanCompletedEvent;
                GetProjectPurchasePlanCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // When previous is null, Remove returns null, so unsubscribing from an event
                    // with no handlers stores null again and returns after one pass.
                    GetProjectPurchasePlanCompletedEventHandler remaining = (GetProjectPurchasePlanCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectPurchasePlanCompletedEventHandler>(ref this.GetProjectPurchasePlanCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectTreeBomListLatestVersionCompletedEvent.
        /// </summary>
        public event GetProjectTreeBomListLatestVersionCompletedEventHandler GetProjectTreeBomListLatestVersionCompleted
        {
            // Each pass allocates a new combined delegate. Under heavy contention a subscriber can
            // loop several times, and the delegates built in lost passes are dropped.
            add
            {
                GetProjectTreeBomListLatestVersionCompletedEventHandler current = this.GetProjectTreeBomListLatestVersionCompletedEvent;
                GetProjectTreeBomListLatestVersionCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectTreeBomListLatestVersionCompletedEventHandler combined = (GetProjectTreeBomListLatestVersionCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // On success CompareExchange returns previous itself, and that identity is
                    // what ends the loop. Any other return value is the newer list to build on.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListLatestVersionCompletedEventHandler>(ref this.GetProjectTreeBomListLatestVersionCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal uses the add accessor's retry loop but builds a shorter list with
            // Delegate.Remove rather than a longer one with Combine.
            remove
            {
                GetProjectTreeBomListLatestVersionCompletedEventHandler current = this.GetProjectTreeBomListLatestVersionCompletedEvent;
                GetProjectTreeBomListLatestVersionCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Example: with A+B stored, removing B gives a new delegate holding just A.
                    // With only B stored, removing B gives null.
                    GetProjectTreeBomListLatestVersionCompletedEventHandler remaining = (GetProjectTreeBomListLatestVersionCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListLatestVersionCompletedEventHandler>(ref this.GetProjectTreeBomListLatestVersionCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectTreeBomListAllVersionCompletedEvent.
        /// </summary>
        public event GetProjectTreeBomListAllVersionCompletedEventHandler GetProjectTreeBomListAllVersionCompleted
        {
            // The invocation list follows the order in which exchanges succeed, not the order in
            // which threads entered this accessor, so handlers added at the same moment may run in
            // either order.
            add
            {
                GetProjectTreeBomListAllVersionCompletedEventHandler current = this.GetProjectTreeBomListAllVersionCompletedEvent;
                GetProjectTreeBomListAllVersionCompletedEventHandler previous;
                do
                {
                    // Setting previous from current at the top of each pass makes a retry work
                    // from the list the failed exchange reported, so the other thread's change is
                    // kept and built upon.
                    previous = current;
                    GetProjectTreeBomListAllVersionCompletedEventHandler combined = (GetProjectTreeBomListAllVersionCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListAllVersionCompletedEventHandler>(ref this.GetProjectTreeBomListAllVersionCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // The stored list is never changed in place. Remove stores a new delegate, so a caller
            // that already copied the old reference still holds, and would still invoke, the
            // removed handler.
            remove
            {
                GetProjectTreeBomListAllVersionCompletedEventHandler current = this.GetProjectTreeBomListAllVersionCompletedEvent;
                GetProjectTreeBomListAllVersionCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // value may itself be a multicast delegate. Remove then takes out that whole
                    // sequence only where it appears contiguously in previous, and otherwise
                    // returns previous unchanged.
                    GetProjectTreeBomListAllVersionCompletedEventHandler remaining = (GetProjectTreeBomListAllVersionCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListAllVersionCompletedEventHandler>(ref this.GetProjectTreeBomListAllVersionCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectTreeBomListLastVersionBySourceCompletedEvent.
        /// </summary>
        public event GetProjectTreeBomListLastVersionBySourceCompletedEventHandler GetProjectTreeBomListLastVersionBySourceCompleted
        {
            // No lock is taken, so subscribing never blocks another thread. A thread can still
            // retry more than once, because a pass fails whenever another change lands first.
            add
            {
                GetProjectTreeBomListLastVersionBySourceCompletedEventHandler current = this.GetProjectTreeBomListLastVersionBySourceCompletedEvent;
                GetProjectTreeBomListLastVersionBySourceCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectTreeBomListLastVersionBySourceCompletedEventHandler combined = (GetProjectTreeBomListLastVersionBySourceCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The first read of the field above is an ordinary read and may be stale. A
                    // stale value only makes this exchange fail and costs one more pass, since
                    // CompareExchange always checks the field's actual contents.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListLastVersionBySourceCompletedEventHandler>(ref this.GetProjectTreeBomListLastVersionBySourceCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Add and remove can race each other on this field. Example: with A stored, one thread
            // removes A while another adds C. If the add wins, the field holds A+C, the removal's
            // exchange fails, and its retry removes A from A+C, leaving C.
            remove
            {
                GetProjectTreeBomListLastVersionBySourceCompletedEventHandler current = this.GetProjectTreeBomListLastVersionBySourceCompletedEvent;
                GetProjectTreeBomListLastVersionBySourceCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // If value is not in previous, Remove returns previous itself, and that same
                    // reference is written back.
                    GetProjectTreeBomListLastVersionBySourceCompletedEventHandler remaining = (GetProjectTreeBomListLastVersionBySourceCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListLastVersionBySourceCompletedEventHandler>(ref this.GetProjectTreeBomListLastVersionBySourceCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectTreeBomListCurrentBySourceCompletedEvent.
        /// </summary>
        public event GetProjectTreeBomListCurrentBySourceCompletedEventHandler GetProjectTreeBomListCurrentBySourceCompleted
        {
            // The handlers are stored in one multicast delegate, so every subscriber receives the
            // same sender and arguments each time the field is invoked.
            add
            {
                GetProjectTreeBomListCurrentBySourceCompletedEventHandler current = this.GetProjectTreeBomListCurrentBySourceCompletedEvent;
                GetProjectTreeBomListCurrentBySourceCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectTreeBomListCurrentBySourceCompletedEventHandler combined = (GetProjectTreeBomListCurrentBySourceCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Interlocked operations act as full memory barriers, so once this exchange
                    // succeeds the new list is visible to any thread that reads the field
                    // afterward.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListCurrentBySourceCompletedEventHandler>(ref this.GetProjectTreeBomListCurrentBySourceCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Unsubscribing must pass a delegate equal to the one added, meaning the same method
            // on the same target object. A delegate for the same method on a different object does
            // not match.
            remove
            {
                GetProjectTreeBomListCurrentBySourceCompletedEventHandler current = this.GetProjectTreeBomListCurrentBySourceCompletedEvent;
                GetProjectTreeBomListCurrentBySourceCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Example: with A+B+A+B stored, removing the pair B+A takes out the last
                    // matching sequence, the second and third entries, leaving A+B.
                    GetProjectTreeBomListCurrentBySourceCompletedEventHandler remaining = (GetProjectTreeBomListCurrentBySourceCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListCurrentBySourceCompletedEventHandler>(ref this.GetProjectTreeBomListCurrentBySourceCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectTreeLatestVersionSubmitFromCompletedEvent.
        /// </summary>
        public event GetProjectTreeLatestVersionSubmitFromCompletedEventHandler GetProjectTreeLatestVersionSubmitFromCompleted
        {
            // Every pass runs Combine again from the newly observed list, so the handler is added
            // to the list the exchange actually replaces and never to one that has since been
            // superseded.
            add
            {
                GetProjectTreeLatestVersionSubmitFromCompletedEventHandler current = this.GetProjectTreeLatestVersionSubmitFromCompletedEvent;
                GetProjectTreeLatestVersionSubmitFromCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectTreeLatestVersionSubmitFromCompletedEventHandler combined = (GetProjectTreeLatestVersionSubmitFromCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange compares and, if the values match, stores in one atomic
                    // step, so no other write can slip in between the check and the store.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeLatestVersionSubmitFromCompletedEventHandler>(ref this.GetProjectTreeLatestVersionSubmitFromCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A thread that unsubscribes while another thread is invoking the old list does not
            // interrupt that invocation, and the handler may run once more for it.
            remove
            {
                GetProjectTreeLatestVersionSubmitFromCompletedEventHandler current = this.GetProjectTreeLatestVersionSubmitFromCompletedEvent;
                GetProjectTreeLatestVersionSubmitFromCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Remove never changes previous. Like Combine, it returns another delegate, or
                    // previous itself when there is nothing to take out.
                    GetProjectTreeLatestVersionSubmitFromCompletedEventHandler remaining = (GetProjectTreeLatestVersionSubmitFromCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeLatestVersionSubmitFromCompletedEventHandler>(ref this.GetProjectTreeLatestVersionSubmitFromCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectTreeBomListAllVersionWithoutXMLCompletedEvent.
        /// </summary>
        public event GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler GetProjectTreeBomListAllVersionWithoutXMLCompleted
        {
            // The field holds a strong reference to each handler's target object, so a subscriber
            // stays reachable until its handler is removed.
            add
            {
                GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler current = this.GetProjectTreeBomListAllVersionWithoutXMLCompletedEvent;
                GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler combined = (GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example of a single pass: the field holds null and no other thread writes.
                    // Combine(null, A) gives A, the exchange finds null equal to previous, stores
                    // A and returns null, and the loop ends.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler>(ref this.GetProjectTreeBomListAllVersionWithoutXMLCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removing the handler drops the field's reference to its target object, so that
            // object can be collected if nothing else refers to it.
            remove
            {
                GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler current = this.GetProjectTreeBomListAllVersionWithoutXMLCompletedEvent;
                GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Example: with A+B+C stored, removing B yields a new list A+C, and the stored
                    // A+B+C stays intact for anyone already holding it.
                    GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler remaining = (GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler>(ref this.GetProjectTreeBomListAllVersionWithoutXMLCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectTreeVersionCountCompletedEvent.
        /// </summary>
        public event GetProjectTreeVersionCountCompletedEventHandler GetProjectTreeVersionCountCompleted
        {
            // value is the handler the caller wrote after +=. The accessor runs once per += and
            // finishes its whole update before returning.
            add
            {
                GetProjectTreeVersionCountCompletedEventHandler current = this.GetProjectTreeVersionCountCompletedEvent;
                GetProjectTreeVersionCountCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectTreeVersionCountCompletedEventHandler combined = (GetProjectTreeVersionCountCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // If the exchange fails, current receives the list another thread stored, and
                    // the loop condition sees that it differs from previous, so the pass repeats.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeVersionCountCompletedEventHandler>(ref this.GetProjectTreeVersionCountCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // value is the handler written after -=. Handlers compare by method and target, so the
            // one removed need not be the very instance that was added.
            remove
            {
                GetProjectTreeVersionCountCompletedEventHandler current = this.GetProjectTreeVersionCountCompletedEvent;
                GetProjectTreeVersionCountCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Example: with A+B stored and another thread adding C at the same time, a
                    // failed exchange here returns A+B+C, and the retry removes B from that,
                    // leaving A+C.
                    GetProjectTreeVersionCountCompletedEventHandler remaining = (GetProjectTreeVersionCountCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeVersionCountCompletedEventHandler>(ref this.GetProjectTreeVersionCountCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectTreeListMemberCompletedEvent.
        /// </summary>
        public event GetProjectTreeListMemberCompletedEventHandler GetProjectTreeListMemberCompleted
        {
            // The loop retries until its own exchange succeeds, so every concurrent add from any
            // thread ends up in the list.
            add
            {
                GetProjectTreeListMemberCompletedEventHandler current = this.GetProjectTreeListMemberCompletedEvent;
                GetProjectTreeListMemberCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectTreeListMemberCompletedEventHandler combined = (GetProjectTreeListMemberCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A retry happens only when the field no longer holds previous. While no other
                    // thread writes the field, one pass is enough.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeListMemberCompletedEventHandler>(ref this.GetProjectTreeListMemberCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A removal that runs while no handler is stored ends with the field still null, since
            // Remove(null, value) yields null.
            remove
            {
                GetProjectTreeListMemberCompletedEventHandler current = this.GetProjectTreeListMemberCompletedEvent;
                GetProjectTreeListMemberCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Example: with A+A stored, removing A gives A, and removing A again gives
                    // null.
                    GetProjectTreeListMemberCompletedEventHandler remaining = (GetProjectTreeListMemberCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectTreeListMemberCompletedEventHandler>(ref this.GetProjectTreeListMemberCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field SetProjectTreeVersionCurrentCompletedEvent.
        /// </summary>
        public event SetProjectTreeVersionCurrentCompletedEventHandler SetProjectTreeVersionCurrentCompleted
        {
            // Each subscription takes effect exactly once. The loop leaves only after its own
            // exchange stored combined, so a retry never adds the handler twice.
            add
            {
                SetProjectTreeVersionCurrentCompletedEventHandler current = this.SetProjectTreeVersionCurrentCompletedEvent;
                SetProjectTreeVersionCurrentCompletedEventHandler previous;
                do
                {
                    previous = current;
                    SetProjectTreeVersionCurrentCompletedEventHandler combined = (SetProjectTreeVersionCurrentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // combined from a losing pass is never stored. The next pass builds a fresh
                    // one from current, so nothing from the failed attempt lingers.
                    current = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionCurrentCompletedEventHandler>(ref this.SetProjectTreeVersionCurrentCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Each removal likewise takes effect at most once per call, because the loop stops as
            // soon as one exchange succeeds.
            remove
            {
                SetProjectTreeVersionCurrentCompletedEventHandler current = this.SetProjectTreeVersionCurrentCompletedEvent;
                SetProjectTreeVersionCurrentCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Example: with B+A stored, removing A yields B. Removing A again finds no A
                    // and returns B unchanged.
                    SetProjectTreeVersionCurrentCompletedEventHandler remaining = (SetProjectTreeVersionCurrentCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionCurrentCompletedEventHandler>(ref this.SetProjectTreeVersionCurrentCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field SetProjectTreeVersionSubCurrentCompletedEvent.
        /// </summary>
        public event SetProjectTreeVersionSubCurrentCompletedEventHandler SetProjectTreeVersionSubCurrentCompleted
        {
            // The handler type fixes the signature subscribers must have, so a method with a
            // different parameter list cannot be passed here.
            add
            {
                SetProjectTreeVersionSubCurrentCompletedEventHandler current = this.SetProjectTreeVersionSubCurrentCompletedEvent;
                SetProjectTreeVersionSubCurrentCompletedEventHandler previous;
                do
                {
                    previous = current;
                    SetProjectTreeVersionSubCurrentCompletedEventHandler combined = (SetProjectTreeVersionSubCurrentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The exchange targets this event's own field by reference, so contention on
                    // other events' fields never causes a retry here.
                    current = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionSubCurrentCompletedEventHandler>(ref this.SetProjectTreeVersionSubCurrentCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // No lock is taken here either, so an unsubscribe can run at the same time as an add
            // or another remove on the same field, and the retry loop keeps both changes.
            remove
            {
                SetProjectTreeVersionSubCurrentCompletedEventHandler current = this.SetProjectTreeVersionSubCurrentCompletedEvent;
                SetProjectTreeVersionSubCurrentCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Example: with only A stored, removing a B that was never added returns A
                    // itself, so the exchange stores the same reference and the loop ends.
                    SetProjectTreeVersionSubCurrentCompletedEventHandler remaining = (SetProjectTreeVersionSubCurrentCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionSubCurrentCompletedEventHandler>(ref this.SetProjectTreeVersionSubCurrentCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field SetProjectTreeVersionApprovedCompletedEvent.
        /// </summary>
        public event SetProjectTreeVersionApprovedCompletedEventHandler SetProjectTreeVersionApprovedCompleted
        {
            // Concurrent adds never lose handlers, but the loop does not make them unique.
            // Subscribing a handler that is already stored adds a second copy.
            add
            {
                SetProjectTreeVersionApprovedCompletedEventHandler current = this.SetProjectTreeVersionApprovedCompletedEvent;
                SetProjectTreeVersionApprovedCompletedEventHandler previous;
                do
                {
                    previous = current;
                    SetProjectTreeVersionApprovedCompletedEventHandler combined = (SetProjectTreeVersionApprovedCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example of a retry: the field holds null and two threads add A and B. If B's
                    // exchange wins, the field holds B. A's exchange returns B, A's next pass
                    // builds B+A, and that is stored.
                    current = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionApprovedCompletedEventHandler>(ref this.SetProjectTreeVersionApprovedCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Unsubscribing from this event does not affect the same handler subscribed to any
            // other event, since each event has its own field.
            remove
            {
                SetProjectTreeVersionApprovedCompletedEventHandler current = this.SetProjectTreeVersionApprovedCompletedEvent;
                SetProjectTreeVersionApprovedCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Example: with A+B+C+B stored, removing B takes out the last B, leaving
                    // A+B+C.
                    SetProjectTreeVersionApprovedCompletedEventHandler remaining = (SetProjectTreeVersionApprovedCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionApprovedCompletedEventHandler>(ref this.SetProjectTreeVersionApprovedCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field InsertBomsDataSetCompletedEvent.
        /// </summary>
        public event InsertBomsDataSetCompletedEventHandler InsertBomsDataSetCompleted
        {
            // The exchange is the only write to the field, so if anything before it throws, the
            // field is left exactly as it was.
            add
            {
                InsertBomsDataSetCompletedEventHandler current = this.InsertBomsDataSetCompletedEvent;
                InsertBomsDataSetCompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertBomsDataSetCompletedEventHandler combined = (InsertBomsDataSetCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Apart from the exchange itself, each pass uses only previous and value, so a
                    // retry repeats the same work against the newer list.
                    current = System.Threading.Interlocked.CompareExchange<InsertBomsDataSetCompletedEventHandler>(ref this.InsertBomsDataSetCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Example: with A+B stored and two threads both removing A, one exchange wins and
            // stores B. The other fails, receives B, finds no A in it, and stores B again.
            remove
            {
                InsertBomsDataSetCompletedEventHandler current = this.InsertBomsDataSetCompletedEvent;
                InsertBomsDataSetCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // If value is the multicast B+C and B+D+C is stored, the sequence B+C is not
                    // contiguous, so Remove returns the stored list unchanged.
                    InsertBomsDataSetCompletedEventHandler remaining = (InsertBomsDataSetCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<InsertBomsDataSetCompletedEventHandler>(ref this.InsertBomsDataSetCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field InsertBomsDataSet2CompletedEvent.
        /// </summary>
        public event InsertBomsDataSet2CompletedEventHandler InsertBomsDataSet2Completed
        {
            // The handlers that run are those in the list when the field is read for a raise. A
            // handler added after that read waits for the following raise.
            add
            {
                InsertBomsDataSet2CompletedEventHandler current = this.InsertBomsDataSet2CompletedEvent;
                InsertBomsDataSet2CompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertBomsDataSet2CompletedEventHandler combined = (InsertBomsDataSet2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A successful exchange replaces the whole list in one step, so a reader sees
                    // either the list before this add or the list after it, never a partly built
                    // one.
                    current = System.Threading.Interlocked.CompareExchange<InsertBomsDataSet2CompletedEventHandler>(ref this.InsertBomsDataSet2CompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Example: with A stored, three threads removing A, adding B and adding C may end with
            // B+C or C+B, depending on the order of winning exchanges, but never with A and never
            // without B or C.
            remove
            {
                InsertBomsDataSet2CompletedEventHandler current = this.InsertBomsDataSet2CompletedEvent;
                InsertBomsDataSet2CompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertBomsDataSet2CompletedEventHandler remaining = (InsertBomsDataSet2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<InsertBomsDataSet2CompletedEventHandler>(ref this.InsertBomsDataSet2CompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ImportBomsCompletedEvent.
        /// </summary>
        public event ImportBomsCompletedEventHandler ImportBomsCompleted
        {
            // value is used exactly as given and nothing checks it. Adding null does nothing, and
            // adding a multicast delegate appends all of its handlers in order.
            add
            {
                ImportBomsCompletedEventHandler current = this.ImportBomsCompletedEvent;
                ImportBomsCompletedEventHandler previous;
                do
                {
                    previous = current;
                    ImportBomsCompletedEventHandler combined = (ImportBomsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example: with A stored and value being B+C, Combine gives A+B+C, with all of
                    // value's handlers after the existing ones.
                    current = System.Threading.Interlocked.CompareExchange<ImportBomsCompletedEventHandler>(ref this.ImportBomsCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A multicast value is removed only as a block. Removing B+C from A+B+C leaves A,
            // while removing C+B finds no such sequence and leaves A+B+C.
            remove
            {
                ImportBomsCompletedEventHandler current = this.ImportBomsCompletedEvent;
                ImportBomsCompletedEventHandler previous;
                do
                {
                    previous = current;
                    ImportBomsCompletedEventHandler remaining = (ImportBomsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<ImportBomsCompletedEventHandler>(ref this.ImportBomsCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ImportBoms2CompletedEvent.
        /// </summary>
        public event ImportBoms2CompletedEventHandler ImportBoms2Completed
        {
            // The retry loop has no upper bound, but each failed pass means another thread's
            // change did go through, so the field as a whole keeps making progress.
            add
            {
                ImportBoms2CompletedEventHandler current = this.ImportBoms2CompletedEvent;
                ImportBoms2CompletedEventHandler previous;
                do
                {
                    previous = current;
                    ImportBoms2CompletedEventHandler combined = (ImportBoms2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example: a subscriber that loses two races in a row runs three passes,
                    // building three combined delegates and storing only the last.
                    current = System.Threading.Interlocked.CompareExchange<ImportBoms2CompletedEventHandler>(ref this.ImportBoms2CompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // A handler must be removed through the same event it was added to. Another event's
            // remove accessor works on a different field and finds nothing.
            remove
            {
                ImportBoms2CompletedEventHandler current = this.ImportBoms2CompletedEvent;
                ImportBoms2CompletedEventHandler previous;
                do
                {
                    previous = current;
                    ImportBoms2CompletedEventHandler remaining = (ImportBoms2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<ImportBoms2CompletedEventHandler>(ref this.ImportBoms2CompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field GetProjectMemberListCompletedEvent.
        /// </summary>
        public event GetProjectMemberListCompletedEventHandler GetProjectMemberListCompleted
        {
            // The add accessor returns nothing and reports no failure. After it finishes, the
            // handler is in the stored list.
            add
            {
                GetProjectMemberListCompletedEventHandler current = this.GetProjectMemberListCompletedEvent;
                GetProjectMemberListCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectMemberListCompletedEventHandler combined = (GetProjectMemberListCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example: with A+B stored and no contention, Combine gives A+B+C, and the
                    // exchange returns A+B, equal to previous, so the loop ends after one pass.
                    current = System.Threading.Interlocked.CompareExchange<GetProjectMemberListCompletedEventHandler>(ref this.GetProjectMemberListCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // When the field is null and value is null, Remove returns null and the loop ends at
            // once without changing anything.
            remove
            {
                GetProjectMemberListCompletedEventHandler current = this.GetProjectMemberListCompletedEvent;
                GetProjectMemberListCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetProjectMemberListCompletedEventHandler remaining = (GetProjectMemberListCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetProjectMemberListCompletedEventHandler>(ref this.GetProjectMemberListCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field InsertProjectMemberCompletedEvent.
        /// </summary>
        public event InsertProjectMemberCompletedEventHandler InsertProjectMemberCompleted
        {
            // Readers share handler lists by reference, so no copy of the existing list is made at
            // subscription time. Only the combined delegate is built.
            add
            {
                InsertProjectMemberCompletedEventHandler current = this.InsertProjectMemberCompletedEvent;
                InsertProjectMemberCompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertProjectMemberCompletedEventHandler combined = (InsertProjectMemberCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<InsertProjectMemberCompletedEventHandler>(ref this.InsertProjectMemberCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Example: two threads removing different handlers from A+B+C, one removing A and the
            // other C, end with B whichever exchange wins first.
            remove
            {
                InsertProjectMemberCompletedEventHandler current = this.InsertProjectMemberCompletedEvent;
                InsertProjectMemberCompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertProjectMemberCompletedEventHandler remaining = (InsertProjectMemberCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<InsertProjectMemberCompletedEventHandler>(ref this.InsertProjectMemberCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field InsertProjectMember2CompletedEvent.
        /// </summary>
        public event InsertProjectMember2CompletedEventHandler InsertProjectMember2Completed
        {
            // Adding and then removing the same handler, with no other changes in between, leaves
            // a list equal to the one before the add.
            add
            {
                InsertProjectMember2CompletedEventHandler current = this.InsertProjectMember2CompletedEvent;
                InsertProjectMember2CompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertProjectMember2CompletedEventHandler combined = (InsertProjectMember2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<InsertProjectMember2CompletedEventHandler>(ref this.InsertProjectMember2CompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Example: after A has been added twice to an empty field, one removal leaves A and a
            // second leaves null.
            remove
            {
                InsertProjectMember2CompletedEventHandler current = this.InsertProjectMember2CompletedEvent;
                InsertProjectMember2CompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertProjectMember2CompletedEventHandler remaining = (InsertProjectMember2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<InsertProjectMember2CompletedEventHandler>(ref this.InsertProjectMember2CompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field DeleteProjectMemberCompletedEvent.
        /// </summary>
        public event DeleteProjectMemberCompletedEventHandler DeleteProjectMemberCompleted
        {
            // Example: with null stored, adding A and then B from one thread stores A and then
            // A+B, each in a single pass.
            add
            {
                DeleteProjectMemberCompletedEventHandler current = this.DeleteProjectMemberCompletedEvent;
                DeleteProjectMemberCompletedEventHandler previous;
                do
                {
                    previous = current;
                    DeleteProjectMemberCompletedEventHandler combined = (DeleteProjectMemberCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<DeleteProjectMemberCompletedEventHandler>(ref this.DeleteProjectMemberCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Once this exchange succeeds, the stored list no longer holds the removed occurrence,
            // and later reads of the field see that until some thread adds the handler again.
            remove
            {
                DeleteProjectMemberCompletedEventHandler current = this.DeleteProjectMemberCompletedEvent;
                DeleteProjectMemberCompletedEventHandler previous;
                do
                {
                    previous = current;
                    DeleteProjectMemberCompletedEventHandler remaining = (DeleteProjectMemberCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<DeleteProjectMemberCompletedEventHandler>(ref this.DeleteProjectMemberCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field InsertPurchasePlanDataSetCompletedEvent.
        /// </summary>
        public event InsertPurchasePlanDataSetCompletedEventHandler InsertPurchasePlanDataSetCompleted
        {
            // The loop is written out separately for each event, so the accessors share no helper
            // and each one can be changed on its own.
            add
            {
                InsertPurchasePlanDataSetCompletedEventHandler current = this.InsertPurchasePlanDataSetCompletedEvent;
                InsertPurchasePlanDataSetCompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertPurchasePlanDataSetCompletedEventHandler combined = (InsertPurchasePlanDataSetCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<InsertPurchasePlanDataSetCompletedEventHandler>(ref this.InsertPurchasePlanDataSetCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Example: with A+B stored, removing A+B as one multicast value matches the whole list
            // and leaves null.
            remove
            {
                InsertPurchasePlanDataSetCompletedEventHandler current = this.InsertPurchasePlanDataSetCompletedEvent;
                InsertPurchasePlanDataSetCompletedEventHandler previous;
                do
                {
                    previous = current;
                    InsertPurchasePlanDataSetCompletedEventHandler remaining = (InsertPurchasePlanDataSetCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<InsertPurchasePlanDataSetCompletedEventHandler>(ref this.InsertPurchasePlanDataSetCompletedEvent, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// The SOAPAction and both namespaces must match the service's WSDL exactly, or the server
        /// will not dispatch the call. Wrapped literal style puts the four parameters inside a
        /// single GetPurchasePlanList element, named after the C# parameter names. Renaming a
        /// parameter therefore changes the XML that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPurchasePlanList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPurchasePlanList(string ticket, QueryPurchasePlanDTO dto, int intPageSize, int intPage) {
            // Invoke finds this method's SOAP metadata by the name given as a string. The name
            // must stay identical to the C# method name. The array order must match the parameter
            // order, because the values are serialized by position.
            object[] results = this.Invoke("GetPurchasePlanList", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            // Element 0 is the wrapped return value. A missing or nil result comes back as null,
            // and this cast passes it through unchanged. A SOAP fault is thrown as an exception by
            // Invoke and never reaches this line.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null user state, so completion handlers cannot tell overlapping
        /// calls apart by their UserState.
        /// </summary>
        public void GetPurchasePlanListAsync(string ticket, QueryPurchasePlanDTO dto, int intPageSize, int intPage) {
            // Forwards to the five-argument overload, so both overloads send the same request and
            // share the same completion callback.
            this.GetPurchasePlanListAsync(ticket, dto, intPageSize, intPage, null);
        }
        
        /// <summary>
        /// When several calls are pending at once, each needs its own user state object.
        /// InvokeAsync rejects a state object that is already in use by a pending call.
        /// </summary>
        public void GetPurchasePlanListAsync(string ticket, QueryPurchasePlanDTO dto, int intPageSize, int intPage, object userState) {
            // The callback delegate is created once and then reused for every later call, so
            // repeated calls do not allocate a new one.
            if ((this.GetPurchasePlanListOperationCompleted == null)) {
                // The stored delegate points at OnGetPurchasePlanListOperationCompleted on this
                // instance, so completions are handled by the same client object that started the
                // call.
                this.GetPurchasePlanListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchasePlanListOperationCompleted);
            }
            // InvokeAsync returns right away. The completion callback is posted through the
            // SynchronizationContext captured at call time, which is the UI thread when this is
            // called from a Windows Forms thread.
            this.InvokeAsync("GetPurchasePlanList", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage}, this.GetPurchasePlanListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs through SendOrPostCallback, so arg arrives typed as object. InvokeAsync always
        /// supplies an InvokeCompletedEventArgs, which is why the cast below holds. Nothing is
        /// raised when GetPurchasePlanListCompleted is null, so a call made with no subscriber completes silently.
        /// </summary>
        private void OnGetPurchasePlanListOperationCompleted(object arg) {
            // A multicast handler runs its subscribers in order, and an exception from one of them
            // stops the ones after it from running for this completion.
            if ((this.GetPurchasePlanListCompleted != null)) {
                // invokeArgs.Results carries the service's return values as an object array. For
                // this operation element 0 is the byte array that the synchronous call would
                // return.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over as received. When Error
                // is set, reading the result from the event args is expected to throw, so handlers
                // should check Error first.
                this.GetPurchasePlanListCompleted(this, new GetPurchasePlanListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same filter DTO as GetPurchasePlanList, so the count and the pages describe
        /// the same set of plans. The page count follows from this total and the page size. For
        /// example, 45 plans with a page size of 20 gives 3 pages, with 5 plans on the last one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPurchasePlanListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int GetPurchasePlanListCount(string ticket, QueryPurchasePlanDTO dto) {
            // As with the list call, the method name string and the argument order must match the
            // signature for Invoke to serialize the request.
            object[] results = this.Invoke("GetPurchasePlanListCount", new object[] {
                        ticket,
                        dto});
            // Unboxing requires element 0 to be a boxed int. A null result would make this line
            // throw instead of returning 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null user state, like the list overload.
        /// </summary>
        public void GetPurchasePlanListCountAsync(string ticket, QueryPurchasePlanDTO dto) {
            // Passes null as userState, so this overload uses the same callback and completion
            // event as the overload below.
            this.GetPurchasePlanListCountAsync(ticket, dto, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completion event, which lets a handler tell
        /// apart several count requests that are pending at the same time.
        /// </summary>
        public void GetPurchasePlanListCountAsync(string ticket, QueryPurchasePlanDTO dto, object userState) {
            // The callback delegate is created lazily, as for the list call. The field it is
            // stored in is separate from the list call's field, so the two operations never share
            // a callback.
            if ((this.GetPurchasePlanListCountOperationCompleted == null)) {
                // The callback is bound to this instance's
                // OnGetPurchasePlanListCountOperationCompleted, the count operation's own
                // completion method.
                this.GetPurchasePlanListCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchasePlanListCountOperationCompleted);
            }
            // The completion callback for this call is posted back the same way as for the list
            // call.
            this.InvokeAsync("GetPurchasePlanListCount", new object[] {
                        ticket,
                        dto}, this.GetPurchasePlanListCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPurchasePlanListCountCompleted with the framework's completion data. When the
        /// call succeeded, element 0 of the Results array holds the boxed count.
        /// </summary>
        private void OnGetPurchasePlanListCountOperationCompleted(object arg) {
            // With no subscriber, the completed count is discarded, as it is for the list call.
            if ((this.GetPurchasePlanListCountCompleted != null)) {
                // The cast relies on InvokeAsync supplying an InvokeCompletedEventArgs, as for the
                // list call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded along with Results, so a handler
                // can detect a failed or cancelled request before it reads the count.
                this.GetPurchasePlanListCountCompleted(this, new GetPurchasePlanListCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
