/*
 * Handles list, upload and delete requests for files in the page's own folder and its
 * Countable_Support subfolder. Page_Load picks one branch. LIST lists files. Otherwise any request
 * that is not a delete without a security string (DEL present, SST absent) counts as an upload and
 * must pass verifyFile. The remaining case deletes. Page_Load has no catch of its own, so
 * exceptions raised outside processFile and DeleteFile reach ASP.NET.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using RenlazaClassLibrary.Utils;

using AFS.AFS;

namespace AFS.Metrix
{
	public class CountableSupportPage : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlInputFile FileName;
		
		private ORCHESTER or = new ORCHESTER();
		private String Action = "COUNTABLE SUPPORT";

		private void Page_Load(object sender, System.EventArgs e)
		{
			// LIST alone is enough here; no folder parameter is needed.
			if (verifyVars()) {
				this.or.Logger.logEvent("COMMAND : LIST FILES - " + Request.UserHostAddress, Action);
				listFiles();
			}  else if (verifyUpload()) {
				this.or.Logger.logEvent("COMMAND : UPLOAD FILE - " + Request.UserHostAddress, Action);
				if (verifyFile()) {
					this.or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);

					processFile();
				} else {
					this.or.Logger.logEvent("INVALID UPLOAD FILE FROM " + Request.UserHostAddress
					                        + " AT " + DateTime.Now.ToString(), Action);
				}
			} else if (!verifyUpload()) {
				this.or.Logger.logEvent("COMMAND : DELETE FILE - " + Request.UserHostAddress, Action);
				DeleteFile();
			}
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#region Verificar variables obligatorias

		private bool verifyVars()
		{
			if(Request.Params.Get("LIST") == null)
				return false;

			return true;
		}
		#endregion

		#region listado de archivos

		private void listFiles()
		{
			// With EXT, the value is used as the search pattern (for example "*.xls") and names
			// come back unescaped. Without it, every file is listed percent-escaped.
			if(Request.Params.Get("EXT") != null)
				Response.Output.Write(this.or.listExtFiles(Server.MapPath("."), Request.Params.Get("EXT")));
			else
				Response.Output.Write(this.or.listFiles(Server.MapPath("."), "*"));
			
			this.or.Logger.logEvent("FILES LISTED", Action);
		}
		#endregion

		/// <summary>
		/// Verifica que es una afirmación para actualizar archivo
		/// </summary>
		private bool verifyUpload()
		{
			// Returns false only for the pair SST missing and DEL present. Every other
			// combination, including an empty request, counts as an upload.
			if(Request.Params.Get("SST") == null && Request.Params.Get("DEL") != null)
				return false;

			return true;
		}

		/// <summary>
		/// Verificar que la cadena de seguridad es viable
		/// </summary>
		private bool verifyFile()
		{
			String strSST = Request.Params.Get("SST");
			this.or.Logger.logEvent("Security String : " + (String.IsNullOrEmpty(strSST) ? "(none)" : "(hidden)"), Action);
			// The same security string is accepted for either application id, "6" or "7".
			if(this.or.verifySecurityString(strSST, "6"))
				return true;

			if(this.or.verifySecurityString(strSST, "7"))
				return true;

			return false;
		}

		#region Upload files
		private void processFile()
		{
			//Write to a file
			if (FileName.PostedFile != null)
			{
				try
				{
					this.or.Logger.logEvent(FileName.PostedFile.FileName, Action);
					HttpPostedFile myFile = FileName.PostedFile;
					int nFileLen = myFile.ContentLength;

					if (nFileLen > 0)
					{
						Byte[] myData = new Byte[nFileLen];
						myFile.InputStream.Read(myData,0,nFileLen);
						string strFileName = System.IO.Path.GetFileName(myFile.FileName);

						// Server.MapPath on the bare file name puts the upload in the page's own
						// folder.
						WriteToFile (Server.MapPath(strFileName), ref myData);
					
						// The UPLOADFILE.AFSTEST probe file is removed right after writing, so
						// only the "True" reply remains.
						if(FileName.PostedFile.FileName.ToUpper().Equals("UPLOADFILE.AFSTEST"))
							File.Delete(Server.MapPath(strFileName));

						Response.Output.Write("True\n");
					}
				}
				catch(Exception exp)
				{
					this.or.Logger.logEvent(exp.Message, Action);
				}
			}
			else
			{
				if(Request.Files.Count > 0)
				{
					try
					{
						this.or.Logger.logEvent(Request.Files[0].FileName, Action);
						HttpPostedFile myFile = Request.Files[0];
						int nFileLen = myFile.ContentLength;

						if (nFileLen > 0)
						{
							Byte[] myData = new Byte[nFileLen];
							myFile.InputStream.Read(myData,0,nFileLen);
							string strFileName = System.IO.Path.GetFileName(myFile.FileName);

							WriteToFile(Server.MapPath(strFileName), ref myData);
							if(Request.Files[0].FileName.ToUpper().Equals("UPLOADFILE.AFSTEST"))
								File.Delete(Server.MapPath(strFileName));

							Response.Output.Write("True\n");
						}
					}
					catch(Exception exp)
					{
						this.or.Logger.logEvent(exp.Message, Action);
					}
				}
			}
		}
		#endregion

		#region delete files
		private void DeleteFile()
		{
			// Request["FILE"] searches the query string, form, cookies and server variables in
			// turn.
			String file = Request["FILE"];
			try
			{
				string fileToDelete = string.Empty;

				// An empty or missing FILE does nothing and sends no reply.
				if (!string.IsNullOrEmpty(file))
				{
					// Path.Combine returns the second part unchanged when it is absolute. The
					// check below then rejects it because it lies outside Countable_Support.
					fileToDelete = System.IO.Path.Combine(Server.MapPath("~/Countable_Support"), file);
					if (!this.or.isInsideFolder(Server.MapPath("~/Countable_Support"), fileToDelete))
						throw new UnauthorizedAccessException("Path outside of the folder: " + file);
					FileManager.DeleteFile(fileToDelete);
					this.or.Logger.logEvent(string.Format("DELETE FILE : {0} - SUCCESSFUL", file), Action);
					// Replies here use upper-case "TRUE"/"FALSE", unlike the "True" of the upload
					// reply.
					Response.Output.Write("TRUE\n");
				}

			}
			catch(Exception ex) {
				this.or.Logger.logEvent(string.Format("ERROR DELETING FILE : {0} - MESSAGE : {1}", file, ex.Message), Action);
				Response.Output.Write("FALSE\n");
			}
		}

		#endregion

		/// <summary>
		/// Escribir a un archivo una lista de bytes
		/// </summary>
		/// <param name="strPath">Ruta completa de destino del archivo</param>
		/// <param name="Buffer">la lista de bytes que escribira el archivo</param>
		private void WriteToFile(string strPath, ref Byte[] Buffer)
		{	
			// The extension is taken from the full path, which still ends in the file name.
			if(or.isAValidExtension(strPath))
			{
				// Create a file
				FileStream newFile = new FileStream(strPath, FileMode.Create);

				// Write data to the file
				newFile.Write(Buffer,0,Buffer.Length);
				
				// Close file
				newFile.Close();
				this.or.Logger.logEvent("FILE UPLOADED : " + strPath + " - " + Request.UserHostAddress, Action);
			}
			else
				this.or.Logger.logEvent("FILE EXTENSION DENIED : " + strPath + " - " + Request.UserHostAddress, Action);
		}
	}
}
