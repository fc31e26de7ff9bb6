/*
 * Receives OnProgress callbacks and passes progress and total to m_OnProgressDelegate, or drops
 * them when it is null. m_dwCookie starts at 0 and is public so registration code can store the
 * sink's Advise cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Collections;

namespace clInetSuiteX6
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IclEncoderEvents_SinkHelper : IclEncoderEvents
	{
		public IclEncoderEvents_OnProgressEventHandler m_OnProgressDelegate;
		public int m_dwCookie;
		#region IclEncoderEvents Members

		public void OnProgress(int progress, int total)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(progress, total);
				return;
			}
		}

		#endregion

		internal IclEncoderEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnProgressDelegate = null;
		}
	}
}
