/*
 * Answers diagnostic queries with one plain-text line from the static test methods of
 * AFS.ORCHESTER: connection state, configured server, database, engine, or whether logs can be
 * saved. Page_Load checks CONNECTED, GETSERVER, GETDB, GETENGINE and SAVELOGS in that order and
 * answers only the first one present. Five buttons wired in InitializeComponent pass the same
 * values to MessageBox.Show.
 */
namespace AFS
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using RenlazaClassLibrary.Web;

	public class ConnectionTestPage : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Button Button2;
		protected System.Web.UI.WebControls.Button Button3;
		protected System.Web.UI.WebControls.Button Button4;
		protected System.Web.UI.WebControls.Button Button5;
		protected System.Web.UI.WebControls.Button Button1;
		
		/// <summary>
		/// Only the presence of each parameter is tested, and the first match returns. If none is
		/// present, nothing is written here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			if(Request.Params.Get("CONNECTED")!=null)
			{
				// Boolean results come back as "True" or "False" through ToString, each followed
				// by a newline.
				Response.Output.Write(AFS.ORCHESTER.testIsConnected().ToString()+"\n");
				return;
			}
			if(Request.Params.Get("GETSERVER")!=null)
			{
				Response.Output.Write(AFS.ORCHESTER.testGetConfiguredServer()+"\n");
				return;
			}
			if(Request.Params.Get("GETDB")!=null)
			{
				Response.Output.Write(AFS.ORCHESTER.testGetConfiguredDataBase()+"\n");
				return;
			}
			if(Request.Params.Get("GETENGINE")!=null)
			{
				Response.Output.Write(AFS.ORCHESTER.testGetConfiguredEngine()+"\n");
				return;
			}
			if(Request.Params.Get("SAVELOGS")!=null)
			{
				Response.Output.Write(AFS.ORCHESTER.testCanSaveLogs().ToString()+"\n");
				return;
			}


		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			this.Button4.Click += new System.EventHandler(this.Button4_Click);
			this.Button5.Click += new System.EventHandler(this.Button5_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
		
		/// <summary>
		/// Buttons 1 to 5 mirror, in order, the five query checks in Page_Load.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(AFS.ORCHESTER.testIsConnected().ToString());
			
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(AFS.ORCHESTER.testGetConfiguredServer());
			
		}

		private void Button3_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(AFS.ORCHESTER.testGetConfiguredDataBase());
		}

		private void Button4_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(AFS.ORCHESTER.testGetConfiguredEngine());
			
		}

		private void Button5_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(AFS.ORCHESTER.testCanSaveLogs().ToString());
		}

			
	}
}
