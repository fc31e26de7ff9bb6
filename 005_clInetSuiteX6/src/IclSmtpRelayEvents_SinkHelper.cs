/*
 * Forwards each relay callback from the COM connection point to the one handler delegate that the
 * event provider stored on this instance. The provider's add method creates a sink, passes it to
 * Advise, records the returned cookie in m_dwCookie and fills one delegate field. The matching
 * remove method finds the sink by comparing that field and passes the cookie to Unadvise.
 * Callbacks whose delegate is null return with no effect, and ref arguments carry a handler's
 * changes back to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace clInetSuiteX6
{
	/// <summary>
	/// COM-callable sink for the SMTP relay events, built the same way as the HTTP sink. One
	/// delegate is set per instance, and the others stay null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclSmtpRelayEvents_SinkHelper : IclSmtpRelayEvents
	{
		/// <summary>
		/// All delegates start null, so each relay callback does nothing until one is assigned. The
		/// cookie stays 0 until Advise.
		/// </summary>
		internal IclSmtpRelayEvents_SinkHelper()
		{
			// The provider overwrites this value with the cookie from Advise before the sink
			// enters its list.
			this.m_dwCookie = 0;
			this.m_OnChangedDelegate = null;
			this.m_OnOpenDelegate = null;
			this.m_OnCloseDelegate = null;
			this.m_OnGetCertificateDelegate = null;
			this.m_OnVerifyServerDelegate = null;
			this.m_OnSendCommandDelegate = null;
			this.m_OnReceiveResponseDelegate = null;
			this.m_OnProgressDelegate = null;
			this.m_OnResolveMXDelegate = null;
			this.m_OnConnectMXDelegate = null;
			this.m_OnDisconnectMXDelegate = null;
			this.m_OnRelayMessageDelegate = null;
		}

		public void OnChanged()
		{
			if (this.m_OnChangedDelegate != null)
			{
				this.m_OnChangedDelegate();
			}
		}

		public void OnOpen()
		{
			if (this.m_OnOpenDelegate != null)
			{
				this.m_OnOpenDelegate();
			}
		}

		public void OnClose()
		{
			if (this.m_OnCloseDelegate != null)
			{
				this.m_OnCloseDelegate();
			}
		}

		/// <summary>
		/// Both arguments are by reference, so a certificate or handled value set by the handler
		/// flows back to the component. With no handler attached, both come back as they were
		/// passed in.
		/// </summary>
		public void OnGetCertificate(ref IclCertificate certificate, ref bool handled)
		{
			if (this.m_OnGetCertificateDelegate != null)
			{
				this.m_OnGetCertificateDelegate(ref certificate, ref handled);
			}
		}

		/// <summary>
		/// Only verified is by reference, so a change to it reaches the component. The certificate,
		/// text and code go one way only.
		/// </summary>
		public void OnVerifyServer(IclCertificate certificate, string statusText, int statusCode, ref bool verified)
		{
			if (this.m_OnVerifyServerDelegate != null)
			{
				this.m_OnVerifyServerDelegate(certificate, statusText, statusCode, ref verified);
			}
		}

		public void OnSendCommand(string command)
		{
			if (this.m_OnSendCommandDelegate != null)
			{
				this.m_OnSendCommandDelegate(command);
			}
		}

		public void OnReceiveResponse(IclReadonlyStrings response)
		{
			if (this.m_OnReceiveResponseDelegate != null)
			{
				this.m_OnReceiveResponseDelegate(response);
			}
		}

		/// <summary>
		/// Both counts are passed through as received; nothing here checks them against each other
		/// or against zero.
		/// </summary>
		public void OnProgress(int bytesProceed, int totalBytes)
		{
			if (this.m_OnProgressDelegate != null)
			{
				this.m_OnProgressDelegate(bytesProceed, totalBytes);
			}
		}

		/// <summary>
		/// handled is ref, so a handler that supplies its own resolution can report it back to the
		/// component.
		/// </summary>
		public void OnResolveMX(string domain, IclReadonlyStrings mailExchangers, ref bool handled)
		{
			if (this.m_OnResolveMXDelegate != null)
			{
				this.m_OnResolveMXDelegate(domain, mailExchangers, ref handled);
			}
		}

		/// <summary>
		/// Connect and disconnect carry the same host and domain pair, and neither returns anything
		/// to the component.
		/// </summary>
		public void OnConnectMX(string host, string domain)
		{
			if (this.m_OnConnectMXDelegate != null)
			{
				this.m_OnConnectMXDelegate(host, domain);
			}
		}

		public void OnDisconnectMX(string host, string domain)
		{
			if (this.m_OnDisconnectMXDelegate != null)
			{
				this.m_OnDisconnectMXDelegate(host, domain);
			}
		}

		/// <summary>
		/// No argument is by reference, so the handler can read the recipients and status but
		/// cannot report a result back.
		/// </summary>
		public void OnRelayMessage(string domain, IclReadonlyStrings recipients, IclSmtpRelayStatus status)
		{
			if (this.m_OnRelayMessageDelegate != null)
			{
				this.m_OnRelayMessageDelegate(domain, recipients, status);
			}
		}

		/// <summary>
		/// These fields are public because the provider assigns one of them when a handler is
		/// added, and its remove methods compare them with Equals to find the sink to detach.
		/// </summary>
		public IclSmtpRelayEvents_OnChangedEventHandler m_OnChangedDelegate;

		public IclSmtpRelayEvents_OnOpenEventHandler m_OnOpenDelegate;

		public IclSmtpRelayEvents_OnCloseEventHandler m_OnCloseDelegate;

		public IclSmtpRelayEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

		public IclSmtpRelayEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;

		public IclSmtpRelayEvents_OnSendCommandEventHandler m_OnSendCommandDelegate;

		public IclSmtpRelayEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;

		public IclSmtpRelayEvents_OnProgressEventHandler m_OnProgressDelegate;

		public IclSmtpRelayEvents_OnResolveMXEventHandler m_OnResolveMXDelegate;

		public IclSmtpRelayEvents_OnConnectMXEventHandler m_OnConnectMXDelegate;

		public IclSmtpRelayEvents_OnDisconnectMXEventHandler m_OnDisconnectMXDelegate;

		public IclSmtpRelayEvents_OnRelayMessageEventHandler m_OnRelayMessageDelegate;

		/// <summary>
		/// Holds the Advise cookie needed to disconnect this sink.
		/// </summary>
		public int m_dwCookie;
	}
}
