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
		/// Every subscription gets its own sink helper and its own Advise cookie, so N attached
		/// handlers mean N live connections on the component. All add and remove calls lock on this
		/// instance.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink helper per live subscription; null before the first add and after the last
		/// remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; every add calls Init when it finds null here.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the uploader's event interface, identified by the GUID
		/// built below, and starts an empty helper list. Runs on the first add and again after the
		/// last remove has torn everything down.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;
			Guid tmp = new Guid(new byte[] { 231, 127, 172, 173, 252, 89, 60, 72, 135, 102, 127, 195, 69, 135, 247, 45 });

			// A failing HRESULT surfaces here as an exception, leaving m_ConnectionPoint null so
			// the next add tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out cp);
			m_ConnectionPoint = cp;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Attaches Handler through a new sink whose other delegate fields stay null, so it
		/// forwards only this event. Adding the same handler twice makes two connections, and it
		/// then fires twice.
		/// </summary>
		public void add_OnIsBusyChanged(IclUploaderEvents_OnIsBusyChangedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

				IclUploaderEvents_SinkHelper element = new IclUploaderEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the helper is recorded, so if it throws, no entry without a
				// cookie is left in the list.
				m_ConnectionPoint.Advise(element, out cookie);
				// Unadvise identifies the connection only by this cookie, so it must be kept with
				// the helper.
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
		/// Detaches the first subscription whose delegate equals Handler (same target and method);
		/// a handler added twice needs two removes. An unknown handler, or a call before any add,
		/// changes nothing.
		/// </summary>
		public void remove_OnIsBusyChanged(IclUploaderEvents_OnIsBusyChangedEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before RemoveAt, but the loop breaks right after removing, so
					// the stale bound is never used to index.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; ++i)
					{
						IclUploaderEvents_SinkHelper helper = (IclUploaderEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_OnIsBusyChangedDelegate != null) && helper.m_OnIsBusyChangedDelegate.Equals(Handler))
						{
							// The entry leaves the list before Unadvise, so if Unadvise throws it
							// is already gone.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count is the size before removal, so count <= 1 means the list is
							// now empty. The connection point is then released and both fields
							// nulled, and the next add runs Init again.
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
		/// Same steps as add_OnIsBusyChanged, with Handler stored in the status delegate.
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
		/// Same matching and teardown as remove_OnIsBusyChanged, comparing the status delegate.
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

		/// <summary>
		/// Same steps as add_OnIsBusyChanged, with Handler stored in the resource-info delegate.
		/// </summary>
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

		/// <summary>
		/// Same matching and teardown as remove_OnIsBusyChanged, comparing the resource-info
		/// delegate.
		/// </summary>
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

		/// <summary>
		/// Same steps as add_OnIsBusyChanged, with Handler stored in the item-progress delegate.
		/// </summary>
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

		/// <summary>
		/// Same matching and teardown as remove_OnIsBusyChanged, comparing the item-progress
		/// delegate.
		/// </summary>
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

		/// <summary>
		/// Same steps as add_OnIsBusyChanged, with Handler stored in the error delegate.
		/// </summary>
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

		/// <summary>
		/// Same matching and teardown as remove_OnIsBusyChanged, comparing the error delegate.
		/// </summary>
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

		/// <summary>
		/// Same steps as add_OnIsBusyChanged, with Handler stored in the URL-parsing delegate.
		/// </summary>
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

		/// <summary>
		/// Same matching and teardown as remove_OnIsBusyChanged, comparing the URL-parsing
		/// delegate.
		/// </summary>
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

		/// <summary>
		/// Same steps as add_OnIsBusyChanged, with Handler stored in the change delegate.
		/// </summary>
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

		/// <summary>
		/// Same matching and teardown as remove_OnIsBusyChanged, comparing the change delegate.
		/// </summary>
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

		/// <summary>
		/// Same steps as add_OnIsBusyChanged, with Handler stored in the completion delegate.
		/// </summary>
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

		/// <summary>
		/// Same matching and teardown as remove_OnIsBusyChanged, comparing the completion delegate.
		/// </summary>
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
		/// Same steps as add_OnIsBusyChanged, with Handler stored in the certificate delegate.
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

		/// <summary>
		/// Same matching and teardown as remove_OnIsBusyChanged, comparing the certificate
		/// delegate.
		/// </summary>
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
		/// The cast throws InvalidCastException if container is not an IConnectionPointContainer.
		/// No connection point is looked up until the first add.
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
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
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

		/// <summary>
		/// Runs Finalize's cleanup now, then suppresses finalization so that cleanup does not run a
		/// second time at collection.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}


	/// <summary>
	/// FHidden keeps this type out of type-library browsers. ClassInterfaceType.None exposes only
	/// IclMultiUploaderEvents to COM, which is what the source calls into.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IclMultiUploaderEvents_SinkHelper : IclMultiUploaderEvents
	{
		public IclMultiUploaderEvents_OnIsBusyChangedEventHandler m_OnIsBusyChangedDelegate;
		public IclMultiUploaderEvents_OnStatusChangedEventHandler m_OnStatusChangedDelegate;
		public IclMultiUploaderEvents_OnGetResourceInfoEventHandler m_OnGetResourceInfoDelegate;
		public IclMultiUploaderEvents_OnDataItemProceedEventHandler m_OnDataItemProceedDelegate;
		public IclMultiUploaderEvents_OnErrorEventHandler m_OnErrorDelegate;
		public IclMultiUploaderEvents_OnUrlParsingEventHandler m_OnUrlParsingDelegate;
		public IclMultiUploaderEvents_OnChangedEventHandler m_OnChangedDelegate;
		public IclMultiUploaderEvents_OnProcessCompletedEventHandler m_OnProcessCompletedDelegate;
		public IclMultiUploaderEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
		public IclMultiUploaderEvents_OnPrepareItemToPublishEventHandler m_OnPrepareItemToPublishDelegate;
		/// <summary>
		/// Cookie returned by Advise; 0 until the helper is connected.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each method forwards only when its own delegate is set, so a helper built for one event
		/// ignores the rest.
		/// </summary>
		public void OnIsBusyChanged()
		{
			if (m_OnIsBusyChangedDelegate != null)
				m_OnIsBusyChangedDelegate();
		}

		public void OnStatusChanged(IclInternetItem item, EclProcessStatus newProcessStatus)
		{
			if (m_OnStatusChangedDelegate != null)
				m_OnStatusChangedDelegate(item, newProcessStatus);
		}

		public void OnGetResourceInfo(IclInternetItem item, IclResourceInfo resourceInfo)
		{
			if (m_OnGetResourceInfoDelegate != null)
				m_OnGetResourceInfoDelegate(item, resourceInfo);
		}

		public void OnDataItemProceed(IclInternetItem item, IclResourceInfo resourceInfo, IclResourceStateItem stateInfo)
		{
			if (m_OnDataItemProceedDelegate != null)
				m_OnDataItemProceedDelegate(item, resourceInfo, stateInfo);
		}

		public void OnError(IclInternetItem item, string errorDescription, int errorCode)
		{
			if (m_OnErrorDelegate != null)
				m_OnErrorDelegate(item, errorDescription, errorCode);
		}

		public void OnUrlParsing(IclInternetItem item, IclUrlComponents urlComponents)
		{
			if (m_OnUrlParsingDelegate != null)
				m_OnUrlParsingDelegate(item, urlComponents);
		}

		public void OnChanged(IclInternetItem item)
		{
			if (m_OnChangedDelegate != null)
				m_OnChangedDelegate(item);
		}

		public void OnProcessCompleted(IclInternetItem item)
		{
			if (m_OnProcessCompletedDelegate != null)
				m_OnProcessCompletedDelegate(item);
		}

		/// <summary>
		/// certificate and abortTransaction are passed by ref, so values the handler assigns flow
		/// back to the COM caller.
		/// </summary>
		public void OnGetCertificate(IclInternetItem item, ref IclCertificate certificate, ref bool abortTransaction)
		{
			if (m_OnGetCertificateDelegate != null)
				m_OnGetCertificateDelegate(item, ref certificate, ref abortTransaction);
		}

		/// <summary>
		/// Before-publish check: whatever the handler writes to doNotPublish and abortPublish goes
		/// back to the caller by ref. With no handler set, both return unchanged.
		/// </summary>
		public void OnPrepareItemToPublish(IclUploadItem item, ref bool doNotPublish, ref bool abortPublish)
		{
			if (m_OnPrepareItemToPublishDelegate != null)
				m_OnPrepareItemToPublishDelegate(item, ref doNotPublish, ref abortPublish);
		}

		/// <summary>
		/// Starts with cookie 0 and no delegate set; until one is assigned, every incoming event is
		/// ignored.
		/// </summary>
		internal IclMultiUploaderEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnIsBusyChangedDelegate = null;
			m_OnStatusChangedDelegate = null;
			m_OnGetResourceInfoDelegate = null;
			m_OnDataItemProceedDelegate = null;
			m_OnErrorDelegate = null;
			m_OnUrlParsingDelegate = null;
			m_OnChangedDelegate = null;
			m_OnProcessCompletedDelegate = null;
			m_OnGetCertificateDelegate = null;
			m_OnPrepareItemToPublishDelegate = null;
		}
	}
}

#pragma warning restore CS1591
