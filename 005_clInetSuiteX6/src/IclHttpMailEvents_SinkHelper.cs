/*
 * Receives the mail component's four event calls through IclHttpMailEvents and passes each to its
 * delegate field when that field is not null. The event provider creates one instance per added
 * handler. It sets exactly one delegate and the cookie returned by Advise, then later compares
 * that delegate and uses the cookie to unadvise the sink. The internal constructor keeps creation
 * inside this assembly and starts with all fields cleared.
 */
namespace clInetSuiteX6 {

	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;
	using Microsoft.Win32;

	/// <summary>
	///SinkHelper class for IclHttpMailEvents
	///</summary>
	[  
    ClassInterface(ClassInterfaceType.None),  
    TypeLibType(TypeLibTypeFlags.FHidden)]  
	public sealed class IclHttpMailEvents_SinkHelper : clInetSuiteX6.IclHttpMailEvents {
		public clInetSuiteX6.IclHttpMailEvents_OnChangedEventHandler m_OnChangedDelegate;
		public clInetSuiteX6.IclHttpMailEvents_OnOpenEventHandler m_OnOpenDelegate;
		public clInetSuiteX6.IclHttpMailEvents_OnCloseEventHandler m_OnCloseDelegate;
		public clInetSuiteX6.IclHttpMailEvents_OnProgressEventHandler m_OnProgressDelegate;
		public int m_dwCookie;

		public void OnChanged() {
			if ((m_OnChangedDelegate != null)) {
				m_OnChangedDelegate();
			}
		}

		public void OnOpen() {
			if ((m_OnOpenDelegate != null)) {
				m_OnOpenDelegate();
			}
		}

		public void OnClose() {
			if ((m_OnCloseDelegate != null)) {
				m_OnCloseDelegate();
			}
		}

		public void OnProgress(int ProgressValue, int MaxProgress) {
			if ((m_OnProgressDelegate != null)) {
				m_OnProgressDelegate(ProgressValue, MaxProgress);
			}
		}

		internal IclHttpMailEvents_SinkHelper() {
			m_dwCookie = 0;
			m_OnChangedDelegate = null;
			m_OnOpenDelegate = null;
			m_OnCloseDelegate = null;
			m_OnProgressDelegate = null;
		}

	}
}
