/*
 * Receives the OnGetCertificate dispatch call and passes both arguments by reference to
 * m_OnGetCertificateDelegate, so the handler's changes reach the caller; when no delegate is set,
 * the call does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace clInetSuiteX6
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclPop3ServerEvents_SinkHelper : IclPop3ServerEvents
	{
		internal IclPop3ServerEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnGetCertificateDelegate = null;
		}

		public void OnGetCertificate(ref IclCertificate certificate, ref bool handled)
		{
			if (this.m_OnGetCertificateDelegate != null)
			{
				this.m_OnGetCertificateDelegate(ref certificate, ref handled);
			}
		}

		public IclPop3ServerEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

		public int m_dwCookie;
	}
}
