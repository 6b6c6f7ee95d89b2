// Attach and detach handlers through the library's event provider, and dispose it, with the
// stand-in in stubs/ in the COM server's and the COM runtime's place.

namespace Interop.SampleStatusServer.Tests
{
    using Interop.SampleStatusServer.Stubs;
    using Xunit;

    /// <summary>
    /// xUnit creates a new instance for each test, so each test starts with its own server,
    /// subscribed by the constructor, and an empty record of received payloads.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// An event cannot be passed as a value, so each table entry wraps += or -= on one named
        /// event. Both lambdas take h.Invoke, and two delegates made from the same h have the same
        /// target and method. They compare equal, so Detach removes exactly what Attach added.
        /// </summary>
        private delegate void Handle(_ISampleStatusSvrEvents_Event events, System.Action<object> handler);

        /// <summary>
        /// The 13 events in the sink interface's order: how a client attaches and detaches a
        /// handler, and how the server raises the event.
        /// </summary>
        private static readonly (Handle Attach, Handle Detach, System.Action<_ISampleStatusSvrEvents, object> Raise)[] Events =
        {
            ((e, h) => e.BatchStartTimeUpdate += h.Invoke, (e, h) => e.BatchStartTimeUpdate -= h.Invoke, (s, p) => s.BatchStartTimeUpdate(p)),
            ((e, h) => e.SampleDurationUpdate += h.Invoke, (e, h) => e.SampleDurationUpdate -= h.Invoke, (s, p) => s.SampleDurationUpdate(p)),
            ((e, h) => e.ChangeStatusUpdate += h.Invoke, (e, h) => e.ChangeStatusUpdate -= h.Invoke, (s, p) => s.ChangeStatusUpdate(p)),
            ((e, h) => e.DeleteBatchUpdate += h.Invoke, (e, h) => e.DeleteBatchUpdate -= h.Invoke, (s, p) => s.DeleteBatchUpdate(p)),
            ((e, h) => e.DeleteSampleUpdate += h.Invoke, (e, h) => e.DeleteSampleUpdate -= h.Invoke, (s, p) => s.DeleteSampleUpdate(p)),
            ((e, h) => e.InsertBatchUpdate += h.Invoke, (e, h) => e.InsertBatchUpdate -= h.Invoke, (s, p) => s.InsertBatchUpdate(p)),
            ((e, h) => e.ManualSyncUpdate += h.Invoke, (e, h) => e.ManualSyncUpdate -= h.Invoke, (s, p) => s.ManualSyncUpdate(p)),
            ((e, h) => e.MoveBatchUpdate += h.Invoke, (e, h) => e.MoveBatchUpdate -= h.Invoke, (s, p) => s.MoveBatchUpdate(p)),
            ((e, h) => e.QServerStateUpdate += h.Invoke, (e, h) => e.QServerStateUpdate -= h.Invoke, (s, p) => s.QServerStateUpdate(p)),
            ((e, h) => e.QueueSnapshotUpdate += h.Invoke, (e, h) => e.QueueSnapshotUpdate -= h.Invoke, (s, p) => s.QueueSnapshotUpdate(p)),
            ((e, h) => e.SampleStartTimeUpdate += h.Invoke, (e, h) => e.SampleStartTimeUpdate -= h.Invoke, (s, p) => s.SampleStartTimeUpdate(p)),
            ((e, h) => e.StartTimeCountUpdate += h.Invoke, (e, h) => e.StartTimeCountUpdate -= h.Invoke, (s, p) => s.StartTimeCountUpdate(p)),
            ((e, h) => e.MSAcquisitionStatusUpdate += h.Invoke, (e, h) => e.MSAcquisitionStatusUpdate -= h.Invoke, (s, p) => s.MSAcquisitionStatusUpdate(p)),
        };

        private readonly SampleStatusSvrStub m_Server = new SampleStatusSvrStub();
        private readonly System.Collections.Generic.List<string> m_Received = new System.Collections.Generic.List<string>();

        public EventProviderTests()
        {
            // Raise forwards nothing unless the server is connected and subscribed, so every test
            // relies on this step.
            m_Server.SubscribeToLocalQSD();
        }

