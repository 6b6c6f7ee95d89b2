/*
 * Connects .NET events to a COM connection point. Each handler added to one of the thirteen events
 * gets its own sink helper, which is advised on the connection point found in the container and
 * later unadvised by its cookie. The first add creates the connection point and the helper list.
 * All events share them, and they are torn down when the last helper is removed, so the next add
 * starts over. Every add and remove, and the Dispose cleanup, runs under a monitor lock on the
 * provider itself, which serializes changes to these shared fields.
 */
#pragma warning disable 1591

namespace Interop.SampleStatusServer
{

    // Summary:
    //     Requires the Component Object Model (COM) library to handle the connection points
    //     automatically.
    internal sealed partial class _ISampleStatusSvrEvents_EventProvider : _ISampleStatusSvrEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, which asks it for the connection
        /// point of the sink interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per successful add call across all thirteen events, each with exactly
        /// one delegate field set. It is null before the first add and again after the last remove,
        /// which is why every remove method checks it before looping.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either never initialized or released by the last remove. Add methods test it
        /// to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point whose interface ID is that of the sink interface the helpers
        /// implement, then starts an empty helper list. A failing HRESULT from FindConnectionPoint
        /// surfaces as an exception before the field is assigned, so m_ConnectionPoint stays null
        /// and the next add tries Init again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // The server is asked for its outgoing interface with this ID. If it exposes no
            // connection point for it, the lookup fails and the add that called Init throws.
            System.Guid RIID = typeof(_ISampleStatusSvrEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref RIID, out tmp);
            // Written through a local, so the field changes only after the lookup has returned.
            m_ConnectionPoint = tmp;
            // Each Init creates a new list. A provider torn down by its last remove therefore
            // starts again with an empty list, not with stale helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_BatchStartTimeUpdate(_ISampleStatusSvrEvents_BatchStartTimeUpdateEventHandler d)
        {
            // Holding the lock across the null test, Init and the list update keeps two threads
            // adding at once from both running Init and overwriting each other's connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Reached for the first subscriber to any event, or for the first one after
                    // the last remove released the connection point.
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                // If Advise throws, the helper is never added to the list, so no cookie is left
                // without an entry. The cookie from Advise is the only way to detach this sink
                // later, so it is stored on the helper.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only this field is set, so the helper forwards BatchStartTimeUpdate calls and
                // ignores the other twelve events that the server also sends to it.
                helper.m_BatchStartTimeUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so a failed subscription never leaves the
                // monitor held.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper whose BatchStartTimeUpdate delegate equals d.
        /// Delegate.Equals compares target and method, so a newly built delegate for the same
        /// method and instance still matches. If d was added twice, one call removes only one of
        /// the two helpers, mirroring paired += and -=. With no match, or no helpers at all,
        /// nothing changes.
        /// </summary>
        public void remove_BatchStartTimeUpdate(_ISampleStatusSvrEvents_BatchStartTimeUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing was ever added or after the last helper was removed, in which
                // case removing does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    {
                        // The count is taken before any removal. The loop breaks right after its
                        // one RemoveAt, so it never indexes the shrunken list. n also keeps the
                        // size before removal for the teardown test below.
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            // The null test skips helpers created for other events, whose field
                            // for this event is null.
                            if ((helper.m_BatchStartTimeUpdateDelegate != null) && (helper.m_BatchStartTimeUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie returned by Advise identifies this helper's
                                // connection, so Unadvise stops the server calling only this
                                // helper.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // n is the count before RemoveAt, so n <= 1 means the list is now
                                // empty. Example: with two helpers, the first remove sees n = 2
                                // and keeps the connection point; the second sees n = 1, releases
                                // it and nulls both fields, so the next add runs Init again.
                                if (n <= 1)
                                {
                                    // Drops the runtime callable wrapper's reference to the
                                    // connection point before the field is cleared.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Ends after one match, so a handler added twice needs two
                                // removes.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_SampleDurationUpdate(_ISampleStatusSvrEvents_SampleDurationUpdateEventHandler d)
        {
            // Follows the same sequence as every add method: take the lock, run Init if needed,
            // advise a new helper, store the delegate, then record the helper.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                // Advise hands the helper to the server, which calls its methods from then on. The
                // out cookie tells this connection apart from all other helpers on the same
                // connection point.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Set after Advise returns. A SampleDurationUpdate arriving before this point
                // finds the field null and is dropped by the helper's null check.
                helper.m_SampleDurationUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on m_SampleDurationUpdateDelegate only, so a helper holding an equal delegate
        /// for a different event is left alone.
        /// </summary>
        public void remove_SampleDurationUpdate(_ISampleStatusSvrEvents_SampleDurationUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            // Uses Equals rather than reference identity, so unsubscribing with a
                            // newly created delegate for the same method and target still finds
                            // the helper.
                            if ((helper.m_SampleDurationUpdateDelegate != null) && (helper.m_SampleDurationUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: one SampleDurationUpdate handler plus one
                                // ChangeStatusUpdate handler give n = 2, so removing the first
                                // keeps the connection point for the second.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Nulling the list too makes later removes do nothing and
                                    // sends the next add through Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_ChangeStatusUpdate(_ISampleStatusSvrEvents_ChangeStatusUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point is the only trigger for Init, and Init sets both the
                // connection point and the list that the Add below writes to.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The helper's ChangeStatusUpdate method calls this delegate with the value the
                // server sends.
                helper.m_ChangeStatusUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Walks helpers in the order they were added, so when equal delegates were subscribed
        /// several times, the oldest subscription is removed first.
        /// </summary>
        public void remove_ChangeStatusUpdate(_ISampleStatusSvrEvents_ChangeStatusUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_ChangeStatusUpdateDelegate != null) && (helper.m_ChangeStatusUpdateDelegate.Equals(d)))
                            {
                                // List removal and Unadvise both happen under the lock, so no
                                // other add or remove sees the list between the two steps.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Tears down only when this was the last helper of any event, not
                                // merely the last ChangeStatusUpdate handler.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_DeleteBatchUpdate(_ISampleStatusSvrEvents_DeleteBatchUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // A null d is stored as is. The helper then forwards nothing, and a later remove
                // of null never matches because of the non-null test in the remove loop.
                helper.m_DeleteBatchUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds the helper through its DeleteBatchUpdate field, takes it out of the list and
        /// detaches it from the server by its cookie.
        /// </summary>
        public void remove_DeleteBatchUpdate(_ISampleStatusSvrEvents_DeleteBatchUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_DeleteBatchUpdateDelegate != null) && (helper.m_DeleteBatchUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Each helper has its own cookie, so only this subscription ends.
                                // Other helpers keep receiving events.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (n <= 1)
                                {
                                    // Releasing happens only once the list is empty, because all
                                    // helpers share this single connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_DeleteSampleUpdate(_ISampleStatusSvrEvents_DeleteSampleUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Also covers a provider whose last handler was removed earlier: the connection
                // point was released and nulled, so it is looked up again.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                // Each add call advises a separate helper, even for a delegate already subscribed,
                // so the server calls that handler once per add.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Marks the helper as belonging to DeleteSampleUpdate; remove_DeleteSampleUpdate
                // looks for exactly this field.
                helper.m_DeleteSampleUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Does nothing if d was never added for DeleteSampleUpdate, including when it was added
        /// only for another event.
        /// </summary>
        public void remove_DeleteSampleUpdate(_ISampleStatusSvrEvents_DeleteSampleUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_DeleteSampleUpdateDelegate != null) && (helper.m_DeleteSampleUpdateDelegate.Equals(d)))
                            {
                                // Safe to remove at i here because the loop exits with break
                                // before reading the next index.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (n <= 1)
                                {
                                    // After this the provider holds no COM references until an add
                                    // runs Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_InsertBatchUpdate(_ISampleStatusSvrEvents_InsertBatchUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init is skipped when other events already have subscribers, so InsertBatchUpdate
                // handlers join the helpers already advised on the same connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Helpers for other events receive InsertBatchUpdate calls too but skip them,
                // since their field for it stays null.
                helper.m_InsertBatchUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search as the other remove methods, keyed on m_InsertBatchUpdateDelegate.
        /// </summary>
        public void remove_InsertBatchUpdate(_ISampleStatusSvrEvents_InsertBatchUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            // The cast cannot fail for helpers added by this class, since every
                            // list entry is a sink helper.
                            if ((helper.m_InsertBatchUpdateDelegate != null) && (helper.m_InsertBatchUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With the list null, the remove methods return at once until
                                    // the next add.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_ManualSyncUpdate(_ISampleStatusSvrEvents_ManualSyncUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null here also means the previous add or remove chain left nothing subscribed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                // The server keeps the helper reachable through the COM connection while it is
                // advised, so it is not collected while events may arrive.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // One delegate per helper; subscribing to three events creates three helpers, each
                // with its own cookie.
                helper.m_ManualSyncUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one ManualSyncUpdate subscription matching d, if any.
        /// </summary>
        public void remove_ManualSyncUpdate(_ISampleStatusSvrEvents_ManualSyncUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_ManualSyncUpdateDelegate != null) && (helper.m_ManualSyncUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Called after the helper leaves the list. Both steps happen
                                // inside the lock, so a concurrent add waits until they are done.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_MoveBatchUpdate(_ISampleStatusSvrEvents_MoveBatchUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy setup: no connection point is looked up until the first handler of any
                // event is added.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The helper's MoveBatchUpdate method forwards to this delegate whenever the
                // server fires that event.
                helper.m_MoveBatchUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Keyed on m_MoveBatchUpdateDelegate; other fields of the same helper are always null,
        /// since each add sets just one.
        /// </summary>
        public void remove_MoveBatchUpdate(_ISampleStatusSvrEvents_MoveBatchUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_MoveBatchUpdateDelegate != null) && (helper.m_MoveBatchUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: three helpers and removing the middle one gives n = 3,
                                // so only that helper is unadvised and the connection point stays.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_QServerStateUpdate(_ISampleStatusSvrEvents_QServerStateUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same lazy Init as the other adds; the connection point lookup is shared by all
                // thirteen events.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Stored after Advise; the helper's null check covers events arriving in between.
                helper.m_QServerStateUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first QServerStateUpdate subscription equal to d and unadvises it.
        /// </summary>
        public void remove_QServerStateUpdate(_ISampleStatusSvrEvents_QServerStateUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_QServerStateUpdateDelegate != null) && (helper.m_QServerStateUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Tear down only when this removal emptied the shared list.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_QueueSnapshotUpdate(_ISampleStatusSvrEvents_QueueSnapshotUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The helper's QueueSnapshotUpdate method calls this delegate with the value the
                // server passes.
                helper.m_QueueSnapshotUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only helpers added through add_QueueSnapshotUpdate, because only those have this
        /// field set.
        /// </summary>
        public void remove_QueueSnapshotUpdate(_ISampleStatusSvrEvents_QueueSnapshotUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_QueueSnapshotUpdateDelegate != null) && (helper.m_QueueSnapshotUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // n counts helpers of all events before removal, so a
                                // queue-snapshot handler removed while other handlers remain keeps
                                // the connection point.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_SampleStartTimeUpdate(_ISampleStatusSvrEvents_SampleStartTimeUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Ties this helper to SampleStartTimeUpdate; the helper's other forwarding methods
                // stay inert.
                helper.m_SampleStartTimeUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one matching SampleStartTimeUpdate handler; a second equal subscription
        /// needs a second call.
        /// </summary>
        public void remove_SampleStartTimeUpdate(_ISampleStatusSvrEvents_SampleStartTimeUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_SampleStartTimeUpdateDelegate != null) && (helper.m_SampleStartTimeUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releasing here is what lets a later add find m_ConnectionPoint
                                // null and call Init again.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_StartTimeCountUpdate(_ISampleStatusSvrEvents_StartTimeCountUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Each StartTimeCountUpdate subscriber gets its own helper and cookie, so
                // subscribers can be removed one at a time.
                helper.m_StartTimeCountUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Searches m_StartTimeCountUpdateDelegate for the first helper equal to d.
        /// </summary>
        public void remove_StartTimeCountUpdate(_ISampleStatusSvrEvents_StartTimeCountUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_StartTimeCountUpdateDelegate != null) && (helper.m_StartTimeCountUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Clearing the list drops the provider's references to all
                                    // helpers; the last one was just unadvised.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Summary:
        //     Adds or removes the EventHandler.
        public void add_MSAcquisitionStatusUpdate(_ISampleStatusSvrEvents_MSAcquisitionStatusUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISampleStatusSvrEvents_SinkHelper helper = new _ISampleStatusSvrEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Last of the thirteen event fields; the helper forwards MSAcquisitionStatusUpdate
                // calls to it.
                helper.m_MSAcquisitionStatusUpdateDelegate = d;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one MSAcquisitionStatusUpdate subscription equal to d, tearing down the
        /// connection point if no helpers of any event remain.
        /// </summary>
        public void remove_MSAcquisitionStatusUpdate(_ISampleStatusSvrEvents_MSAcquisitionStatusUpdateEventHandler d)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    {
                        int n = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < n; i++)
                        {
                            _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                            if ((helper.m_MSAcquisitionStatusUpdateDelegate != null) && (helper.m_MSAcquisitionStatusUpdateDelegate.Equals(d)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Same teardown test as every remove method: the count before
                                // removal was at most one.
                                if (n <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The events of _ISampleStatusSvrEvents_Event route to the add and remove methods above;
        /// C# reserves those method names, so the events are implemented explicitly.
        /// </summary>
        event _ISampleStatusSvrEvents_BatchStartTimeUpdateEventHandler _ISampleStatusSvrEvents_Event.BatchStartTimeUpdate
        {
            // Forwarded unchanged, so subscribing through the interface event runs the lock, Init
            // and Advise of the matching add method.
            add { add_BatchStartTimeUpdate(value); }
            // Unsubscribing through the interface removes one helper, exactly as calling the
            // remove method directly does.
            remove { remove_BatchStartTimeUpdate(value); }
        }
        event _ISampleStatusSvrEvents_SampleDurationUpdateEventHandler _ISampleStatusSvrEvents_Event.SampleDurationUpdate
        {
            add { add_SampleDurationUpdate(value); }
            remove { remove_SampleDurationUpdate(value); }
        }
        event _ISampleStatusSvrEvents_ChangeStatusUpdateEventHandler _ISampleStatusSvrEvents_Event.ChangeStatusUpdate
        {
            add { add_ChangeStatusUpdate(value); }
            remove { remove_ChangeStatusUpdate(value); }
        }
        event _ISampleStatusSvrEvents_DeleteBatchUpdateEventHandler _ISampleStatusSvrEvents_Event.DeleteBatchUpdate
        {
            add { add_DeleteBatchUpdate(value); }
            remove { remove_DeleteBatchUpdate(value); }
        }
        event _ISampleStatusSvrEvents_DeleteSampleUpdateEventHandler _ISampleStatusSvrEvents_Event.DeleteSampleUpdate
        {
            add { add_DeleteSampleUpdate(value); }
            remove { remove_DeleteSampleUpdate(value); }
        }
        event _ISampleStatusSvrEvents_InsertBatchUpdateEventHandler _ISampleStatusSvrEvents_Event.InsertBatchUpdate
        {
            add { add_InsertBatchUpdate(value); }
            remove { remove_InsertBatchUpdate(value); }
        }
        event _ISampleStatusSvrEvents_ManualSyncUpdateEventHandler _ISampleStatusSvrEvents_Event.ManualSyncUpdate
        {
            add { add_ManualSyncUpdate(value); }
            remove { remove_ManualSyncUpdate(value); }
        }
        event _ISampleStatusSvrEvents_MoveBatchUpdateEventHandler _ISampleStatusSvrEvents_Event.MoveBatchUpdate
        {
            add { add_MoveBatchUpdate(value); }
            remove { remove_MoveBatchUpdate(value); }
        }
        event _ISampleStatusSvrEvents_QServerStateUpdateEventHandler _ISampleStatusSvrEvents_Event.QServerStateUpdate
        {
            add { add_QServerStateUpdate(value); }
            remove { remove_QServerStateUpdate(value); }
        }
        event _ISampleStatusSvrEvents_QueueSnapshotUpdateEventHandler _ISampleStatusSvrEvents_Event.QueueSnapshotUpdate
        {
            add { add_QueueSnapshotUpdate(value); }
            remove { remove_QueueSnapshotUpdate(value); }
        }
        event _ISampleStatusSvrEvents_SampleStartTimeUpdateEventHandler _ISampleStatusSvrEvents_Event.SampleStartTimeUpdate
        {
            add { add_SampleStartTimeUpdate(value); }
            remove { remove_SampleStartTimeUpdate(value); }
        }
        event _ISampleStatusSvrEvents_StartTimeCountUpdateEventHandler _ISampleStatusSvrEvents_Event.StartTimeCountUpdate
        {
            add { add_StartTimeCountUpdate(value); }
            remove { remove_StartTimeCountUpdate(value); }
        }
        event _ISampleStatusSvrEvents_MSAcquisitionStatusUpdateEventHandler _ISampleStatusSvrEvents_Event.MSAcquisitionStatusUpdate
        {
            add { add_MSAcquisitionStatusUpdate(value); }
            remove { remove_MSAcquisitionStatusUpdate(value); }
        }

        /// <summary>
        /// Cleanup called by Dispose: unadvises every sink still attached and releases the
        /// connection point. It is a plain method, since C# lets no destructor be called directly,
        /// and being cleanup code it lets no exception out.
        /// </summary>
        private void Finalize()
        {
            // Takes the same lock as add and remove, so cleanup cannot interleave with a
            // subscription change.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A non-null connection point means Init ran and created the list. When it is
                // null, nothing is attached and nothing is released.
                if (m_ConnectionPoint != null)
                {
                    int n = m_aEventSinkHelpers.Count;
                    // Unadvises every remaining helper by its cookie, whatever event it serves.
                    for (int i = 0; i < n; i++)
                    {
                        _ISampleStatusSvrEvents_SinkHelper helper = (_ISampleStatusSvrEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releases the connection point once all helpers are detached.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Runs even when an Unadvise fails and the catch discards the exception.
                System.Threading.Monitor.Exit(this);
            }
        }
        // Summary:
        //     Initializes a new instance of the Interop.SampleStatusServer._ISampleStatusSvrEvents_EventProvider
        //     class that is associated with the specified System.Runtime.InteropServices.ComTypes.IConnectionPointContainer.
        //
        // Parameters:
        //   container:
        //     A System.Runtime.InteropServices.ComTypes.IConnectionPointContainer that represents
        //     the connection point container to be associated with the Interop.SampleStatusServer._ISampleStatusSvrEvents_EventProvider.
        public _ISampleStatusSvrEvents_EventProvider(object container)
        {
            // The cast queries the COM object for IConnectionPointContainer and throws
            // InvalidCastException if the object lacks it. No connection point is looked up until
            // the first add.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container);
        }

        /// <summary>
        /// Runs the cleanup, then tells the garbage collector not to run a finalizer for this
        /// object.
        /// </summary>
        public void Dispose() { this.Finalize(); System.GC.SuppressFinalize(this); }
    }
}

#pragma warning restore 1591
