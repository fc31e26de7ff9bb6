/*
 * Receives the HTTP component's outgoing event calls through the IclHttpEvents interface and
 * passes each one to the matching public delegate field. An event whose delegate is null does
 * nothing. The class has no other logic. Its ten delegate fields and its cookie field are public,
 * so whoever creates the sink fills them in after construction. The class attributes expose no
 * class interface of its own and hide the type from type-library browsers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace clInetSuiteX6
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclHttpEvents_SinkHelper : IclHttpEvents
	{
		/// <summary>
		/// Starts with every delegate null and the cookie at 0, so until a handler is assigned each
		/// event call returns at once.
		/// </summary>
		public IclHttpEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnChangedDelegate = null;
			this.m_OnOpenDelegate = null;
			this.m_OnCloseDelegate = null;
			this.m_OnGetCertificateDelegate = null;
			this.m_OnVerifyServerDelegate = null;
			this.m_OnSendRequestDelegate = null;
			this.m_OnReceiveResponseDelegate = null;
			this.m_OnProgressDelegate = null;
			this.m_OnRedirectDelegate = null;
			this.m_OnAuthenticateDelegate = null;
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
		/// Both arguments are passed by ref, so anything the handler assigns to them reaches the
		/// caller when this returns. With no handler, both come back unchanged.
		/// </summary>
		public void OnGetCertificate(ref IclCertificate certificate, ref bool handled)
		{
			if (this.m_OnGetCertificateDelegate != null)
			{
				this.m_OnGetCertificateDelegate(ref certificate, ref handled);
			}
		}

		/// <summary>
		/// Only verified is by ref; the certificate, status text and status code reach the handler
		/// as plain inputs.
		/// </summary>
		public void OnVerifyServer(IclCertificate certificate, string statusText, int statusCode, ref bool verified)
		{
			if (this.m_OnVerifyServerDelegate != null)
			{
				this.m_OnVerifyServerDelegate(certificate, statusText, statusCode, ref verified);
			}
		}

		public void OnSendRequest(string request)
		{
			if (this.m_OnSendRequestDelegate != null)
			{
				this.m_OnSendRequestDelegate(request);
			}
		}

		public void OnReceiveResponse(IclReadonlyStrings response)
		{
			if (this.m_OnReceiveResponseDelegate != null)
			{
				this.m_OnReceiveResponseDelegate(response);
			}
		}

		public void OnProgress(int bytesProceed, int totalBytes)
		{
			if (this.m_OnProgressDelegate != null)
			{
				this.m_OnProgressDelegate(bytesProceed, totalBytes);
			}
		}

		/// <summary>
		/// A handler's assignments to url, canRedirect and handled are seen by the caller through
		/// ref. With no handler, the caller gets back the values it passed.
		/// </summary>
		public void OnRedirect(ref string url, ref bool canRedirect, ref bool handled)
		{
			if (this.m_OnRedirectDelegate != null)
			{
				this.m_OnRedirectDelegate(ref url, ref canRedirect, ref handled);
			}
		}

		/// <summary>
		/// All seven arguments are by ref, so values the handler writes into them reach the caller.
		/// Without a handler, the caller sees its own values.
		/// </summary>
		public void OnAuthenticate(ref string authorization, ref string userName, ref string password, ref string domain, ref string scheme, ref string realm, ref bool handled)
		{
			if (this.m_OnAuthenticateDelegate != null)
			{
				this.m_OnAuthenticateDelegate(ref authorization, ref userName, ref password, ref domain, ref scheme, ref realm, ref handled);
			}
		}

		public IclHttpEvents_OnChangedEventHandler m_OnChangedDelegate;

		public IclHttpEvents_OnOpenEventHandler m_OnOpenDelegate;

		public IclHttpEvents_OnCloseEventHandler m_OnCloseDelegate;

		public IclHttpEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

		public IclHttpEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;

		public IclHttpEvents_OnSendRequestEventHandler m_OnSendRequestDelegate;

		public IclHttpEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;

		public IclHttpEvents_OnProgressEventHandler m_OnProgressDelegate;

		public IclHttpEvents_OnRedirectEventHandler m_OnRedirectDelegate;

		public IclHttpEvents_OnAuthenticateEventHandler m_OnAuthenticateDelegate;

		/// <summary>
		/// Cookie for this sink. It stays 0 until it is set from outside, and it is the value an
		/// Unadvise call needs to detach this sink.
		/// </summary>
		public int m_dwCookie;
	}
}
