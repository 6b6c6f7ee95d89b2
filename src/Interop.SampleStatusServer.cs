/*
 * Declares the managed bindings to a COM sample status server and to the queue data it reports, so
 * .NET code can create the server, call it and receive its events. Each interface that carries a
 * CoClass attribute can be created with new; the runtime then creates the paired class and returns
 * that interface. Every method is an extern InternalCall that the runtime routes to the COM
 * object. A queue snapshot holds batch records added with AddBatchInfo, a batch record holds
 * sample records added with AddSampleInfo, and both are read back with foreach. Server
 * notifications arrive through an IDispatch-only source interface and surface as .NET events, each
 * handing its handler one IDispatch object.
 */
namespace Interop.SampleStatusServer {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Explicit values keep each name tied to a fixed integer. Unlike the other status enums in
    /// this namespace, this one has no closing max member.
    /// </summary>
    [Guid("BE7204E0-2ACB-11D5-8AB6-00C04F1961F5")]
    public enum BATCH_STATUS {
        /// <summary>
        /// Zero is the default of an uninitialized enum field, so a BATCH_STATUS that was never set
        /// reads as B_STATUS_UNDEF.
        /// </summary>
        B_STATUS_UNDEF = 0,
        B_WAITING_VALIDATION = 1,
        B_VALIDATING = 2,
        B_REJECTED = 3,
        B_WAITING = 4,
        B_CURRENT = 5,
        B_ACQUIRED = 6,
        B_ACQ_ERROR = 7,
    }

    /// <summary>
    /// This interface shares its Guid with IBatchInfo. The CoClass attribute lets C# write new
    /// BatchInfo(), which creates a BatchInfoClass and returns this interface.
    /// </summary>
    [ComImport()]
    [Guid("06E044F2-2A96-11D5-8AB6-00C04F1961F5")]
    [CoClass(typeof(BatchInfoClass))]
    public interface BatchInfo : IBatchInfo {
    }

    /// <summary>
    /// This is the creatable COM class. ClassInterface None means no extra class interface is
    /// generated, so its members are reached through IBatchInfo or BatchInfo.
    /// </summary>
    [ComImport()]
    [Guid("06E044F3-2A96-11D5-8AB6-00C04F1961F5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class BatchInfoClass : IBatchInfo, BatchInfo, System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach yields each item as object and each item
        /// needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Appends one sample record, passing the argument across as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void AddSampleInfo([MarshalAs(UnmanagedType.Interface)] SampleInfo pSampleInfo);
    }

    /// <summary>
    /// The interface is dual, so calls from .NET go through the vtable while IDispatch clients
    /// reach the same methods by DispId.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("06E044F2-2A96-11D5-8AB6-00C04F1961F5")]
    [ComImport()]
    public interface IBatchInfo : System.Collections.IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 10 is the number an IDispatch caller uses to reach this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void AddSampleInfo([MarshalAs(UnmanagedType.Interface)] SampleInfo pSampleInfo);
    }

    /// <summary>
    /// This interface shares its Guid with QueueSnapshot, which is the interface that new
    /// QueueSnapshot() returns.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("06E04504-2A96-11D5-8AB6-00C04F1961F5")]
    public interface IQueueSnapshot : System.Collections.IEnumerable {
        /// <summary>
        /// Enumerating a snapshot yields its batch records one at a time as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Appends a batch record, which can itself hold samples added through
        /// IBatchInfo.AddSampleInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void AddBatchInfo([MarshalAs(UnmanagedType.Interface)] BatchInfo pBatchInfo);
    }

    /// <summary>
    /// This interface shares its Guid with SampleStatusSvr, which adds the events. Its DispIds 1 to
    /// 3 are numbered separately from those of ISampleStatusSvr2, which also start at 1.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("1A8F317D-291E-11D5-8AB4-00C04F1961F5")]
    [ComImport()]
    public interface ISampleStatusSvr {
        /// <summary>
        /// This call pairs with UnsubscribeFromLocalQSD. Neither signature uses PreserveSig, so a
        /// failing HRESULT from the server reaches .NET as an exception rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void SubscribeToLocalQSD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void UnsubscribeFromLocalQSD();
        
        /// <summary>
        /// Returns the raw IUnknown as object. Casting the result to an interface makes the runtime
        /// query the COM object and throws InvalidCastException if that interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(3)]
        object GetLocalQServer();
    }

