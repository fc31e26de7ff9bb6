/*
 * Manages files under the page's folder for a monitor client, one command per request. The
 * commands are list by pattern, delete, upload, move all files between two folders, photo upload
 * and copy between folders. Page_Load tests them in that order and runs only the first whose
 * parameters are all present. Every command except listing must pass verifyFile. Folder names come
 * from request parameters. Each path is resolved under Server.MapPath(".") and checked with
 * isInsideFolder before use. Successes reply "True"; exceptions are logged without a reply.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

using AFS.AFS;

namespace AFS.Network
{
	public class NetworkMonitorPage : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlInputFile FileName;
		
		/// <summary>
		/// Gives the page its logger and the shared list, extension and path checks.
		/// </summary>
		ORCHESTER or = new ORCHESTER();
		private String Action = "NETWORK MONITOR";

		private void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Listing needs LIST, FOLDER and EXT, and no security string.
				if(verifyVars())
				{
					this.or.Logger.logEvent("COMMAND : LIST FILES - " + Request.UserHostAddress, Action);
					listFiles();
				}
				else
				{
					if(verifyDelete())
					{
						this.or.Logger.logEvent("COMMAND : DELETE FILE - " + Request.UserHostAddress, Action);
						if(verifyFile())
						{
							this.or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
							// With this getDir the folder is the FOLDER value as sent, so
							// deleteFile adds the separator itself.
							String strFolderName = getDir("FOLDER", "CONS");
							deleteFile(strFolderName, Server.MapPath("."));
						}
					}
					else
					{
						// Photo upload is tested after transfer, so a photo request that also
						// carries CONS is handled here as a plain upload.
						if(verifyUpload())
						{
							this.or.Logger.logEvent("COMMAND : UPLOAD FILE - " + Request.UserHostAddress, Action);
							if(verifyFile())
							{
								this.or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
								String strFolderName = getDir("FOLDER", "CONS");
								processFile(strFolderName);
							}
						}
						else
						{
							if(verifyTransfer())
							{
								this.or.Logger.logEvent("COMMAND : TRANSFER FILE - " + Request.UserHostAddress, Action);
								if(verifyFile())
								{
									this.or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
									// The source and target folders are the TYPESRC and TYPETGT
									// values; CONSSRC and CONSTGT are only required to be present.
									String strSourceFolder  = getDir("TYPESRC", "CONSSRC");
									String strTargetFolder  = getDir("TYPETGT", "CONSTGT");
									transferFile(strSourceFolder, strTargetFolder);
								}
							}
							else
							{
								if(verifyPhotoUpload())
								{
									this.or.Logger.logEvent("COMMAND : UPLOAD PHOTO - " + Request.UserHostAddress, Action);
									if(verifyFile())
									{
										this.or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
										String strFolderName = getPhotoDir();
										processFile(strFolderName);
									}
								}
								else
								{
									if(verifyCopy())
									{
										this.or.Logger.logEvent("COMMAND : COPY FILE - " + Request.UserHostAddress, Action);
										if(verifyFile())
										{
											this.or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
											String strSourceFolder  = getDir("TYPESRC", "CONSSRC");
											String strTargetFolder  = getDir("TYPETGT", "CONSTGT");
											// Passing false makes transferFile copy and leave the
											// source files in place.
											transferFile(strSourceFolder, strTargetFolder, false);
										}
	
									}//if verifycopy()
								}//if verifyphotoupload()

							}//isverifytransfer()

						}//isverifyupload


						
					}//isverifydelete
				}//isverifyvar
			}
			catch(Exception ex)
			{
				// The request and the full exception are logged, and the client gets no reply.
				this.or.Logger.logEvent("ERROR 0001: "+Request.ToString()+"- "+ex.ToString(),Action);
			}
		}

		#region Get Variables

		/// <summary>
		/// Toma la carpeta donde se va a dejar una Imagen o se va a
		/// borrar o va a listar Archivos
		/// </summary>
		private String getDir(String FOLDER, String CONS)
		{
			// Returns the value of the parameter named by the first argument. The second argument
			// is not read.
			String strFolderName = Request.Params.Get(FOLDER);
			return strFolderName;
		}

		private String getPhotoDir()
		{
			String strFolderName = Request.Params.Get("FOLDER");
			// The trailing backslash means a photo path is built with a doubled separator in
			// WriteToFile, which Windows paths accept.
			strFolderName += "\\";
			return strFolderName;
		}
		#endregion

		#region Verify Request String

		private bool verifyFile()
		{
			String strSST = Request.Params.Get("SST");
			this.or.Logger.logEvent("Security String : " + (String.IsNullOrEmpty(strSST) ? "(none)" : "(hidden)"), Action);
			// The application id checked is the request's CONS value. Delete, transfer and copy do
			// not require CONS, so it may be null.
			if(this.or.verifySecurityString(strSST, Request.Params.Get("CONS")))
				return true;

			return false;
		}

		private bool verifyUpload()
		{
			if(Request.Params.Get("UPLOAD") == null)
				return false;

			if(Request.Params.Get("FOLDER") == null)
				return false;

			if(Request.Params.Get("CONS") == null)
				return false;

			return true;
		}

		private bool verifyPhotoUpload()
		{
			if(Request.Params.Get("PHOTO") == null)
				return false;

			if(Request.Params.Get("UPLOAD") == null)
				return false;

			if(Request.Params.Get("FOLDER") == null)
				return false;

			return true;
		}

		private bool verifyTransfer()
		{
			if(Request.Params.Get("TRANSFER") == null)
				return false;

			if(Request.Params.Get("TYPESRC") == null)
				return false;

			if(Request.Params.Get("TYPETGT") == null)
				return false;

			if(Request.Params.Get("CONSSRC") == null)
				return false;

			if(Request.Params.Get("CONSTGT") == null)
				return false;

			// Unlike upload and delete, transfer and copy are rejected early when SST is absent.
			if(Request.Params.Get("SST") == null)
				return false;

			return true;
		}

		private bool verifyCopy()
		{
			if(Request.Params.Get("COPY") == null)
				return false;

			if(Request.Params.Get("TYPESRC") == null)
				return false;

			if(Request.Params.Get("TYPETGT") == null)
				return false;

			if(Request.Params.Get("CONSSRC") == null)
				return false;

			if(Request.Params.Get("CONSTGT") == null)
				return false;

			if(Request.Params.Get("SST") == null)
				return false;

			return true;
		}

		private bool verifyDelete()
		{
			if(Request.Params.Get("DEL") == null)
				return false;

			if(Request.Params.Get("FOLDER") == null)
				return false;

			return true;
		}
		#endregion

		#region Move/Copy Files
		/// <summary>
		/// Moving is the default; the three-argument form with false copies instead.
		/// </summary>
		private void transferFile(String source, String target)
		{
			this.transferFile(source, target, true);
		}

		private void transferFile(String source, String target, Boolean Move)
		{
			try
			{
				System.IO.DirectoryInfo oDirInfo = new DirectoryInfo(Server.MapPath(".") + "\\" + source);
				String strTargetDirectory = Server.MapPath(".") + "\\" + target;
				// Both folders must resolve inside the page folder. For example, TYPETGT="..\x" is
				// refused before anything is created or moved.
				if(!this.or.isInsideFolder(Server.MapPath("."), oDirInfo.FullName) || !this.or.isInsideFolder(Server.MapPath("."), strTargetDirectory))
					throw new ArgumentException("Invalid folder");
				if(!System.IO.Directory.Exists(strTargetDirectory))
				{
					System.IO.Directory.CreateDirectory(strTargetDirectory);
					this.or.Logger.logEvent("DIRECTORY CREATED : " + strTargetDirectory, Action);
				}

				//transferir Archivos!
				FileInfo[] files = oDirInfo.GetFiles();
				for(int i=0; i<files.Length; i++)
				{
					if(Move)
						System.IO.File.Move(files[i].FullName, strTargetDirectory + "\\" + files[i].Name);
					else
						System.IO.File.Copy(files[i].FullName, strTargetDirectory + "\\" + files[i].Name);
				}

				if(Move)
					this.or.Logger.logEvent("FILES MOVED : " + strTargetDirectory, Action);
				else
					this.or.Logger.logEvent("FILES COPIED : " + strTargetDirectory , Action);
				
				Response.Output.Write("True\n");
			}
			catch(Exception oe)
			{
				// A local label shadows the page's Action field, so transfer errors are logged
				// under their own tag.
				String Action = "AFSDM344QX1H8VQIT0W";
				this.or.Logger.logEvent(oe.Message, Action);
			}
		}
		#endregion

		#region Upload files
		/// <summary>
		/// Takes the file from the FileName control when posted, else the first of Request.Files.
		/// Empty files are ignored without a reply.
		/// </summary>
		private void processFile(String folder)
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
						// The whole upload is read with a single Read of ContentLength bytes.
						myFile.InputStream.Read(myData,0,nFileLen);
						string strFileName = System.IO.Path.GetFileName(myFile.FileName);

						WriteToFile(Server.MapPath("."), folder, strFileName, ref myData);
					
						// The probe name UPLOADFILE.AFSTEST, in any case, is deleted right after
						// it is written, so a client can test write access.
						if(FileName.PostedFile.FileName.ToUpper().Equals("UPLOADFILE.AFSTEST"))
							File.Delete(Server.MapPath(".") + "\\" + folder + "\\" + strFileName);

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

							WriteToFile(Server.MapPath("."), folder, strFileName, ref myData);
							if(Request.Files[0].FileName.ToUpper().Equals("UPLOADFILE.AFSTEST"))
								File.Delete(Server.MapPath(".") + "\\" + folder + "\\" + strFileName);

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

		private void WriteToFile(string Path, string folder, string strFileName, ref Byte[] Buffer)
		{	
			// Create a file
			if(or.isAValidExtension(strFileName))
			{
				// For example, FOLDER=logs and "a.txt" give <page folder>\logs\a.txt.
				String strNewPath = Path + "\\" + folder + "\\" + strFileName;
				String strDirectory = Path + "\\" + folder;
				// Thrown here and caught in processFile, so a bad FOLDER only leaves a log entry.
				if(!this.or.isInsideFolder(Path, strNewPath))
					throw new ArgumentException("Invalid FOLDER");

				// The target folder is created on demand, so the first upload to a new FOLDER
				// succeeds.
				if(!System.IO.Directory.Exists(strDirectory))
					System.IO.Directory.CreateDirectory(strDirectory);

				// FileMode.Create overwrites any file already at that path.
				using(FileStream newFile = new FileStream(strNewPath, FileMode.Create))
				{
					// Write data to the file
					newFile.Write(Buffer,0,Buffer.Length);
					
					// Close file
					newFile.Close();
				}
				this.or.Logger.logEvent("FILE UPLOADED : " + folder + strFileName + " - " + Request.UserHostAddress, Action);
			}
			else
				this.or.Logger.logEvent("FILE EXTENSION DENIED : " + strFileName + " - " + Request.UserHostAddress, Action);
		}
		#endregion

		#region List Files

		private bool verifyVars()
		{
			if(Request.Params.Get("LIST") == null)
				return false;

			if(Request.Params.Get("FOLDER") == null)
				return false;

			if(Request.Params.Get("EXT") == null)
				return false;

			return true;
		}

		private void listFiles()
		{
			// FOLDER is relative to the page folder and must stay inside it. EXT is passed to
			// GetFiles as a search pattern, such as "*.log".
			String strFile = Server.MapPath(".") + "\\" + Request.Params.Get("FOLDER");
			if(!this.or.isInsideFolder(Server.MapPath("."), strFile))
				throw new ArgumentException("Invalid FOLDER");
			Response.Output.Write(this.or.listFiles(strFile, Request.Params.Get("EXT")));
			this.or.Logger.logEvent("FILES LISTED", Action);
		}
		#endregion

		#region delete files
		private void deleteFile(String folder, String path)
		{
			String strFileToDelete = Request.Params.Get("FILE");

			this.or.Logger.logEvent("Deleting File : " + path + "\\" + folder + strFileToDelete, Action);
			try
			{
				// The file path is page folder, FOLDER and FILE joined with separators. Anything
				// resolving outside the page folder is refused and logged with no reply.
				if(!this.or.isInsideFolder(path, path + "\\" + folder + "\\" + strFileToDelete))
				{
					this.or.Logger.logEvent("FILE DELETE DENIED : " + folder + strFileToDelete + " - " + Request.UserHostAddress, Action);
					return;
				}
				// File.Delete does not throw on a missing file, so "True" is sent even if nothing
				// was removed.
				File.Delete(path + "\\" + folder + "\\" + strFileToDelete);
				this.or.Logger.logEvent("FILE DELETED : " + folder + strFileToDelete + " - " + Request.UserHostAddress, Action);
				Response.Output.Write("True\n");
			}
			catch(Exception ex)
			{
				this.or.Logger.logEvent(ex.Message, Action);
			}
		}
		#endregion

		#region Importado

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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#endregion
	}
}
