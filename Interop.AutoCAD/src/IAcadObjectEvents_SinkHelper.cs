/*
 * Receives Modified callbacks from the COM source for one added handler and forwards the object to
 * that handler when one is set. The event provider creates it and fills in its delegate and
 * cookie.
 */
using System;

namespace AutoCAD
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM sees only IAcadObjectEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IAcadObjectEvents_SinkHelper : IAcadObjectEvents
    {
        public IAcadObjectEvents_ModifiedEventHandler m_ModifiedDelegate;

        public int m_dwCookie;

        public void Modified(AcadObject modifiedObject)
        {
            IAcadObjectEvents_ModifiedEventHandler eventDelegate = m_ModifiedDelegate;

            if (eventDelegate != null)
            {
                eventDelegate(modifiedObject);
            }
        }

        internal IAcadObjectEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ModifiedDelegate = null;
        }
    } // End of class IAcadObjectEvents_SinkHelper : IAcadObjectEvents
} // End of namespace AutoCAD
