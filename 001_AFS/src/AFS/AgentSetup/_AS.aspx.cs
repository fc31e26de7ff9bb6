/*
 * Handles two kinds of request to the page and picks one by which parameters are present. If SEC,
 * KEY and VAL are all sent, it writes that value into the ini file named by the agmconFile app
 * setting. Otherwise, if SST is sent, it checks SST through orc and saves the posted file beside
 * the page. Results go back as a plain "True" or "False" line, and each step is logged under the
 * AGENT SETUP action.
 */
namespace AFS.AgentSetup
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.IO;
	using System.Configuration;
	
	public class AgentSetupPage : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlInputFile FileName;
		/// <summary>
		/// A new ORCHESTER is built for each page instance. Every log entry, security check,
		/// extension check and ini write in this page goes through it.
		/// </summary>
		global::AFS.AFS.ORCHESTER orc = new global::AFS.AFS.ORCHESTER();
		private string Action = "AGENT SETUP";
		/// <summary>
		/// Holds the outcome of the last updateIni call. It is set only there.
		/// </summary>
		private bool result=false;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			// The ini branch is tested first and returns. A request carrying SEC, KEY, VAL and SST
			// is therefore handled only as an ini update.
			if(verifyVarsIniFile()) // Actualiza archivo ini
			{				
				orc.Logger.logEvent("COMMAND : UPDATE INI FILE - "+Request.UserHostAddress,Action);
				updateIni();
				return;
			}
			else 
				if (verifyUpload())
			{				
				orc.Logger.logEvent("COMMAND : UPLOAD FILE - "+Request.UserHostAddress,Action);
				if (verifyFile())
				{
					orc.Logger.logEvent("SECURITY PASSED - "+Request.UserHostAddress,Action);
					processFile();
				}
				else
					orc.Logger.logEvent("INVALID UPLOAD FILE FROM " + Request.UserHostAddress + " AT " + System.DateTime.Now.ToString(),Action);
			}				
		}
				
		#region Analizadores
		/// <summary>
		/// Only null is rejected, so a parameter sent with an empty value still counts as present.
		/// </summary>
		private bool verifyVarsIniFile()
		{
			if(Request.Params.Get("SEC")==null)
				return false;
			if(Request.Params.Get("KEY")==null)
				return false;
			if(Request.Params.Get("VAL")==null)
				return false;
			return true;
		}
		private void updateIni()
		{
			string Sec = Request.Params.Get("SEC");
			string Key = Request.Params.Get("KEY");
			string Val = Request.Params.Get("VAL");
			string agmconPath = Server.MapPath(ConfigurationSettings.AppSettings["agmconFile"].ToString());
			
			try
			{
				// Opening with ReadWrite and closing at once checks that the file exists and can
				// be written. If the open throws, the catch writes False and updateIniFile never
				// runs.
				System.IO.FileStream oVerify = File.Open(agmconPath,FileMode.Open,FileAccess.ReadWrite);
				oVerify.Close();
				result=orc.updateIniFile(Sec,Key,Val,agmconPath);
				Response.Output.Write(result.ToString()+"\n");
				orc.Logger.logEvent("INI UPDATED",Action);
			}
			catch(Exception){
				result=false;
				Response.Output.Write(result.ToString()+"\n");
			}
		}

		/// <summary>
		/// Only the presence of SST matters here. Its value is checked later in verifyFile.
		/// </summary>
		private bool verifyUpload()
		{			
			if (Request.Params.Get("SST")==null)
				return false;
			return true;
		}

		private bool verifyFile()
		{
			string strSST = Request.Params.Get("SST");
			orc.Logger.logEvent("Security String received", Action);
			// SST passes if verifySecurityString accepts it with "1" or with "7". "1" is tried
			// first.
			if(orc.verifySecurityString(strSST,"1"))
				return true;
			if(orc.verifySecurityString(strSST,"7"))
				return true;
			return false;
		}

		#endregion

		#region Procesos
		private void processFile()
		{			
			// When no file was posted, the response gets no line at all.
			if(FileName.PostedFile != null)
			{
				try
				{
					orc.Logger.logEvent(FileName.PostedFile.FileName,Action);
					HttpPostedFile myFile = FileName.PostedFile;
					int nFileLen = myFile.ContentLength;

					if(nFileLen > 0)
					{
						byte[] myData = new byte[nFileLen];
						// One Read call of ContentLength bytes fills the buffer.
						myFile.InputStream.Read(myData, 0, nFileLen);
						// GetFileName drops any client directory part, so the file is always
						// written beside the page. For example, "C:\dir\a.ini" becomes "a.ini".
						string nFileName=System.IO.Path.GetFileName(myFile.FileName);
						WriteToFile(Server.MapPath(nFileName),ref myData);
						// The test compares the name as posted, not the stripped nFileName. A test
						// file sent with a directory part therefore does not match and is not
						// deleted.
						if(FileName.PostedFile.FileName.ToUpper().Equals("UPLOADFILE.AFSTEST"))
						{
							File.Delete( Server.MapPath(nFileName) );
						}
						// WriteToFile reports a refused extension only in its log, so True is
						// written whether or not the file was saved.
						Response.Output.Write("True\n");
					}
				}
				catch (Exception exc) 
				{
					orc.Logger.logEvent(exc.Message,Action);
					Response.Output.Write("False\n");
				}
			}
		}
		/// <summary>
		/// The file is written only when isAValidExtension accepts the path. FileMode.Create
		/// replaces any existing file of that name.
		/// </summary>
		private void WriteToFile(string strPath, ref byte[] Buffer)
		{
			if(orc.isAValidExtension(strPath))
			{
				// Create a file
				using(FileStream newFile = new FileStream(strPath, FileMode.Create))
				{
					// Write data to the file
					newFile.Write(Buffer, 0, Buffer.Length);
					// Close file
					newFile.Close();
				}
				orc.Logger.logEvent("FILE UPLOADED : "+strPath+" - "+ Request.UserHostAddress,Action);
			}
			else
				orc.Logger.logEvent("FILE EXTENSION DENIED : "+strPath+" - "+ Request.UserHostAddress,Action);
		}
		#endregion
		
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
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion		
	}
}