    /// <summary>
    /// SampleStatusSvr does not list this interface, so a caller reaches it by casting a server
    /// object to ISampleStatusSvr2, which queries the COM object for this Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A1FF8E27-52AE-46A6-9550-7841A776B7F6")]
    [ComImport()]
    public interface ISampleStatusSvr2 {
        /// <summary>
        /// With [In] and IUnknown marshaling, the object is passed only inward as an IUnknown
        /// pointer. A managed object passed here is exposed to COM through a callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ConnectToQSD([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkQSD);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void DisconnectFromQSD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SubscribeToQSD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void UnsubscribeFromQSD();
    }

    /// <summary>
    /// COMMANDID_UNDEFINED is -1 and the commands run from 1 to 16, so COMMANDIDS_MAX (17) is one
    /// past the last. A loop from 1 while the value is below COMMANDIDS_MAX visits all 16. No
    /// member has the value 0, so a default field prints as 0 rather than as a name.
    /// </summary>
    [Guid("6C748C80-29D7-11D5-8AB5-00C04F1961F5")]
    public enum QSERVER_COMMANDS {
        COMMANDID_UNDEFINED = -1,
        INSERT_BATCH_CMD = 1,
        INSERT_BATCH_ATEND_CMD = 2,
        DELETE_BATCH_CMD = 3,
        DELETE_SAMPLE_CMD = 4,
        CHANGE_STATUS_CMD = 5,
        QUEUE_SNAPSHOT_CMD = 6,
        INSERT_SAMPLE_CMD = 7,
        BATCH_START_TIME_CMD = 8,
        CHANGE_S_DURATION_CMD = 9,
        MANUAL_SYNC_CMD = 10,
        MANUAL_SYNC_VALVE_CMD = 11,
        ENG_MS_ACQ_STATUS_CMD = 12,
        QSERVER_MODE_STATUS_CMD = 13,
        START_SAMPLE_COUNT_CMD = 14,
        MOVE_BATCH_CMD = 15,
        SAMPLE_START_TIME_CMD = 16,
        COMMANDIDS_MAX = 17,
    }

    /// <summary>
    /// The values run from 0 to 4, so MAX_DATATYPES (5) equals the count and can size an array
    /// indexed by this enum.
    /// </summary>
    [Guid("6C748C81-29D7-11D5-8AB5-00C04F1961F5")]
    public enum QSERVER_DATA_TYPES {
        Q_SERVER_1 = 0,
        Q_SERVER_2 = 1,
        Q_SERVER_3 = 2,
        DEVICE_LIST_TYPE = 3,
        MS_ACQ_STATUS = 4,
        MAX_DATATYPES = 5,
    }

    /// <summary>
    /// MAX_QS_MODES (2) is the count of the two modes, QM_ORD (0) and QM_TUNE (1).
    /// </summary>
    [Guid("D9A74080-2ACD-11D5-8AB6-00C04F1961F5")]
    public enum QSERVER_MODE {
        QM_ORD = 0,
        QM_TUNE = 1,
        MAX_QS_MODES = 2,
    }

    /// <summary>
    /// The states run from 0 to 13, so MAX_QS_STATUS (14) is both the count and one past the last.
    /// QS_UNDEFINED is -1, outside that range, so the test value &gt;= 0 &amp;&amp; value &lt;
    /// MAX_QS_STATUS excludes it.
    /// </summary>
    [Guid("D9A74081-2ACD-11D5-8AB6-00C04F1961F5")]
    public enum QSERVER_STATUS {
        QS_UNDEFINED = -1,
        QS_NOT_READY = 0,
        QS_WAITING_SMSETSTATEREADY = 1,
        QS_WAITING_SMSETSTATENOTREADY = 2,
        QS_WAITING_SMSTANDBY = 3,
        QS_STANDBY = 4,
        QS_WARMING_UP = 5,
        QS_WAITING_SMREADY = 6,
        QS_READY = 7,
        QS_WAITING_SAMPLE = 8,
        QS_DOWNLOADING = 9,
        QS_ACQUIRING = 10,
        QS_STOPPING = 11,
        QS_ABORTING = 12,
        QS_PAUSED = 13,
        MAX_QS_STATUS = 14,
    }

    /// <summary>
    /// Writing new QueueSnapshot() creates a QueueSnapshotClass and returns this interface.
    /// </summary>
    [ComImport()]
    [Guid("06E04504-2A96-11D5-8AB6-00C04F1961F5")]
    [CoClass(typeof(QueueSnapshotClass))]
    public interface QueueSnapshot : IQueueSnapshot {
    }

