#pragma warning disable CS1591

namespace clInetSuiteX6
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	using System.Threading;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IclMultiUploaderEvents_SinkHelper : IclMultiUploaderEvents
	{
		/// <summary>
		/// There is one public field per event. Plain assignment replaces any earlier handler,
		/// while += builds a multicast delegate that the event method then calls in subscription
		/// order.
		/// </summary>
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
		public int m_dwCookie;

		/// <summary>
		/// Every event method follows this pattern: a null check, then a direct call. An event with
		/// no handler is silently dropped, and any exception a handler throws propagates to whoever
		/// called the event method.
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
		/// The ref arguments pass straight through, so a handler's assignments reach the caller.
		/// With a multicast delegate, each handler sees the previous one's writes; with no handler
		/// assigned, both values return unchanged.
		/// </summary>
		public void OnGetCertificate(IclInternetItem item, ref IclCertificate certificate, ref bool abortTransaction)
		{
			if (m_OnGetCertificateDelegate != null)
				m_OnGetCertificateDelegate(item, ref certificate, ref abortTransaction);
		}

		public void OnPrepareItemToPublish(IclUploadItem item, ref bool doNotPublish, ref bool abortPublish)
		{
			if (m_OnPrepareItemToPublishDelegate != null)
				m_OnPrepareItemToPublishDelegate(item, ref doNotPublish, ref abortPublish);
		}

		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create the helper.
		/// The explicit null and zero assignments match the defaults C# already gives these fields.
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
