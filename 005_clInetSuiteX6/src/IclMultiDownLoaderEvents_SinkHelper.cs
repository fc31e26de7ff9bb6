/*
 * Receives the multi-downloader COM component's event calls and forwards each one to the matching
 * .NET delegate field. Each callback checks only its own field and does nothing when it is null,
 * so a helper carrying one handler ignores every other event. Ref parameters are passed straight
 * through, so values a handler assigns return to the COM caller. m_dwCookie holds the subscription
 * cookie for the code that advised this helper.
 */
using System.Runtime.InteropServices;
using clInetSuiteX6;

namespace clInetSuiteX6
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM reaches the object
	/// only through the event interface it implements; FHidden marks the type hidden in the type
	/// library.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class IclMultiDownLoaderEvents_SinkHelper : IclMultiDownLoaderEvents
	{
		/// <summary>
		/// The delegate fields are public so the code that creates and advises a helper can set
		/// them directly; a null field means that event is ignored.
		/// </summary>
		public IclMultiDownLoaderEvents_OnIsBusyChangedEventHandler m_OnIsBusyChangedDelegate;
		public IclMultiDownLoaderEvents_OnStatusChangedEventHandler m_OnStatusChangedDelegate;
		public IclMultiDownLoaderEvents_OnGetResourceInfoEventHandler m_OnGetResourceInfoDelegate;
		public IclMultiDownLoaderEvents_OnDataItemProceedEventHandler m_OnDataItemProceedDelegate;
		public IclMultiDownLoaderEvents_OnErrorEventHandler m_OnErrorDelegate;
		public IclMultiDownLoaderEvents_OnUrlParsingEventHandler m_OnUrlParsingDelegate;
		public IclMultiDownLoaderEvents_OnChangedEventHandler m_OnChangedDelegate;
		public IclMultiDownLoaderEvents_OnProcessCompletedEventHandler m_OnProcessCompletedDelegate;
		public IclMultiDownLoaderEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
		public IclMultiDownLoaderEvents_OnDataTextProceedEventHandler m_OnDataTextProceedDelegate;
		public IclMultiDownLoaderEvents_OnCanProcessGrabbedUrlEventHandler m_OnCanProcessGrabbedUrlDelegate;
		public IclMultiDownLoaderEvents_OnExtractUrlsEventHandler m_OnExtractUrlsDelegate;
		public IclMultiDownLoaderEvents_OnProcessNextUrlEventHandler m_OnProcessNextUrlDelegate;
		public IclMultiDownLoaderEvents_OnFileExistsEventHandler m_OnFileExistsDelegate;

		/// <summary>
		/// Holds the cookie from the connection point's Advise call, which later Unadvise needs; 0
		/// until that code assigns it.
		/// </summary>
		public int m_dwCookie;

		public void OnIsBusyChanged()
		{
			if (m_OnIsBusyChangedDelegate != null)
				m_OnIsBusyChangedDelegate();
		}

		public void OnStatusChanged(IclInternetItem sender, EclProcessStatus status)
		{
			if (m_OnStatusChangedDelegate != null)
				m_OnStatusChangedDelegate(sender, status);
		}

		public void OnGetResourceInfo(IclInternetItem sender, IclResourceInfo info)
		{
			if (m_OnGetResourceInfoDelegate != null)
				m_OnGetResourceInfoDelegate(sender, info);
		}

		public void OnDataItemProceed(IclInternetItem sender, IclResourceInfo info, IclResourceStateItem item)
		{
			if (m_OnDataItemProceedDelegate != null)
				m_OnDataItemProceedDelegate(sender, info, item);
		}

		public void OnError(IclInternetItem sender, string desc, int error)
		{
			if (m_OnErrorDelegate != null)
				m_OnErrorDelegate(sender, desc, error);
		}

		public void OnUrlParsing(IclInternetItem sender, IclUrlComponents comp)
		{
			if (m_OnUrlParsingDelegate != null)
				m_OnUrlParsingDelegate(sender, comp);
		}

		public void OnChanged(IclInternetItem sender)
		{
			if (m_OnChangedDelegate != null)
				m_OnChangedDelegate(sender);
		}

		public void OnProcessCompleted(IclInternetItem sender)
		{
			if (m_OnProcessCompletedDelegate != null)
				m_OnProcessCompletedDelegate(sender);
		}

		/// <summary>
		/// certificate and is_accept go to the handler by reference; with no handler set, both
		/// return to the caller unchanged.
		/// </summary>
		public void OnGetCertificate(IclInternetItem sender, ref IclCertificate certificate, ref bool is_accept)
		{
			if (m_OnGetCertificateDelegate != null)
				m_OnGetCertificateDelegate(sender, ref certificate, ref is_accept);
		}

		public void OnDataTextProceed(IclDownloadItem sender, IclReadonlyStrings line)
		{
			if (m_OnDataTextProceedDelegate != null)
				m_OnDataTextProceedDelegate(sender, line);
		}

		/// <summary>
		/// Both flags are passed by reference, so whatever the handler assigns is what the COM
		/// caller reads back.
		/// </summary>
		public void OnCanProcessGrabbedUrl(IclDownloadItem sender, ref bool can_process, ref bool cancel_grab)
		{
			if (m_OnCanProcessGrabbedUrlDelegate != null)
				m_OnCanProcessGrabbedUrlDelegate(sender, ref can_process, ref cancel_grab);
		}

		public void OnExtractUrls(IclDownloadItem sender, IclReadonlyStrings urls, ref bool ignore_addrs)
		{
			if (m_OnExtractUrlsDelegate != null)
				m_OnExtractUrlsDelegate(sender, urls, ref ignore_addrs);
		}

		public void OnProcessNextUrl(IclDownloadItem sender, ref bool can_process, ref bool ignore_other)
		{
			if (m_OnProcessNextUrlDelegate != null)
				m_OnProcessNextUrlDelegate(sender, ref can_process, ref ignore_other);
		}

		/// <summary>
		/// new_name and action pass through by reference; with no handler they return unchanged.
		/// </summary>
		public void OnFileExists(string full_name, ref string new_name, ref EclFileExistsAction action)
		{
			if (m_OnFileExistsDelegate != null)
				m_OnFileExistsDelegate(full_name, ref new_name, ref action);
		}

		/// <summary>
		/// Internal, so only this assembly creates helpers; every delegate starts null and the
		/// cookie 0 until the subscribing code fills them in.
		/// </summary>
		internal IclMultiDownLoaderEvents_SinkHelper()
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
			m_OnDataTextProceedDelegate = null;
			m_OnCanProcessGrabbedUrlDelegate = null;
			m_OnExtractUrlsDelegate = null;
			m_OnProcessNextUrlDelegate = null;
			m_OnFileExistsDelegate = null;
		}
	}
}
