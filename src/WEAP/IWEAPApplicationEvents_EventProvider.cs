/*
 * Turns add/remove on the managed OnShutdown event into COM connection-point subscriptions on the
 * wrapped object. The first add looks up the connection point for IWEAPApplicationEvents, and
 * every add then advises a fresh sink helper and keeps it with its cookie. Remove unadvises the
 * first helper holding an equal delegate, and when the last helper goes it releases the connection
 * point so a later add starts over. Dispose unadvises every remaining helper. All shared state is
 * changed while holding the lock on this.
 */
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
        /// <summary>
        /// Set once by the constructor and read only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per added handler; null before the first add and after the last remove or
        /// Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not initialized; add tests it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock, from add, when no connection point is held.
        /// </summary>
        private void Init()
        {
            Guid guid = typeof(IWEAPApplicationEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event IWEAPApplicationEvents_OnShutdownEventHandler OnShutdown
        {
            add
            {
                // Monitor.Enter sets lockTaken only once the lock is held, so finally exits only a
                // lock that was actually taken.
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    // A new helper per add: adding the same handler twice gives two sinks, two
                    // cookies and two calls per event.
                    IWEAPApplicationEvents_SinkHelper sinkObject = new IWEAPApplicationEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(sinkObject, out sinkObject.m_dwCookie);
                    // The delegate is set after Advise, so a callback arriving in between finds it
                    // null and does nothing.
                    sinkObject.m_OnShutdownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkObject);
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(this);
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Count is read before removal; only the first helper with an equal
                        // delegate is removed, and an unknown handler changes nothing.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                IWEAPApplicationEvents_SinkHelper aEventSinkHelper = (IWEAPApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                                if (aEventSinkHelper.m_OnShutdownDelegate != null && aEventSinkHelper.m_OnShutdownDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                                    // count is the size before RemoveAt, so count 1 means the list
                                    // is now empty; the state is then reset and the next add calls
                                    // Init again.
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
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
                        Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvises every stored cookie and drops the connection point; returns at once if nothing
        /// was ever subscribed or it already ran.
        /// </summary>
        private void Finalize()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                    return;
                foreach (IWEAPApplicationEvents_SinkHelper aEventSinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the wrapped object is not a connection-point
        /// container.
        /// </summary>
        public IWEAPApplicationEvents_EventProvider(object RCWToWrap) => this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWToWrap;

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
