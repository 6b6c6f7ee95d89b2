// The library's example: a client attaches handlers to the status server's events, subscribes to
// the local queue server and receives its updates. Here the server is the stand-in in stubs/.

namespace Interop.SampleStatusServer.Example
{
    using Interop.SampleStatusServer.Stubs;

    public static class Program
    {
        public static void Main()
        {
            SampleStatusSvrStub server = new SampleStatusSvrStub();
            _ISampleStatusSvrEvents_Event events = server.Events;
            _ISampleStatusSvrEvents_ChangeStatusUpdateEventHandler firstStatus = delegate (object status) { System.Console.WriteLine("status handler 1: " + (SAMPLE_STATUS)status); };
            events.QueueSnapshotUpdate += PrintSnapshot;
            events.ChangeStatusUpdate += firstStatus;
            events.ChangeStatusUpdate += delegate (object status) { System.Console.WriteLine("status handler 2: " + (SAMPLE_STATUS)status); };
            events.QServerStateUpdate += delegate (object state) { System.Console.WriteLine("queue server state: " + (QSERVER_STATUS)state); };

            // Raise forwards updates only while a queue server is connected and subscribed.
            // Connecting and subscribing must therefore come before the first Raise, or no handler
            // runs.
            server.ConnectToQSD(server.GetLocalQServer());
            server.SubscribeToQSD();
            QueueSnapshot snapshot = new QueueSnapshotStub();
            for (int batch = 1; batch <= 2; batch++)
            {
                BatchInfo batchInfo = new BatchInfoStub();
                // Batch n gets n + 1 samples, so batch 1 holds 2 and batch 2 holds 3.
                // PrintSnapshot then prints "2 batches, 5 samples".
                for (int sample = 0; sample < batch + 1; sample++)
                {
                    batchInfo.AddSampleInfo(new SampleInfoStub());
                }
                snapshot.AddBatchInfo(batchInfo);
            }
            server.Raise(delegate (_ISampleStatusSvrEvents sink) { sink.QueueSnapshotUpdate(snapshot); });
            // Both status handlers are attached, so both print S_ACQUIRING.
            server.Raise(delegate (_ISampleStatusSvrEvents sink) { sink.ChangeStatusUpdate(SAMPLE_STATUS.S_ACQUIRING); });
            server.Raise(delegate (_ISampleStatusSvrEvents sink) { sink.QServerStateUpdate(QSERVER_STATUS.QS_ACQUIRING); });

            events.ChangeStatusUpdate -= firstStatus;
            // Only handler 2 is still attached, so only it prints S_ACQUIRED.
            server.Raise(delegate (_ISampleStatusSvrEvents sink) { sink.ChangeStatusUpdate(SAMPLE_STATUS.S_ACQUIRED); });

            server.UnsubscribeFromQSD();
            // After unsubscribing, Raise skips every sink, so S_ACQ_ERROR reaches no handler and
            // prints nothing.
            server.Raise(delegate (_ISampleStatusSvrEvents sink) { sink.ChangeStatusUpdate(SAMPLE_STATUS.S_ACQ_ERROR); });
            server.DisconnectFromQSD();
            ((System.IDisposable)events).Dispose();
        }

        /// <summary>
        /// Counts by walking the snapshot, which enumerates BatchInfo items, each of which
        /// enumerates its SampleInfo items. Any payload that is not a QueueSnapshot fails the cast
        /// with InvalidCastException.
        /// </summary>
        private static void PrintSnapshot(object payload)
        {
            int batches = 0;
            int samples = 0;
            foreach (BatchInfo batchInfo in (QueueSnapshot)payload)
            {
                batches++;
                foreach (SampleInfo sampleInfo in batchInfo)
                {
                    samples++;
                }
            }
            System.Console.WriteLine("queue snapshot: " + batches + " batches, " + samples + " samples");
        }
    }
}
