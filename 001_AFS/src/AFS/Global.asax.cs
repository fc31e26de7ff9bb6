/*
 * ASP.NET application class. On start it removes subfolders of Files_Delivery that are older than
 * one day. On an unhandled error it logs the error message with a fixed action code through a
 * logger rooted at the Logs folder from WebAppConfiguration. The other lifecycle handlers are
 * empty.
 */
namespace AFS {
	using System;
	using System.ComponentModel;
	using RenlazaClassLibrary.Utils;

	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		private System.ComponentModel.IContainer components;
		public string StrConn;
        /// <summary>
        /// Initialised before the constructor body runs, so the logs path is resolved even if the
        /// config reader below fails.
        /// </summary>
        private RenlazaClassLibrary.Utils.EventLogger Logger = new EventLogger(global::AFS.AFS.WebAppConfiguration.getLogsDir());
		private DbConfReader conf = null;

		public Global()
		{
			InitializeComponent();
			try 
			{
			// Construction failures are swallowed, so conf can stay null; nothing else in this
			// class reads it.
			conf =  new DbConfReader(global::AFS.AFS.WebAppConfiguration.getAppDir());
			} 
			catch (Exception ex) 
			{}
		}	

		protected void Application_Start(Object sender, EventArgs e)
		{
			try
			{
				// A missing folder or a mapping failure is caught below and ignored, so startup
				// continues.
				string filesDeliveryDir = System.Web.HttpContext.Current.Server.MapPath("/afs/Files_Delivery/");
				FileManager.deleteOlderFiles(filesDeliveryDir, 1.0);
			}
			catch (Exception)
			{
			}
		}

		protected void Session_Start(Object sender, EventArgs e)
		{

		}

		protected void Application_BeginRequest(Object sender, EventArgs e)
		{

		}

		protected void Application_EndRequest(Object sender, EventArgs e)
		{

		}

		protected void Application_AuthenticateRequest(Object sender, EventArgs e)
		{

		}

		protected void Application_Error(Object sender, EventArgs e)
		{
			string strAction="AFS0000000000000000";
			Logger.logEvent(Server.GetLastError().Message,strAction);
		}

		protected void Session_End(Object sender, EventArgs e)
		{

		}

		protected void Application_End(Object sender, EventArgs e)
		{

		}

		private void InitializeComponent()
		{    
			this.components = new System.ComponentModel.Container();
		}
	}
}
