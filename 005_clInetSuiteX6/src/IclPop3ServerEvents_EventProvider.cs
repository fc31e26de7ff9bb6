/*
 * Attaches .NET handlers for OnGetCertificate to a COM object's connection point, giving each
 * handler its own sink that is advised and kept in a list with its cookie. The connection point
 * and the list are created together on the first add and dropped together when the last sink is
 * removed, so the two are either both null or both set. Every change holds the monitor of the
 * provider itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace clInetSuiteX6
{
	internal sealed class IclPop3ServerEvents_EventProvider : IclPop3ServerEvents_Event, IDisposable
	{
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// The sixteen bytes form the GUID of the connection point that is requested from the
			// container passed to the constructor; after the lookup, a new empty sink list is
			// started.
			Guid connectionPointGuid = new Guid(new byte[]
			{
				234,
				146,
				170,
				5,
				33,
				215,
				179,
				73,
				172,
				113,
				50,
				160,
				2,
				109,
				36,
				143
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref connectionPointGuid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnGetCertificate(IclPop3ServerEvents_OnGetCertificateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IclPop3ServerEvents_SinkHelper sinkHelper = new IclPop3ServerEvents_SinkHelper();
				int cookie = 0;
				// Advise returns the cookie that Unadvise needs later. If Advise throws, the sink
				// is never added to the list and the finally block still releases the lock.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnGetCertificateDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnGetCertificate(IclPop3ServerEvents_OnGetCertificateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							IclPop3ServerEvents_SinkHelper sinkHelper = (IclPop3ServerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Equals compares the delegate's target and method. Only the first
							// sink with an equal handler is removed, so a handler added twice
							// needs two removals.
							if (sinkHelper.m_OnGetCertificateDelegate != null && sinkHelper.m_OnGetCertificateDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(index);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count was read before RemoveAt, so a value of 1 means the list
								// is now empty. For example, with two sinks the first removal
								// keeps the connection point and the second releases it.
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								index++;
							}
						}
						while (index < count);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public IclPop3ServerEvents_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclPop3ServerEvents_EventProvider()
		{
			try
			{
				lock (this)
				{
					// Skipped when no sink was ever added or every sink has already been removed,
					// so a second Dispose does no work.
					if (m_ConnectionPoint != null)
					{
						foreach (IclPop3ServerEvents_SinkHelper sink in m_aEventSinkHelpers)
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
			// The reflected call reaches this class's finalizer, because invoking a virtual method
			// dispatches to its override; SuppressFinalize then keeps the garbage collector from
			// running that cleanup again.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}

		private IConnectionPoint m_ConnectionPoint;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPointContainer m_ConnectionPointContainer;
	}
}
