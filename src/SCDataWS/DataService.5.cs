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
            add
            {
                // The field is read once before the loop. Each failed exchange refreshes handler
                // from the CompareExchange result, so the field is never read again directly.
                GetProjectTreeBomCurrentVersionCompletedEventHandler handler = this.dn;
                GetProjectTreeBomCurrentVersionCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Delegate.Combine never changes handler2; it returns a new delegate. Only the
                    // CompareExchange below makes the change visible to other threads. Combining
                    // with a null field yields just value, so the first subscriber needs no
                    // special case.
                    GetProjectTreeBomCurrentVersionCompletedEventHandler handler3 = (GetProjectTreeBomCurrentVersionCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomCurrentVersionCompletedEventHandler>(ref this.dn, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeBomCurrentVersionCompletedEventHandler handler = this.dn;
                GetProjectTreeBomCurrentVersionCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Delegate.Remove returns the list unchanged when value is not subscribed, so
                    // removing a handler that was never added is harmless. Removing the last
                    // handler yields null, which leaves the event with no subscribers.
                    GetProjectTreeBomCurrentVersionCompletedEventHandler handler3 = (GetProjectTreeBomCurrentVersionCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    // CompareExchange returns whatever the field held at the moment of the
                    // exchange. That value equals handler2 only when no other thread wrote the
                    // field first.
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomCurrentVersionCompletedEventHandler>(ref this.dn, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field dp.
        /// </summary>
        public event GetProjectPurchasePlanCompletedEventHandler GetProjectPurchasePlanCompleted
        {
            add
            {
                GetProjectPurchasePlanCompletedEventHandler handler = this.dp;
                GetProjectPurchasePlanCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectPurchasePlanCompletedEventHandler handler3 = (GetProjectPurchasePlanCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectPurchasePlanCompletedEventHandler>(ref this.dp, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectPurchasePlanCompletedEventHandler handler = this.dp;
                GetProjectPurchasePlanCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectPurchasePlanCompletedEventHandler handler3 = (GetProjectPurchasePlanCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectPurchasePlanCompletedEventHandler>(ref this.dp, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field dq.
        /// </summary>
        public event GetProjectTreeBomListLatestVersionCompletedEventHandler GetProjectTreeBomListLatestVersionCompleted
        {
            add
            {
                GetProjectTreeBomListLatestVersionCompletedEventHandler handler = this.dq;
                GetProjectTreeBomListLatestVersionCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListLatestVersionCompletedEventHandler handler3 = (GetProjectTreeBomListLatestVersionCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListLatestVersionCompletedEventHandler>(ref this.dq, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeBomListLatestVersionCompletedEventHandler handler = this.dq;
                GetProjectTreeBomListLatestVersionCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListLatestVersionCompletedEventHandler handler3 = (GetProjectTreeBomListLatestVersionCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListLatestVersionCompletedEventHandler>(ref this.dq, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field dr.
        /// </summary>
        public event GetProjectTreeBomListAllVersionCompletedEventHandler GetProjectTreeBomListAllVersionCompleted
        {
            add
            {
                GetProjectTreeBomListAllVersionCompletedEventHandler handler = this.dr;
                GetProjectTreeBomListAllVersionCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListAllVersionCompletedEventHandler handler3 = (GetProjectTreeBomListAllVersionCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListAllVersionCompletedEventHandler>(ref this.dr, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeBomListAllVersionCompletedEventHandler handler = this.dr;
                GetProjectTreeBomListAllVersionCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListAllVersionCompletedEventHandler handler3 = (GetProjectTreeBomListAllVersionCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListAllVersionCompletedEventHandler>(ref this.dr, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field du.
        /// </summary>
        public event GetProjectTreeBomListLastVersionBySourceCompletedEventHandler GetProjectTreeBomListLastVersionBySourceCompleted
        {
            add
            {
                GetProjectTreeBomListLastVersionBySourceCompletedEventHandler handler = this.du;
                GetProjectTreeBomListLastVersionBySourceCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListLastVersionBySourceCompletedEventHandler handler3 = (GetProjectTreeBomListLastVersionBySourceCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListLastVersionBySourceCompletedEventHandler>(ref this.du, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeBomListLastVersionBySourceCompletedEventHandler handler = this.du;
                GetProjectTreeBomListLastVersionBySourceCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListLastVersionBySourceCompletedEventHandler handler3 = (GetProjectTreeBomListLastVersionBySourceCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListLastVersionBySourceCompletedEventHandler>(ref this.du, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field dv.
        /// </summary>
        public event GetProjectTreeBomListCurrentBySourceCompletedEventHandler GetProjectTreeBomListCurrentBySourceCompleted
        {
            add
            {
                GetProjectTreeBomListCurrentBySourceCompletedEventHandler handler = this.dv;
                GetProjectTreeBomListCurrentBySourceCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListCurrentBySourceCompletedEventHandler handler3 = (GetProjectTreeBomListCurrentBySourceCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListCurrentBySourceCompletedEventHandler>(ref this.dv, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeBomListCurrentBySourceCompletedEventHandler handler = this.dv;
                GetProjectTreeBomListCurrentBySourceCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListCurrentBySourceCompletedEventHandler handler3 = (GetProjectTreeBomListCurrentBySourceCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListCurrentBySourceCompletedEventHandler>(ref this.dv, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field dw.
        /// </summary>
        public event GetProjectTreeLatestVersionSubmitFromCompletedEventHandler GetProjectTreeLatestVersionSubmitFromCompleted
        {
            add
            {
                GetProjectTreeLatestVersionSubmitFromCompletedEventHandler handler = this.dw;
                GetProjectTreeLatestVersionSubmitFromCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeLatestVersionSubmitFromCompletedEventHandler handler3 = (GetProjectTreeLatestVersionSubmitFromCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeLatestVersionSubmitFromCompletedEventHandler>(ref this.dw, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeLatestVersionSubmitFromCompletedEventHandler handler = this.dw;
                GetProjectTreeLatestVersionSubmitFromCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeLatestVersionSubmitFromCompletedEventHandler handler3 = (GetProjectTreeLatestVersionSubmitFromCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeLatestVersionSubmitFromCompletedEventHandler>(ref this.dw, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field dx.
        /// </summary>
        public event GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler GetProjectTreeBomListAllVersionWithoutXMLCompleted
        {
            add
            {
                GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler handler = this.dx;
                GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler handler3 = (GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler>(ref this.dx, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler handler = this.dx;
                GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler handler3 = (GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeBomListAllVersionWithoutXMLCompletedEventHandler>(ref this.dx, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field dy.
        /// </summary>
        public event GetProjectTreeVersionCountCompletedEventHandler GetProjectTreeVersionCountCompleted
        {
            add
            {
                GetProjectTreeVersionCountCompletedEventHandler handler = this.dy;
                GetProjectTreeVersionCountCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeVersionCountCompletedEventHandler handler3 = (GetProjectTreeVersionCountCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeVersionCountCompletedEventHandler>(ref this.dy, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeVersionCountCompletedEventHandler handler = this.dy;
                GetProjectTreeVersionCountCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeVersionCountCompletedEventHandler handler3 = (GetProjectTreeVersionCountCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeVersionCountCompletedEventHandler>(ref this.dy, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field dz.
        /// </summary>
        public event GetProjectTreeListMemberCompletedEventHandler GetProjectTreeListMemberCompleted
        {
            add
            {
                GetProjectTreeListMemberCompletedEventHandler handler = this.dz;
                GetProjectTreeListMemberCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeListMemberCompletedEventHandler handler3 = (GetProjectTreeListMemberCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeListMemberCompletedEventHandler>(ref this.dz, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectTreeListMemberCompletedEventHandler handler = this.dz;
                GetProjectTreeListMemberCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectTreeListMemberCompletedEventHandler handler3 = (GetProjectTreeListMemberCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectTreeListMemberCompletedEventHandler>(ref this.dz, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ea.
        /// </summary>
        public event SetProjectTreeVersionCurrentCompletedEventHandler SetProjectTreeVersionCurrentCompleted
        {
            add
            {
                SetProjectTreeVersionCurrentCompletedEventHandler handler = this.ea;
                SetProjectTreeVersionCurrentCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    SetProjectTreeVersionCurrentCompletedEventHandler handler3 = (SetProjectTreeVersionCurrentCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionCurrentCompletedEventHandler>(ref this.ea, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                SetProjectTreeVersionCurrentCompletedEventHandler handler = this.ea;
                SetProjectTreeVersionCurrentCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    SetProjectTreeVersionCurrentCompletedEventHandler handler3 = (SetProjectTreeVersionCurrentCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionCurrentCompletedEventHandler>(ref this.ea, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field eb.
        /// </summary>
        public event SetProjectTreeVersionSubCurrentCompletedEventHandler SetProjectTreeVersionSubCurrentCompleted
        {
            add
            {
                SetProjectTreeVersionSubCurrentCompletedEventHandler handler = this.eb;
                SetProjectTreeVersionSubCurrentCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    SetProjectTreeVersionSubCurrentCompletedEventHandler handler3 = (SetProjectTreeVersionSubCurrentCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionSubCurrentCompletedEventHandler>(ref this.eb, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                SetProjectTreeVersionSubCurrentCompletedEventHandler handler = this.eb;
                SetProjectTreeVersionSubCurrentCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    SetProjectTreeVersionSubCurrentCompletedEventHandler handler3 = (SetProjectTreeVersionSubCurrentCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionSubCurrentCompletedEventHandler>(ref this.eb, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ec.
        /// </summary>
        public event SetProjectTreeVersionApprovedCompletedEventHandler SetProjectTreeVersionApprovedCompleted
        {
            add
            {
                SetProjectTreeVersionApprovedCompletedEventHandler handler = this.ec;
                SetProjectTreeVersionApprovedCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    SetProjectTreeVersionApprovedCompletedEventHandler handler3 = (SetProjectTreeVersionApprovedCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionApprovedCompletedEventHandler>(ref this.ec, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                SetProjectTreeVersionApprovedCompletedEventHandler handler = this.ec;
                SetProjectTreeVersionApprovedCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    SetProjectTreeVersionApprovedCompletedEventHandler handler3 = (SetProjectTreeVersionApprovedCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<SetProjectTreeVersionApprovedCompletedEventHandler>(ref this.ec, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ed.
        /// </summary>
        public event InsertBomsDataSetCompletedEventHandler InsertBomsDataSetCompleted
        {
            add
            {
                InsertBomsDataSetCompletedEventHandler handler = this.ed;
                InsertBomsDataSetCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertBomsDataSetCompletedEventHandler handler3 = (InsertBomsDataSetCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertBomsDataSetCompletedEventHandler>(ref this.ed, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                InsertBomsDataSetCompletedEventHandler handler = this.ed;
                InsertBomsDataSetCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertBomsDataSetCompletedEventHandler handler3 = (InsertBomsDataSetCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertBomsDataSetCompletedEventHandler>(ref this.ed, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ee.
        /// </summary>
        public event InsertBomsDataSet2CompletedEventHandler InsertBomsDataSet2Completed
        {
            add
            {
                InsertBomsDataSet2CompletedEventHandler handler = this.ee;
                InsertBomsDataSet2CompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertBomsDataSet2CompletedEventHandler handler3 = (InsertBomsDataSet2CompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertBomsDataSet2CompletedEventHandler>(ref this.ee, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                InsertBomsDataSet2CompletedEventHandler handler = this.ee;
                InsertBomsDataSet2CompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertBomsDataSet2CompletedEventHandler handler3 = (InsertBomsDataSet2CompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertBomsDataSet2CompletedEventHandler>(ref this.ee, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ef.
        /// </summary>
        public event ImportBomsCompletedEventHandler ImportBomsCompleted
        {
            add
            {
                ImportBomsCompletedEventHandler handler = this.ef;
                ImportBomsCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    ImportBomsCompletedEventHandler handler3 = (ImportBomsCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<ImportBomsCompletedEventHandler>(ref this.ef, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                ImportBomsCompletedEventHandler handler = this.ef;
                ImportBomsCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    ImportBomsCompletedEventHandler handler3 = (ImportBomsCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<ImportBomsCompletedEventHandler>(ref this.ef, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field eg.
        /// </summary>
        public event ImportBoms2CompletedEventHandler ImportBoms2Completed
        {
            add
            {
                ImportBoms2CompletedEventHandler handler = this.eg;
                ImportBoms2CompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    ImportBoms2CompletedEventHandler handler3 = (ImportBoms2CompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<ImportBoms2CompletedEventHandler>(ref this.eg, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                ImportBoms2CompletedEventHandler handler = this.eg;
                ImportBoms2CompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    ImportBoms2CompletedEventHandler handler3 = (ImportBoms2CompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<ImportBoms2CompletedEventHandler>(ref this.eg, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field eh.
        /// </summary>
        public event GetProjectMemberListCompletedEventHandler GetProjectMemberListCompleted
        {
            add
            {
                GetProjectMemberListCompletedEventHandler handler = this.eh;
                GetProjectMemberListCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectMemberListCompletedEventHandler handler3 = (GetProjectMemberListCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectMemberListCompletedEventHandler>(ref this.eh, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                GetProjectMemberListCompletedEventHandler handler = this.eh;
                GetProjectMemberListCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    GetProjectMemberListCompletedEventHandler handler3 = (GetProjectMemberListCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<GetProjectMemberListCompletedEventHandler>(ref this.eh, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ei.
        /// </summary>
        public event InsertProjectMemberCompletedEventHandler InsertProjectMemberCompleted
        {
            add
            {
                InsertProjectMemberCompletedEventHandler handler = this.ei;
                InsertProjectMemberCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertProjectMemberCompletedEventHandler handler3 = (InsertProjectMemberCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertProjectMemberCompletedEventHandler>(ref this.ei, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                InsertProjectMemberCompletedEventHandler handler = this.ei;
                InsertProjectMemberCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertProjectMemberCompletedEventHandler handler3 = (InsertProjectMemberCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertProjectMemberCompletedEventHandler>(ref this.ei, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ej.
        /// </summary>
        public event InsertProjectMember2CompletedEventHandler InsertProjectMember2Completed
        {
            add
            {
                InsertProjectMember2CompletedEventHandler handler = this.ej;
                InsertProjectMember2CompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertProjectMember2CompletedEventHandler handler3 = (InsertProjectMember2CompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertProjectMember2CompletedEventHandler>(ref this.ej, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                InsertProjectMember2CompletedEventHandler handler = this.ej;
                InsertProjectMember2CompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertProjectMember2CompletedEventHandler handler3 = (InsertProjectMember2CompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertProjectMember2CompletedEventHandler>(ref this.ej, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field ek.
        /// </summary>
        public event DeleteProjectMemberCompletedEventHandler DeleteProjectMemberCompleted
        {
            add
            {
                DeleteProjectMemberCompletedEventHandler handler = this.ek;
                DeleteProjectMemberCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    DeleteProjectMemberCompletedEventHandler handler3 = (DeleteProjectMemberCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<DeleteProjectMemberCompletedEventHandler>(ref this.ek, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                DeleteProjectMemberCompletedEventHandler handler = this.ek;
                DeleteProjectMemberCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    DeleteProjectMemberCompletedEventHandler handler3 = (DeleteProjectMemberCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<DeleteProjectMemberCompletedEventHandler>(ref this.ek, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Same pattern as the event above, on field el.
        /// </summary>
        public event InsertPurchasePlanDataSetCompletedEventHandler InsertPurchasePlanDataSetCompleted
        {
            add
            {
                InsertPurchasePlanDataSetCompletedEventHandler handler = this.el;
                InsertPurchasePlanDataSetCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertPurchasePlanDataSetCompletedEventHandler handler3 = (InsertPurchasePlanDataSetCompletedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertPurchasePlanDataSetCompletedEventHandler>(ref this.el, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                InsertPurchasePlanDataSetCompletedEventHandler handler = this.el;
                InsertPurchasePlanDataSetCompletedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    InsertPurchasePlanDataSetCompletedEventHandler handler3 = (InsertPurchasePlanDataSetCompletedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<InsertPurchasePlanDataSetCompletedEventHandler>(ref this.el, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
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
            if ((this.GetPurchasePlanListCompleted != null)) {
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
            this.GetPurchasePlanListCountAsync(ticket, dto, null);
        }
        
        public void GetPurchasePlanListCountAsync(string ticket, QueryPurchasePlanDTO dto, object userState) {
            // The callback delegate is created lazily, as for the list call. The field it is
            // stored in is separate from the list call's field, so the two operations never share
            // a callback.
            if ((this.GetPurchasePlanListCountOperationCompleted == null)) {
                this.GetPurchasePlanListCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchasePlanListCountOperationCompleted);
            }
            // The completion callback for this call is posted back the same way as for the list
            // call.
            this.InvokeAsync("GetPurchasePlanListCount", new object[] {
                        ticket,
                        dto}, this.GetPurchasePlanListCountOperationCompleted, userState);
        }
        
        private void OnGetPurchasePlanListCountOperationCompleted(object arg) {
            if ((this.GetPurchasePlanListCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPurchasePlanListCountCompleted(this, new GetPurchasePlanListCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