        /// <summary>
        /// A handler that records its name and the payload it gets.
        /// </summary>
        private System.Action<object> Handler(string name)
        {
            return delegate (object payload) { m_Received.Add(name + ":" + payload); };
        }

        /// <summary>
        /// Raises event i on server with payload i and returns what the handlers received.
        /// </summary>
        private string[] Raise(SampleStatusSvrStub server, int i)
        {
            m_Received.Clear();
            // The payload is the event's own index, so a handler named "h3" on event 3 records
            // "h3:3". Handlers that are not reached leave the record empty.
            server.Raise(delegate (_ISampleStatusSvrEvents sink) { Events[i].Raise(sink, i); });
            return m_Received.ToArray();
        }

        [Fact]
        public void EachEventReachesOnlyItsOwnHandler()
        {
            for (int i = 0; i < Events.Length; i++)
            {
                Events[i].Attach(m_Server.Events, Handler("h" + i));
            }
            for (int i = 0; i < Events.Length; i++)
            {
                // Exactly one entry is expected. Any handler that received an event other than its
                // own would add a second entry, and the test would fail.
                Assert.Equal(new[] { "h" + i + ":" + i }, Raise(m_Server, i));
            }
        }

        [Fact]
        public void DetachStopsOnlyThatHandlerAndTheLastReleasesTheConnectionPoint()
        {
            System.Action<object>[] first = new System.Action<object>[Events.Length];
            System.Action<object>[] second = new System.Action<object>[Events.Length];
            for (int i = 0; i < Events.Length; i++)
            {
                // Each call to Handler builds a new delegate, so first[i] and second[i] never
                // compare equal. Detaching one therefore cannot remove the other.
                first[i] = Handler("first");
                second[i] = Handler("second");
                Events[i].Attach(m_Server.Events, first[i]);
                Events[i].Attach(m_Server.Events, second[i]);
            }
            for (int i = 0; i < Events.Length; i++)
            {
                Events[i].Detach(m_Server.Events, first[i]);
                // A handler that was never attached matches nothing, and detaching it is expected
                // to change nothing and throw nothing.
                Events[i].Detach(m_Server.Events, Handler("never attached"));
            }
            for (int i = 0; i < Events.Length; i++)
            {
                // With first[i] detached, only "second:" plus the index remains, for example
                // "second:4" for event 4.
                Assert.Equal(new[] { "second:" + i }, Raise(m_Server, i));
            }

            for (int i = 0; i < Events.Length; i++)
            {
                // Alone on its provider, the last handler's sink is unadvised, then releasing the
                // connection point is refused: this machine has no COM runtime.
                SampleStatusSvrStub alone = new SampleStatusSvrStub();
                alone.SubscribeToLocalQSD();
                Events[i].Attach(alone.Events, second[i]);
                Assert.Throws<System.PlatformNotSupportedException>(delegate { Events[i].Detach(alone.Events, second[i]); });
                // The raise comes after the refused release, yet no handler is reached. The sink
                // was already unadvised before the exception.
                Assert.Empty(Raise(alone, i));
            }
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            for (int i = 0; i < Events.Length; i++)
            {
                Events[i].Attach(m_Server.Events, Handler("h" + i));
            }
            ((System.IDisposable)m_Server.Events).Dispose();
            // After Dispose, none of the 13 events reaches a handler, even though none was
            // detached.
            for (int i = 0; i < Events.Length; i++)
            {
                Assert.Empty(Raise(m_Server, i));
            }
        }

        [Fact]
        public void ProviderNeedsAConnectionPointContainer()
        {
            // A plain object implements no IConnectionPointContainer. The provider's constructor
            // is expected to fail with InvalidCastException, which Activator.CreateInstance wraps
            // in a TargetInvocationException.
            System.Reflection.TargetInvocationException e = Assert.Throws<System.Reflection.TargetInvocationException>(delegate { SampleStatusSvrStub.CreateEventProvider(new object()); });
            Assert.IsType<System.InvalidCastException>(e.InnerException);
        }
    }
}
