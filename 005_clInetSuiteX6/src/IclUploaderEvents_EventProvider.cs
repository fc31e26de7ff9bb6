/*
 * Bridges the uploader's COM connection point to .NET delegates. Each add method wraps one handler
 * in a new sink helper, advises it on the connection point and keeps it in a list, and each remove
 * method finds the matching helper, unadvises its cookie and drops it. The connection point is
 * looked up lazily on the first add and released when the last helper is removed, so the cycle can
 * repeat. The add and remove methods and the finalizer all lock on the provider itself, and
 * Dispose runs the finalizer's cleanup directly.
 */
#pragma warning disable CS1591

namespace clInetSuiteX6
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;

	internal sealed partial class IclUploaderEvents_EventProvider : IclUploaderEvents_Event, IDisposable
	{
		/// <summary>
		/// Set from the object passed to the constructor and used only by Init to look up the
		/// connection point. It is kept so that Init can run again after the point has been
		/// released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per added handler, in the order added. It is null until the first
		/// add and again after the last remove or cleanup, which is why the remove methods check it
		/// before searching.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected: every add calls Init when it is null, and both the last remove
		/// and the finalizer release it and set it back to null.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the event interface identified by the Guid below and
		/// starts an empty helper list. If FindConnectionPoint throws, neither field is set, the
		/// exception reaches the add method's caller, and the next add tries again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;
			// The interface id is built from its 16 raw bytes and passed by ref, as
			// FindConnectionPoint requires.
			Guid tmp = new Guid(new byte[] { 231, 127, 172, 173, 252, 89, 60, 72, 135, 102, 127, 195, 69, 135, 247, 45 });

			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out cp);
			m_ConnectionPoint = cp;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises a separate sink, so adding the same handler twice gives two helpers
		/// and two cookies. The other add methods below follow the same steps and differ only in
		/// which delegate field they set.
		/// </summary>
		public void add_OnIsBusyChanged(IclUploaderEvents_OnIsBusyChangedEventHandler Handler)
		{
			// Locks on the provider, the same monitor the finalizer takes, so a concurrent add and
			// remove cannot both see a null connection point or edit the list at the same time.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				// Advise comes before the helper is stored, so if it throws nothing is added to
				// the list and finally still releases the lock. The returned cookie is kept on the
				// helper because Unadvise needs it later.
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnIsBusyChangedDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Searches the helpers in insertion order for the first one whose OnIsBusyChanged delegate
		/// equals Handler and removes only that one. A handler that was never added, or a removal
		/// before any add, changes nothing.
		/// </summary>
		public void remove_OnIsBusyChanged(IclUploaderEvents_OnIsBusyChangedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null test skips helpers created for other events, since each add
						// method sets only its own delegate field.
						if ((helper.m_OnIsBusyChangedDelegate != null) && helper.m_OnIsBusyChangedDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Uses the cookie returned when this helper was advised, which
							// detaches exactly this sink.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count is the length before RemoveAt, so count <= 1 means the list is
							// now empty. For example, with two handlers the first removal keeps
							// the connection point, and the second releases it, after which the
							// next add calls Init again.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Breaking right after RemoveAt keeps the loop from indexing past the
							// shortened list, because count still holds the old length.
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same steps as add_OnIsBusyChanged and stores the handler in the helper's
		/// OnStatusChanged field.
		/// </summary>
		public void add_OnStatusChanged(IclUploaderEvents_OnStatusChangedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnStatusChangedDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Uses the same search and release as remove_OnIsBusyChanged, matching on the
		/// OnStatusChanged field.
		/// </summary>
		public void remove_OnStatusChanged(IclUploaderEvents_OnStatusChangedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnStatusChangedDelegate != null) && helper.m_OnStatusChangedDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_OnGetResourceInfo(IclUploaderEvents_OnGetResourceInfoEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnGetResourceInfoDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnGetResourceInfo(IclUploaderEvents_OnGetResourceInfoEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnGetResourceInfoDelegate != null) && helper.m_OnGetResourceInfoDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_OnDataItemProceed(IclUploaderEvents_OnDataItemProceedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnDataItemProceedDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnDataItemProceed(IclUploaderEvents_OnDataItemProceedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnDataItemProceedDelegate != null) && helper.m_OnDataItemProceedDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_OnError(IclUploaderEvents_OnErrorEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnErrorDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnError(IclUploaderEvents_OnErrorEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_OnUrlParsing(IclUploaderEvents_OnUrlParsingEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnUrlParsingDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnUrlParsing(IclUploaderEvents_OnUrlParsingEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnUrlParsingDelegate != null) && helper.m_OnUrlParsingDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_OnChanged(IclUploaderEvents_OnChangedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnChangedDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnChanged(IclUploaderEvents_OnChangedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnChangedDelegate != null) && helper.m_OnChangedDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_OnProcessCompleted(IclUploaderEvents_OnProcessCompletedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnProcessCompletedDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnProcessCompleted(IclUploaderEvents_OnProcessCompletedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnProcessCompletedDelegate != null) && helper.m_OnProcessCompletedDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// OnGetCertificate handlers take ref arguments, but the helper stores and advises them
		/// like any other handler.
		/// </summary>
		public void add_OnGetCertificate(IclUploaderEvents_OnGetCertificateEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(element, out cookie);
				element.m_dwCookie = cookie;
				element.m_OnGetCertificateDelegate = Handler;
				m_aEventSinkHelpers.Add(element);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnGetCertificate(IclUploaderEvents_OnGetCertificateEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnGetCertificateDelegate != null) && helper.m_OnGetCertificateDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container; the connection point is not looked up until the first add
		/// calls Init.
		/// </summary>
		public IclUploaderEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Unadvises every sink still attached and releases the connection point. Dispose runs it,
		/// and so does the garbage collector for a provider that was never disposed.
		/// </summary>
		~IclUploaderEvents_EventProvider()
		{
			// Any exception raised during cleanup is caught and dropped, so neither Dispose nor
			// the finalizer thread sees it.
			try
			{
				// Takes the same monitor as add and remove, so cleanup does not interleave with a
				// registration that is in progress.
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						// Each remaining helper is unadvised by its cookie before the connection
						// point itself is released.
						foreach (IclUploaderEvents_SinkHelper sink in m_aEventSinkHelpers)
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
			// Runs the finalizer body on the calling thread by invoking Object.Finalize through
			// reflection, which dispatches to this class's override. Finalization is then
			// suppressed so the collector does not run it a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}

#pragma warning restore CS1591
