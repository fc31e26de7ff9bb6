/*
 * Connects OnProgress handlers to a COM source's connection point. Init runs on the first add, one
 * advised sink helper is kept per handler, a remove detaches the first equal handler, and the
 * connection point is released when the last one goes. Monitor.Enter/Exit inside try/finally takes
 * the same lock on the instance that the destructor's lock statement takes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Collections;

namespace clInetSuiteX6
{
	internal sealed partial class IclEncoderEvents_EventProvider : IclEncoderEvents_Event, IDisposable
	{
		#region helper methods

		private void Init()
		{
			IConnectionPoint pConPoint = null;
			Guid riid = new Guid(new Byte[] {(byte)(0x69), (byte)(0xf5), (byte)(0x0d), (byte)(0x29), (byte)(0xca), (byte)(0x46), (byte)(0x08), (byte)(0x4f), (byte)(0x88), (byte)(0x0f), (byte)(0xd4), (byte)(0x95), (byte)(0xfa), (byte)(0x1e), (byte)(0xbb), (byte)(0x69)});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConPoint);
			m_ConnectionPoint = (IConnectionPoint) pConPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region IclEncoderEvents_EventProvider Members


		public void add_OnProgress(IclEncoderEvents_OnProgressEventHandler  handler)
		{
			// Equivalent to lock (this), so adds, removes and the destructor exclude one another.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) 
					Init();

				IclEncoderEvents_SinkHelper sinkHelper = new IclEncoderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie     = cookie;
				sinkHelper.m_OnProgressDelegate = handler; 
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnProgress(IclEncoderEvents_OnProgressEventHandler  handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) 
					return;

  				int localSize = m_aEventSinkHelpers.Count;
				int i = 0;
				// An empty list returns here, before the do-while, which would otherwise read
				// index 0.
				if (0 >= localSize)
					return;

				do
				{
					IclEncoderEvents_SinkHelper sink = (IclEncoderEvents_SinkHelper) m_aEventSinkHelpers[i];
					if ((sink.m_OnProgressDelegate != null) && (sink.m_OnProgressDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						// localSize is the count before removal, so a value of at most 1 means the
						// list is now empty.
						if (localSize <= (1))
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
				while (++i < localSize);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		#endregion


		#endregion

		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// The constructor only stores the source; the connection point is looked up on the first
		/// add_OnProgress call.
		/// </summary>
		public IclEncoderEvents_EventProvider(Object connectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) connectionPointContainer;
		}

	
		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclEncoderEvents_EventProvider()
		{
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						foreach (IclEncoderEvents_SinkHelper sink in m_aEventSinkHelpers)
							m_ConnectionPoint.Unadvise(sink.m_dwCookie);
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		public void Dispose()
		{
			// Reflection finds Object.Finalize; invoking it on this dispatches to this type's
			// destructor, which does the cleanup.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}

	}
}
