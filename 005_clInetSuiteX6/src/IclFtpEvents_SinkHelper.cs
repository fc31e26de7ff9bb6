/*
 * Turns FTP events that arrive through IclFtpEvents into calls on .NET delegates. Each callback
 * checks its matching public delegate field and invokes it with the same arguments, so a null
 * field makes that event a no-op. The fields are public so registration code can assign handlers
 * and store the cookie, and one instance can carry several handlers at once. Parameters passed by
 * ref go straight through, so values a handler assigns reach the event source.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Collections;

namespace clInetSuiteX6
{
	/// <summary>
	/// With ClassInterfaceType.None, COM reaches the sink only through its implemented interface,
	/// and FHidden hides the type from type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclFtpEvents_SinkHelper : IclFtpEvents
	{
		public IclFtpEvents_OnChangedEventHandler m_OnChangedDelegate;
		public IclFtpEvents_OnOpenEventHandler m_OnOpenDelegate;
		public IclFtpEvents_OnCloseEventHandler m_OnCloseDelegate;
		public IclFtpEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
		public IclFtpEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;
		public IclFtpEvents_OnSendCommandEventHandler m_OnSendCommandDelegate;
		public IclFtpEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;
		public IclFtpEvents_OnProgressEventHandler m_OnProgressDelegate;
		public IclFtpEvents_OnCustomFtpProxyEventHandler m_OnCustomFtpProxyDelegate;
		public IclFtpEvents_OnDirectoryListingEventHandler m_OnDirectoryListingDelegate;
		/// <summary>
		/// Cookie that Advise returns, needed later for Unadvise; it stays 0 until it is set.
		/// </summary>
		public int m_dwCookie;
		#region IclFtpEvents Members

		public void OnChanged()
		{
			if (m_OnChangedDelegate != null)
			{
				m_OnChangedDelegate();
				return;
			}
		}

		public void OnOpen()
		{
			if (m_OnOpenDelegate != null)
			{
				m_OnOpenDelegate();
				return;
			}
		}

		public void OnClose()
		{
			if (m_OnCloseDelegate != null)
			{
				m_OnCloseDelegate();
				return;
			}
		}

		/// <summary>
		/// With no handler, pCertificate and accept keep the caller's values; a handler may
		/// overwrite either one.
		/// </summary>
		public void OnGetCertificate(ref IclCertificate pCertificate, ref bool accept)
		{
			if (m_OnGetCertificateDelegate != null)
			{
				m_OnGetCertificateDelegate(ref pCertificate, ref accept);
				return;
			}
		}

		public void OnVerifyServer(IclCertificate pCertificate, string serverName, int serverPort, ref bool verifyResult)
		{
			if (m_OnVerifyServerDelegate != null)
			{
				m_OnVerifyServerDelegate(pCertificate, serverName, serverPort, ref verifyResult);
				return;
			}
		}

		public void OnSendCommand(string command)
		{
			if (m_OnSendCommandDelegate != null)
			{
				m_OnSendCommandDelegate(command);
				return;
			}
		}

		public void OnReceiveResponse(IclReadonlyStrings pResponseLines)
		{
			if (m_OnReceiveResponseDelegate != null)
			{
				m_OnReceiveResponseDelegate(pResponseLines);
				return;
			}
		}

		public void OnProgress(int progress, int total)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(progress, total);
				return;
			}
		}

		public void OnCustomFtpProxy()
		{
			if (m_OnCustomFtpProxyDelegate != null)
			{
				m_OnCustomFtpProxyDelegate();
				return;
			}
		}

		public void OnDirectoryListing(IclFtpFileInfo fileInfo, string rawData)
		{
			if (m_OnDirectoryListingDelegate != null)
			{
				m_OnDirectoryListingDelegate(fileInfo, rawData);
				return;
			}
		}

		#endregion

		/// <summary>
		/// Internal, so only this assembly creates sinks; every handler starts null, so nothing is
		/// forwarded until a field is assigned.
		/// </summary>
		internal IclFtpEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangedDelegate = null;
			m_OnOpenDelegate = null;
			m_OnCloseDelegate = null;
			m_OnGetCertificateDelegate = null;
			m_OnVerifyServerDelegate = null;
			m_OnSendCommandDelegate = null;
			m_OnReceiveResponseDelegate = null;
			m_OnProgressDelegate = null;
			m_OnCustomFtpProxyDelegate = null;
			m_OnDirectoryListingDelegate = null;
		}
	}
}
