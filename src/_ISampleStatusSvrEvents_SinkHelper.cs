/*
 * Receives calls from the COM server through the sink interface and forwards each one to a .NET
 * delegate. The provider creates one helper per subscribed handler, sets one of its thirteen
 * delegate fields and stores the Advise cookie in m_dwCookie. Every helper on the connection point
 * receives every event, so each method forwards only when its own field is set, making each helper
 * act for a single event.
 */
#pragma warning disable 1591

namespace Interop.SampleStatusServer
{

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM reaches the helper only through
    /// the sink interface it implements. FHidden marks the type as hidden in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(
System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(
System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISampleStatusSvrEvents_SinkHelper : _ISampleStatusSvrEvents
    {
        /// <summary>
        /// Public so the provider can assign one field after Advise and compare it on remove. All
        /// fields start null.
        /// </summary>
        public _ISampleStatusSvrEvents_BatchStartTimeUpdateEventHandler m_BatchStartTimeUpdateDelegate;
        public _ISampleStatusSvrEvents_SampleDurationUpdateEventHandler m_SampleDurationUpdateDelegate;
        public _ISampleStatusSvrEvents_ChangeStatusUpdateEventHandler m_ChangeStatusUpdateDelegate;
        public _ISampleStatusSvrEvents_DeleteBatchUpdateEventHandler m_DeleteBatchUpdateDelegate;
        public _ISampleStatusSvrEvents_DeleteSampleUpdateEventHandler m_DeleteSampleUpdateDelegate;
        public _ISampleStatusSvrEvents_InsertBatchUpdateEventHandler m_InsertBatchUpdateDelegate;
        public _ISampleStatusSvrEvents_ManualSyncUpdateEventHandler m_ManualSyncUpdateDelegate;
        public _ISampleStatusSvrEvents_MoveBatchUpdateEventHandler m_MoveBatchUpdateDelegate;
        public _ISampleStatusSvrEvents_QServerStateUpdateEventHandler m_QServerStateUpdateDelegate;
        public _ISampleStatusSvrEvents_QueueSnapshotUpdateEventHandler m_QueueSnapshotUpdateDelegate;
        public _ISampleStatusSvrEvents_SampleStartTimeUpdateEventHandler m_SampleStartTimeUpdateDelegate;
        public _ISampleStatusSvrEvents_StartTimeCountUpdateEventHandler m_StartTimeCountUpdateDelegate;
        public _ISampleStatusSvrEvents_MSAcquisitionStatusUpdateEventHandler m_MSAcquisitionStatusUpdateDelegate;
        /// <summary>
        /// Filled by Advise through an out argument and passed back to Unadvise. It stays 0 until
        /// Advise succeeds.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// MarshalAs Struct receives the argument as a VARIANT, delivered here as an object.
        /// Example: a helper added for SampleDurationUpdate has this field null, so a
        /// BatchStartTimeUpdate call to it does nothing, while the helper added for
        /// BatchStartTimeUpdate forwards the value.
        /// </summary>
        public void BatchStartTimeUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispBatchStartTime)
        {
            // An exception thrown by the handler leaves this method and reaches the calling server
            // as a failure HRESULT.
            if (m_BatchStartTimeUpdateDelegate != null)
            {
                m_BatchStartTimeUpdateDelegate(pdispBatchStartTime);
            }
        }
        public void SampleDurationUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispSampleDuration)
        {
            if (m_SampleDurationUpdateDelegate != null)
            {
                m_SampleDurationUpdateDelegate(pdispSampleDuration);
            }
        }

        /// <summary>
        /// Forwards only when this helper was created by add_ChangeStatusUpdate.
        /// </summary>
        public void ChangeStatusUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispChangeStatus)
        {
            if (m_ChangeStatusUpdateDelegate != null)
            {
                m_ChangeStatusUpdateDelegate(pdispChangeStatus);
            }
        }
        public void DeleteBatchUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispDeleteBatch)
        {
            if (m_DeleteBatchUpdateDelegate != null)
            {
                m_DeleteBatchUpdateDelegate(pdispDeleteBatch);
            }
        }

        public void DeleteSampleUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispDeleteSample)
        {
            if (m_DeleteSampleUpdateDelegate != null)
            {
                m_DeleteSampleUpdateDelegate(pdispDeleteSample);
            }
        }

        public void InsertBatchUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispInsertBatch)
        {
            if (m_InsertBatchUpdateDelegate != null)
            {
                m_InsertBatchUpdateDelegate(pdispInsertBatch);
            }
        }

        public void ManualSyncUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispManualSync)
        {
            if (m_ManualSyncUpdateDelegate != null)
            {
                m_ManualSyncUpdateDelegate(pdispManualSync);
            }
        }

        public void MoveBatchUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispMoveBatch)
        {
            if (m_MoveBatchUpdateDelegate != null)
            {
                m_MoveBatchUpdateDelegate(pdispMoveBatch);
            }
        }

        /// <summary>
        /// The value from the server is passed on untouched; the handler must interpret the object
        /// itself.
        /// </summary>
        public void QServerStateUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispQServerState)
        {
            if (m_QServerStateUpdateDelegate != null)
            {
                m_QServerStateUpdateDelegate(pdispQServerState);
            }
        }

        public void QueueSnapshotUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispQueueSnapshot)
        {
            if (m_QueueSnapshotUpdateDelegate != null)
            {
                m_QueueSnapshotUpdateDelegate(pdispQueueSnapshot);
            }
        }

        public void SampleStartTimeUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispSampleStartTime)
        {
            if (m_SampleStartTimeUpdateDelegate != null)
            {
                m_SampleStartTimeUpdateDelegate(pdispSampleStartTime);
            }
        }

        public void StartTimeCountUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispStartTimeCount)
        {
            if (m_StartTimeCountUpdateDelegate != null)
            {
                m_StartTimeCountUpdateDelegate(pdispStartTimeCount);
            }
        }

        /// <summary>
        /// Like the other twelve methods, a null field means this helper serves another event, and
        /// the call is ignored.
        /// </summary>
        public void MSAcquisitionStatusUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pdispMSAcquisitionStatus)
        {
            if (m_MSAcquisitionStatusUpdateDelegate != null)
            {
                m_MSAcquisitionStatusUpdateDelegate(pdispMSAcquisitionStatus);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. The explicit assignments give the
        /// values the fields would hold by default: no cookie and no delegates until the provider
        /// sets them.
        /// </summary>
        internal _ISampleStatusSvrEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BatchStartTimeUpdateDelegate = null;
            m_SampleDurationUpdateDelegate = null;
            m_ChangeStatusUpdateDelegate = null;
            m_DeleteBatchUpdateDelegate = null;
            m_DeleteSampleUpdateDelegate = null;
            m_InsertBatchUpdateDelegate = null;
            m_ManualSyncUpdateDelegate = null;
            m_MoveBatchUpdateDelegate = null;
            m_QServerStateUpdateDelegate = null;
            m_QueueSnapshotUpdateDelegate = null;
            m_SampleStartTimeUpdateDelegate = null;
            m_StartTimeCountUpdateDelegate = null;
            m_MSAcquisitionStatusUpdateDelegate = null;
        }
    }
}

#pragma warning restore 1591
