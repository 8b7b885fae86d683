/*
 * Event data for point-monitor callbacks that keeps native pointers to the input record, the
 * result record and the monitor. Context wraps the input pointer on its first read and hands back
 * that same InputPointContext afterwards. The three Get methods create an empty array on the first
 * call and cache it, so every caller shares one instance. Dispose disposes that wrapper and nulls
 * all three pointers, and a Context read after that builds a new wrapper around null.
 */
using System;
using LanlaZa.ApplicationServices;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;

namespace LanlaZa.EditorInput
{
#pragma warning disable 1591
	public sealed class PointMonitorEventArgs : EventArgs, IDisposable
	{
		private InputPointContext m_context;
		unsafe private IcEdInputPoint* m_pInputParams;
		unsafe private IcEdInputPointMonitor* m_pMonitor;
		unsafe private IcEdInputPointMonitorResult* m_pResultParams;

		private Curve3d[] m_pAlignmentPaths;
		private ValueType[] m_pKeyEntities;
		private ValueType[] m_pPickedEntities;

		unsafe internal PointMonitorEventArgs(IcEdInputPoint* pInputParams, 
                                              IcEdInputPointMonitorResult* pResultParams, 
                                              IcEdInputPointMonitor* pMonitor)
		{
			m_context = null;
			this.m_pInputParams	= pInputParams; 
			this.m_pMonitor	= pMonitor;
			this.m_pResultParams = pResultParams; 
			m_pAlignmentPaths = null;
			m_pKeyEntities = null;
			m_pPickedEntities = null;
		}

		/// <summary>
		/// A second call finds m_context null and simply clears the pointers again.
		/// </summary>
		private unsafe void ReleaseContext()
		{
			if (m_context != null)
			{
				m_context.Dispose();
			}
			m_context = null;

			m_pResultParams = null;
			m_pInputParams = null;
			m_pMonitor = null;
		}

		public Curve3d[] GetAlignmentPaths()
		{
            // Elements a caller writes into the shared array stay visible to later callers.
            if (null == m_pAlignmentPaths)
                m_pAlignmentPaths = new Curve3d[0];

			return m_pAlignmentPaths;
		}

		public ValueType[] GetKeyPointEntities()
		{
			if (m_pKeyEntities == null)
			{
				m_pKeyEntities = new ValueType[0];
			}
			return m_pKeyEntities;
		}

		public ValueType[] GetPickedEntities()
		{
			if (m_pPickedEntities == null)
			{
				m_pPickedEntities = new ValueType[0];
			}
			return m_pPickedEntities;
		}

		unsafe public InputPointContext Context
		{
			get
			{
				if (null == m_context)
					m_context = new InputPointContext(m_pInputParams);

				return m_context;
			}
		}

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseContext();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }

#pragma warning restore 1591
}
