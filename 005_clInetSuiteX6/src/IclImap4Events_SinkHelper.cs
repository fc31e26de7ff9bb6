/*
 * Forwards each callback of the IclImap4Events interface to a managed delegate held in a public
 * field of the same instance. When that field is null, the callback returns without doing
 * anything. Code in the same assembly creates the sink, fills in whichever delegates it needs and
 * sets the cookie. It then hands the sink to whatever raises the events.
 */
namespace clInetSuiteX6
{
    using System.Security;
    using System.Runtime.InteropServices;

    // Managed event sink class for the IclImap4Events interface

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IclImap4Events_SinkHelper : IclImap4Events
    {
        /// <summary>
        /// Each delegate field is independent. A sink can carry one handler, several handlers or
        /// none, and only the callbacks whose field is set have any effect.
        /// </summary>
        public IclImap4Events_OnChangedEventHandler m_OnChangedDelegate;
        public IclImap4Events_OnOpenEventHandler m_OnOpenDelegate;
        public IclImap4Events_OnCloseEventHandler m_OnCloseDelegate;
        public IclImap4Events_OnGetCertificateEventHandler m_OnGetCertificateDelegate;
        public IclImap4Events_OnVerifyServerEventHandler m_OnVerifyServerDelegate;
        public IclImap4Events_OnSendCommandEventHandler m_OnSendCommandDelegate;
        public IclImap4Events_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;
        public IclImap4Events_OnProgressEventHandler m_OnProgressDelegate;

        /// <summary>
        /// Holds an integer that the owner assigns after creating the sink. The constructor starts
        /// it at 0.
        /// </summary>
        public int m_dwCookie;

        // Handles OnChanged method from IclImap4Events interface

        public void OnChanged()
        {
            if (m_OnChangedDelegate != null)
            {
                m_OnChangedDelegate();
            }
        }


        // Handles OnOpen method from IclImap4Events interface

        public void OnOpen()
        {
            if (m_OnOpenDelegate != null)
            {
                m_OnOpenDelegate();
            }
        }


        // Handles OnClose method from IclImap4Events interface

        public void OnClose()
        {
            if (m_OnCloseDelegate != null)
            {
                m_OnCloseDelegate();
            }
        }


        // Handles OnGetCertificate method from IclImap4Events interface

        public void OnGetCertificate(ref IclCertificate Certificate, ref bool Proceed)
        {
            // Both arguments are passed by reference, so values the delegate writes to Certificate
            // or Proceed go back to the caller. With no delegate set, the caller gets them back
            // unchanged.
            if (m_OnGetCertificateDelegate != null)
            {
                m_OnGetCertificateDelegate(ref Certificate, ref Proceed);
            }
        }


        // Handles OnVerifyServer method from IclImap4Events interface

        public void OnVerifyServer(IclCertificate Certificate, string Hostname, int VerifyResult, ref bool Proceed)
        {
            // Only Proceed is passed by reference here. The certificate, hostname and verify
            // result reach the delegate as read-only inputs.
            if (m_OnVerifyServerDelegate != null)
            {
                m_OnVerifyServerDelegate(Certificate, Hostname, VerifyResult, ref Proceed);
            }
        }


        // Handles OnSendCommand method from IclImap4Events interface

        public void OnSendCommand(string Command)
        {
            if (m_OnSendCommandDelegate != null)
            {
                m_OnSendCommandDelegate(Command);
            }
        }


        // Handles OnReceiveResponse method from IclImap4Events interface

        public void OnReceiveResponse(IclReadonlyStrings Response)
        {
            if (m_OnReceiveResponseDelegate != null)
            {
                m_OnReceiveResponseDelegate(Response);
            }
        }


        // Handles OnProgress method from IclImap4Events interface

        public void OnProgress(int CurrentValue, int MaxValue)
        {
            // Both numbers go to the delegate as given, with no range check. For example, 40 and
            // 100 arrive as 40 and 100.
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(CurrentValue, MaxValue);
            }
        }


        // Default constructor

        internal IclImap4Events_SinkHelper()
        {
            // The constructor is internal, so only code in this assembly can create a sink. These
            // assignments repeat the default field values.
            m_dwCookie = 0;

            m_OnChangedDelegate = null;
            m_OnOpenDelegate = null;
            m_OnCloseDelegate = null;
            m_OnGetCertificateDelegate = null;
            m_OnVerifyServerDelegate = null;
            m_OnSendCommandDelegate = null;
            m_OnReceiveResponseDelegate = null;
            m_OnProgressDelegate = null;
        }
    }
}
