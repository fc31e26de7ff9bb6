namespace clInetSuiteX6 {
using System;
using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IclHttpEvents_SinkHelper : IclHttpEvents
    {


public IclHttpEvents_OnChangedEventHandler m_OnChangedDelegate;

public void OnChanged()
{
    if (null != m_OnChangedDelegate)
    {
        m_OnChangedDelegate();
    }
}

public IclHttpEvents_OnOpenEventHandler m_OnOpenDelegate;

public void OnOpen()
{
    if (null != m_OnOpenDelegate)
    {
        m_OnOpenDelegate();
    }
}

public IclHttpEvents_OnCloseEventHandler m_OnCloseDelegate;

public void OnClose()
{
    if (null != m_OnCloseDelegate)
    {
        m_OnCloseDelegate();
    }
}

public IclHttpEvents_OnGetCertificateEventHandler m_OnGetCertificateDelegate;

public void OnGetCertificate(ref IclCertificate certificate, ref bool reject)
{
    if (null != m_OnGetCertificateDelegate)
    {
        m_OnGetCertificateDelegate(ref certificate, ref reject);
    }
}

public IclHttpEvents_OnVerifyServerEventHandler m_OnVerifyServerDelegate;

public void OnVerifyServer(IclCertificate certificate, String host, int port, ref bool abort)
{
    if (null != m_OnVerifyServerDelegate)
    {
        m_OnVerifyServerDelegate(certificate, host, port, ref abort);
    }
}

public IclHttpEvents_OnSendRequestEventHandler m_OnSendRequestDelegate;

public void OnSendRequest(String Method, String Url, IclReadonlyStrings Headers)
{
    if (null != m_OnSendRequestDelegate)
    {
        m_OnSendRequestDelegate(Method, Url, Headers);
    }
}

public IclHttpEvents_OnReceiveResponseEventHandler m_OnReceiveResponseDelegate;

public void OnReceiveResponse(String Method, String Url, IclReadonlyStrings Headers, IclCookieList Cookies)
{
    if (null != m_OnReceiveResponseDelegate)
    {
        m_OnReceiveResponseDelegate(Method, Url, Headers, Cookies);
    }
}

public IclHttpEvents_OnProgressEventHandler m_OnProgressDelegate;

public void OnProgress(int event_type, int count)
{
    if (null != m_OnProgressDelegate)
    {
        m_OnProgressDelegate(event_type, count);
    }
}

public IclHttpEvents_OnRedirectEventHandler m_OnRedirectDelegate;

public void OnRedirect(IclReadonlyStrings Headers, int oldCode, IclHttpResponseHeader newHeader, IclReadonlyStrings Cookies, ref String newUrl, ref bool Ok, ref bool reject)
{
    if (null != m_OnRedirectDelegate)
    {
        m_OnRedirectDelegate(Headers, oldCode, newHeader, Cookies, ref newUrl, ref Ok, ref reject);
    }
}

public IclHttpEvents_OnAuthenticateEventHandler m_OnAuthenticateDelegate;

public void OnAuthenticate(IclUrlParser url, String UserName, String Password, String AuthenticationType, IclReadonlyStrings Headers, ref string newAuthenticationType)
{
    if (null != m_OnAuthenticateDelegate)
    {
        m_OnAuthenticateDelegate(url, UserName, Password, AuthenticationType, Headers, ref newAuthenticationType);
    }
}

    
   public int m_dwCookie;
   
	internal IclHttpEvents_SinkHelper()
	{
		m_dwCookie = 0;
		m_OnChangedDelegate = null;
		m_OnOpenDelegate = null;
		m_OnCloseDelegate = null;
		m_OnGetCertificateDelegate = null;
		m_OnVerifyServerDelegate = null;
		m_OnSendRequestDelegate = null;
		m_OnReceiveResponseDelegate = null;
		m_OnProgressDelegate = null;
		m_OnRedirectDelegate = null;
		m_OnAuthenticateDelegate = null;
	}
}
}
