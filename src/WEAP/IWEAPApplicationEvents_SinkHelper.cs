/*
 * Acts as the COM sink for IWEAPApplicationEvents, passing OnShutdown to its single delegate; the
 * provider stores its Advise cookie here.
 */
using System.Runtime.InteropServices;

namespace WEAP
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWEAPApplicationEvents_SinkHelper : IWEAPApplicationEvents
    {
        public IWEAPApplicationEvents_OnShutdownEventHandler m_OnShutdownDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Does nothing while no delegate is set.
        /// </summary>
        public void OnShutdown()
        {
            if (this.m_OnShutdownDelegate != null)
                this.m_OnShutdownDelegate();
        }

        internal IWEAPApplicationEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnShutdownDelegate = null;
        }
    }
}
