using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace WEAP
{
    internal sealed partial class IWEAPApplicationEvents_EventProvider : 
      IWEAPApplicationEvents_Event, 
      IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppCP = null;
            byte[] numArray = new byte[16];
            numArray[0] = (byte) 41;
            numArray[1] = (byte) 53;
            numArray[2] = (byte) 227;
            numArray[3] = (byte) 203;
            numArray[4] = (byte) 11;
            numArray[5] = (byte) 211;
            numArray[6] = (byte) 167;
            numArray[7] = (byte) 70;
            numArray[8] = (byte) 185;
            numArray[9] = (byte) 245;
            numArray[10] = (byte) 191;
            numArray[11] = (byte) 212;
            numArray[12] = (byte) 122;
            numArray[13] = (byte) 180;
            numArray[14] = (byte) 95;
            numArray[15] = (byte) 239;
            Guid guid = new Guid(numArray);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event IWEAPApplicationEvents_OnShutdownEventHandler OnShutdown
        {
            add
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter((object) this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    IWEAPApplicationEvents_SinkHelper sinkObject = new IWEAPApplicationEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise((object) sinkObject, out pdwCookie);
                    sinkObject.m_dwCookie = pdwCookie;
                    sinkObject.m_OnShutdownDelegate = value;
                    this.m_aEventSinkHelpers.Add((object) sinkObject);
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit((object) this);
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter((object) this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                IWEAPApplicationEvents_SinkHelper aEventSinkHelper = (IWEAPApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                if (aEventSinkHelper.m_OnShutdownDelegate != null && aEventSinkHelper.m_OnShutdownDelegate.Equals((object) value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = (IConnectionPoint) null;
                                        this.m_aEventSinkHelpers = (ArrayList) null;
                                        break;
                                    }
                                    break;
                                }
                                ++index;
                                if (index >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit((object) this);
                }
            }
        }

        private void Finalize()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter((object) this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                    return;
                foreach (IWEAPApplicationEvents_SinkHelper aEventSinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
                this.m_ConnectionPoint = (IConnectionPoint) null;
                this.m_aEventSinkHelpers = (ArrayList) null;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit((object) this);
            }
        }

        public IWEAPApplicationEvents_EventProvider(object RCWToWrap) => this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWToWrap;

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize((object) this);
        }
    }
}
