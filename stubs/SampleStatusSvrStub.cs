// Stand-in for the sample status COM server and for the COM runtime's event wiring, which this
// machine does not have. It is not the server: it keeps a queue server connection and the advised
// sinks, forwards the updates handed to Raise, and creates the library's event provider as the COM
// runtime would. The classes after it stand in for the server's BatchInfo, QueueSnapshot and
// SampleInfo COM classes.

namespace Interop.SampleStatusServer.Stubs
{
    /// <summary>
    /// The server, its single connection point for _ISampleStatusSvrEvents, and the COM runtime's
    /// part that creates the event provider.
    /// </summary>
    public sealed class SampleStatusSvrStub : ISampleStatusSvr, ISampleStatusSvr2, System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, System.Runtime.InteropServices.ComTypes.IConnectionPoint
    {
        /// <summary>
        /// The HRESULT COM gives for an unknown connection point or cookie.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly object m_LocalQServer = new object();
        private readonly System.Collections.Generic.Dictionary<int, _ISampleStatusSvrEvents> m_Sinks = new System.Collections.Generic.Dictionary<int, _ISampleStatusSvrEvents>();
        private int m_LastCookie;
        private object m_QServer;
        private bool m_Subscribed;
        private _ISampleStatusSvrEvents_Event m_Events;

        /// <summary>
        /// The events of this server, through the provider that the COM runtime creates once per
        /// server object.
        /// </summary>
        public _ISampleStatusSvrEvents_Event Events
        {
            get
            {
                if (m_Events == null)
                {
                    m_Events = CreateEventProvider(this);
                }
                return m_Events;
            }
        }

        /// <summary>
        /// Creates the provider named by the [ComEventInterface] attribute of
        /// _ISampleStatusSvrEvents_Event around container, as the COM runtime does.
        /// </summary>
        public static _ISampleStatusSvrEvents_Event CreateEventProvider(object container)
        {
            System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = (System.Runtime.InteropServices.ComEventInterfaceAttribute)System.Attribute.GetCustomAttribute(typeof(_ISampleStatusSvrEvents_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute));
            return (_ISampleStatusSvrEvents_Event)System.Activator.CreateInstance(attribute.EventProvider, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { container }, null);
        }

        /// <summary>
        /// Hands a queue server's update to every advised sink, while connected and subscribed.
        /// </summary>
        public void Raise(System.Action<_ISampleStatusSvrEvents> update)
        {
            if (m_QServer != null && m_Subscribed)
            {
                foreach (_ISampleStatusSvrEvents sink in new System.Collections.Generic.List<_ISampleStatusSvrEvents>(m_Sinks.Values))
                {
                    update(sink);
                }
            }
        }

        public void SubscribeToLocalQSD()
        {
            ConnectToQSD(GetLocalQServer());
            SubscribeToQSD();
        }

        public void UnsubscribeFromLocalQSD()
        {
            UnsubscribeFromQSD();
            DisconnectFromQSD();
        }

        public object GetLocalQServer()
        {
            return m_LocalQServer;
        }

        public void ConnectToQSD(object pIUnkQSD)
        {
            m_QServer = pIUnkQSD;
        }

        public void DisconnectFromQSD()
        {
            m_Subscribed = false;
            m_QServer = null;
        }

        public void SubscribeToQSD()
        {
            m_Subscribed = true;
        }

        public void UnsubscribeFromQSD()
        {
            m_Subscribed = false;
        }

        public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
        {
            if (riid != typeof(_ISampleStatusSvrEvents).GUID)
            {
                throw new System.Runtime.InteropServices.COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            m_Sinks.Add(++m_LastCookie, (_ISampleStatusSvrEvents)pUnkSink);
            pdwCookie = m_LastCookie;
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new System.Runtime.InteropServices.COMException("No sink advised under this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum) { throw new System.NotImplementedException(); }
        public void GetConnectionInterface(out System.Guid pIID) { throw new System.NotImplementedException(); }
        public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC) { throw new System.NotImplementedException(); }
        public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum) { throw new System.NotImplementedException(); }
    }

    /// <summary>
    /// A sample, in place of the server's SampleInfo class; nothing reads a member of it.
    /// </summary>
    public sealed class SampleInfoStub : SampleInfo
    {
    }

    /// <summary>
    /// A batch and its samples, in place of BatchInfoClass.
    /// </summary>
    public sealed class BatchInfoStub : System.Collections.ArrayList, BatchInfo
    {
        public void AddSampleInfo(SampleInfo pSampleInfo)
        {
            Add(pSampleInfo);
        }
    }

    /// <summary>
    /// A queue snapshot and its batches, in place of QueueSnapshotClass.
    /// </summary>
    public sealed class QueueSnapshotStub : System.Collections.ArrayList, QueueSnapshot
    {
        public void AddBatchInfo(BatchInfo pBatchInfo)
        {
            Add(pBatchInfo);
        }
    }
}