    [ComImport()]
    [Guid("06E04505-2A96-11D5-8AB6-00C04F1961F5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class QueueSnapshotClass : IQueueSnapshot, QueueSnapshot, System.Collections.IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 3 matches the declaration on IQueueSnapshot, which lets IDispatch callers reach
        /// the same method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void AddBatchInfo([MarshalAs(UnmanagedType.Interface)] BatchInfo pBatchInfo);
    }

    /// <summary>
    /// S_STATUS_UNDEF is 0 and the other statuses run from 1 to 10, so S_MAX_STATUS (11) is one
    /// past the last and equals the count including zero.
    /// </summary>
    [Guid("CA7917B1-2ACB-11D5-8AB6-00C04F1961F5")]
    public enum SAMPLE_STATUS {
        S_STATUS_UNDEF = 0,
        S_PENDING = 1,
        S_WAITING = 2,
        S_ACQUIRING = 3,
        S_PARTIAL = 4,
        S_PAUSED = 5,
        S_ACQUIRED = 6,
        S_ACQ_ERROR = 7,
        S_REJECTED = 8,
        S_SUSPENDED = 9,
        S_TERMINATED = 10,
        S_MAX_STATUS = 11,
    }

    /// <summary>
    /// No member of a sample is called here and its interface id is not known, so this stays an
    /// empty marker for what IBatchInfo.AddSampleInfo takes.
    /// </summary>
    public interface SampleInfo {
    }

    /// <summary>
    /// This interface combines ISampleStatusSvr with the event interface, so an object from new
    /// SampleStatusSvr() offers both the three methods and the thirteen events.
    /// </summary>
    [ComImport()]
    [Guid("1A8F317D-291E-11D5-8AB4-00C04F1961F5")]
    [CoClass(typeof(SampleStatusSvrClass))]
    public interface SampleStatusSvr : ISampleStatusSvr, _ISampleStatusSvrEvents_Event {
    }

    /// <summary>
    /// ComSourceInterfaces takes a list of names separated by null characters. The trailing \0\0
    /// ends the list after its single entry, the event interface this server raises.
    /// </summary>
    [ComImport()]
    [Guid("1A8F317E-291E-11D5-8AB4-00C04F1961F5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Interop.SampleStatusServer._ISampleStatusSvrEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SampleStatusSvrClass : ISampleStatusSvr, SampleStatusSvr, _ISampleStatusSvrEvents_Event, ISampleStatusSvr2 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SubscribeToLocalQSD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void UnsubscribeFromLocalQSD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(3)]
        public virtual extern object GetLocalQServer();
        
        /// <summary>
        /// These four methods implement ISampleStatusSvr2. A call made through that interface uses
        /// its own DispIds 1 to 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToQSD([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIUnkQSD);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectFromQSD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubscribeToQSD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnsubscribeFromQSD();
        
        /// <summary>
        /// These events are extern, so the runtime, not managed code here, attaches and detaches
        /// handlers through the event provider named on _ISampleStatusSvrEvents_Event.
        /// </summary>
        public virtual extern event _ISampleStatusSvrEvents_BatchStartTimeUpdateEventHandler BatchStartTimeUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_SampleDurationUpdateEventHandler SampleDurationUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_ChangeStatusUpdateEventHandler ChangeStatusUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_DeleteBatchUpdateEventHandler DeleteBatchUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_DeleteSampleUpdateEventHandler DeleteSampleUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_InsertBatchUpdateEventHandler InsertBatchUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_ManualSyncUpdateEventHandler ManualSyncUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_MoveBatchUpdateEventHandler MoveBatchUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_QServerStateUpdateEventHandler QServerStateUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_QueueSnapshotUpdateEventHandler QueueSnapshotUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_SampleStartTimeUpdateEventHandler SampleStartTimeUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_StartTimeCountUpdateEventHandler StartTimeCountUpdate;
        
        public virtual extern event _ISampleStatusSvrEvents_MSAcquisitionStatusUpdateEventHandler MSAcquisitionStatusUpdate;
    }

    /// <summary>
    /// This is a pure dispatch interface. The server calls the sink through IDispatch.Invoke, so
    /// the DispId, not the method order, decides which .NET event fires.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("1A8F317F-291E-11D5-8AB4-00C04F1961F5")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISampleStatusSvrEvents {
        /// <summary>
        /// Each notification carries one IDispatch object whose members have no typed declaration
        /// in this namespace, so reading them needs late binding such as dynamic or reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void BatchStartTimeUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispBatchStartTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SampleDurationUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispSampleDuration);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ChangeStatusUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispChangeStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void DeleteBatchUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispDeleteBatch);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void DeleteSampleUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispDeleteSample);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void InsertBatchUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispInsertBatch);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void ManualSyncUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispManualSync);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void MoveBatchUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispMoveBatch);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void QServerStateUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispQServerState);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void QueueSnapshotUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispQueueSnapshot);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void SampleStartTimeUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispSampleStartTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void StartTimeCountUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispStartTimeCount);
        
        /// <summary>
        /// DispId 13 is the highest number on this interface and maps to the
        /// MSAcquisitionStatusUpdate event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void MSAcquisitionStatusUpdate([MarshalAs(UnmanagedType.IDispatch)] object pdispMSAcquisitionStatus);
    }

    /// <summary>
    /// ComVisible false keeps these handler delegates out of anything exported to COM, because they
    /// serve only .NET subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_BatchStartTimeUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispBatchStartTime);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_ChangeStatusUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispChangeStatus);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_DeleteBatchUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispDeleteBatch);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_DeleteSampleUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispDeleteSample);

    /// <summary>
    /// The .NET face of the source interface _ISampleStatusSvrEvents; the COM runtime creates the
    /// provider named below to attach handlers to these events.
    /// </summary>
    [ComEventInterface(typeof(_ISampleStatusSvrEvents), typeof(_ISampleStatusSvrEvents_EventProvider))]
    [ComVisible(false)]
    public interface _ISampleStatusSvrEvents_Event {
        /// <summary>
        /// Attaching a handler makes the provider advise a sink on the server's connection point
        /// for the source interface, and removing the handler unadvises it.
        /// </summary>
        event _ISampleStatusSvrEvents_BatchStartTimeUpdateEventHandler BatchStartTimeUpdate;
        
        event _ISampleStatusSvrEvents_SampleDurationUpdateEventHandler SampleDurationUpdate;
        
        event _ISampleStatusSvrEvents_ChangeStatusUpdateEventHandler ChangeStatusUpdate;
        
        event _ISampleStatusSvrEvents_DeleteBatchUpdateEventHandler DeleteBatchUpdate;
        
        event _ISampleStatusSvrEvents_DeleteSampleUpdateEventHandler DeleteSampleUpdate;
        
        event _ISampleStatusSvrEvents_InsertBatchUpdateEventHandler InsertBatchUpdate;
        
        event _ISampleStatusSvrEvents_ManualSyncUpdateEventHandler ManualSyncUpdate;
        
        event _ISampleStatusSvrEvents_MoveBatchUpdateEventHandler MoveBatchUpdate;
        
        event _ISampleStatusSvrEvents_QServerStateUpdateEventHandler QServerStateUpdate;
        
        event _ISampleStatusSvrEvents_QueueSnapshotUpdateEventHandler QueueSnapshotUpdate;
        
        event _ISampleStatusSvrEvents_SampleStartTimeUpdateEventHandler SampleStartTimeUpdate;
        
        event _ISampleStatusSvrEvents_StartTimeCountUpdateEventHandler StartTimeCountUpdate;
        
        event _ISampleStatusSvrEvents_MSAcquisitionStatusUpdateEventHandler MSAcquisitionStatusUpdate;
    }

    /// <summary>
    /// This handler has the same single-IDispatch-argument shape as the others and is bound to
    /// DispId 6 on the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_InsertBatchUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispInsertBatch);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_MSAcquisitionStatusUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispMSAcquisitionStatus);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_ManualSyncUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispManualSync);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_MoveBatchUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispMoveBatch);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_QServerStateUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispQServerState);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_QueueSnapshotUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispQueueSnapshot);

    /// <summary>
    /// This handler is bound to SampleDurationUpdate, which is DispId 2 on the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_SampleDurationUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispSampleDuration);

    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_SampleStartTimeUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispSampleStartTime);

    /// <summary>
    /// This handler is bound to StartTimeCountUpdate, which is DispId 12 on the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISampleStatusSvrEvents_StartTimeCountUpdateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pdispStartTimeCount);
}
