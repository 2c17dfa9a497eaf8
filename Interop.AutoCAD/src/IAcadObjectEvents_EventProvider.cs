namespace AutoCAD
{
	internal sealed partial class IAcadObjectEvents_EventProvider
	{
		/// <summary>
		/// Called by Dispose: unadvises the sinks still connected and releases the connection point.
		/// </summary>
		private void Cleanup()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					return;
				foreach (IAcadObjectEvents_SinkHelper sink in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(sink.m_dwCookie);
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
