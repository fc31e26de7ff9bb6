/*
 * Serves a service desk file endpoint that picks one verb per request from which request
 * parameters are present: list, delete, upload, transfer (move), photo upload or copy. Page_Load
 * tests the verbs in a fixed order and runs only the first one whose required parameters exist.
 * Every verb except list must also pass verifyFile on the SST parameter. Numeric type parameters
 * pick a subfolder under the page's mapped directory, and a case name appended to it is checked
 * with or.isInsideFolder before use. Successful operations write "True" and a newline, while
 * failures are logged and the response body stays empty.
 */
namespace AFS.ServiceDesk
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using System.Web.Configuration;
	using global::AFS.AFS;

	using System.IO;

	public class FileManagerPage : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlInputFile FileName;

		private ORCHESTER or = new ORCHESTER();//Arquestrador - Comunica as camadas de servico com as camadas de logica//Conecta-se com o gerenciador de arquivo do Window

		//SERVICE DESK
		private string Action = "SERVICE DESK" ;

		/// <summary>
		/// The order of the checks decides ties. A request with both LIST/TYPE/CASE and DEL
		/// parameters is only listed. A request with both PHOTO and COPY is handled as a photo
		/// upload, because verifyPhotoUpload runs first and needs nothing but PHOTO.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			try
			{
				//VERBO LIST
				if(verifyVars())
				{
					or.Logger.logEvent("COMMAND : LIST FILES - " + Request.UserHostAddress, Action);
					listFiles();
				}
				//VERBO DEL
				else if(verifyDelete())
				{
					or.Logger.logEvent("COMMAND : DELETE FILE - " + Request.UserHostAddress, Action);
					// If the security string fails, nothing more is logged or written, so the
					// caller gets an empty response.
					if(verifyFile())
					{
						or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
						// getDir returns a path relative to the page directory, such as
						// "Incidents\\42\\". deleteFile adds the mapped root itself.
						string folder = getDir("FOLDER","CONS");
						deleteFile(folder, Server.MapPath("."));
					}
				}
				//VERBO UPLOAD
				else if(verifyUpload())
				{
					or.Logger.logEvent("COMMAND : UPLOAD FILE - " + Request.UserHostAddress, Action);
					if(verifyFile())
					{
						or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
						string folder = getDir("FOLDER","CONS");
						processFile(folder);
					}
				}

				//VERBO TRANSFER
				else if(verifyTransfer())
				{
					or.Logger.logEvent("COMMAND : TRANSFER FILE - " + Request.UserHostAddress, Action);
					if(verifyFile())
					{
						or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
						// Source and target each take their own type and case parameters, and
						// getDir validates each one separately.
						string source = getDir("TYPESRC","CONSSRC");
						string target = getDir("TYPETGT","CONSTGT");

						transferFile(source, target);
					}
				}

				//VERBO PHOTO
				else if(verifyPhotoUpload())
				{
					or.Logger.logEvent("COMMAND : UPLOAD PHOTO - " + Request.UserHostAddress, Action);
					if(verifyFile())
					{
						or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
						// Photos skip getDir, so no type or case parameter is read and every photo
						// lands in the same folder.
						string folder = getPhotoDir();
						processFile(folder);
					}
				}

				//VERBO COPY
				else if(verifyCopy())
				{
					or.Logger.logEvent("COMMAND : COPY FILE - " + Request.UserHostAddress, Action);
					if(verifyFile())
					{
						or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress, Action);
						string source = getDir("TYPESRC","CONSSRC");
						string target = getDir("TYPETGT","CONSTGT");
						// Passing false makes transferFile copy instead of move. The two-argument
						// overload moves.
						transferFile(source, target, false);
					}
				}
			}
			catch(Exception ex)
			{
				// This also catches the FormatException from int.Parse on a non-numeric type and
				// the ArgumentException that getDir and listFiles throw for a case outside its
				// folder.
				or.Logger.logEvent("ERROR 0001: " + Request.ToString() + "- " + ex.ToString(), Action);
			}
		}

		/// <summary>
		/// FOLDER and CONS are parameter names, not values. For example, getDir("FOLDER","CONS")
		/// with FOLDER=1 and CONS=" 42 " gives "Incidents\\42\\". Type values 8, 9 and anything
		/// above 12 leave folder empty, so the case is resolved directly under the page directory.
		/// </summary>
		private string getDir(string FOLDER, string CONS)
		{
			string folder = "";
			int type = int.Parse(Request.Params.Get(FOLDER));
			switch(type)
			{
				case 0:
					folder = "ServiceCalls";
					break;
				case 1:
					folder = "Incidents";
					break;
				case 2:
					folder = "Problems";
					break;
				case 3:
					folder = "Changes";
					break;
				case 4:
					folder = "Solutions";
					break;
				case 5:
					folder = "Tasks";
					break;
				case 6:
					folder = "Services";
					break;
				case 7:
					folder = "SLAs";
					break;
				case 10:
					folder = "Cases";
					break;
				case 11:
					folder = "News";
					break;
				case 12:
					folder = "Mail";
					break;
			}
			string CASE = Request.Params.Get(CONS).Trim();
			string typeDir = Server.MapPath(".") + "\\" + folder;
			// Validation runs before the path is returned, so callers only ever receive a case
			// folder that the check accepted.
			if(!or.isInsideFolder(typeDir, typeDir + "\\" + CASE))
			{
				throw new ArgumentException("Invalid " + CONS);
			}
			// The trailing backslash lets callers append a file name with no separator.
			folder = folder + "\\" + CASE + "\\";
			return folder;
		}

		/// <summary>
		/// Returns the fixed relative folder "Photos\\", with the trailing separator that
		/// processFile and WriteToFile depend on when they append the file name.
		/// </summary>
		private string getPhotoDir()
		{
			string folder = "Photos";
			folder += "\\";
			return folder;
		}

		private bool verifyFile()
		{
			string code = Request.Params.Get("SST");
			or.Logger.logEvent("Security String received", Action);
			// The SST value goes with the constant "13". For upload, delete and photo, SST's
			// presence was never checked, so code may be null here.
			if(!or.verifySecurityString(code, "13"))
			{
				return false;
			}
			return true;
		}

		private bool verifyUpload()
		{
			if(Request.Params.Get("UPLOAD") == null)
			{
				return false;
			}
			if(Request.Params.Get("FOLDER") == null)
			{
				return false;
			}
			if(Request.Params.Get("CONS") == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only the PHOTO flag is needed, because getPhotoDir reads no further parameters.
		/// </summary>
		private bool verifyPhotoUpload()
		{
			if(Request.Params.Get("PHOTO") == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unlike the upload and delete checks, this one also requires SST to be present.
		/// </summary>
		private bool verifyTransfer()
		{
			if(Request.Params.Get("TRANSFER") == null)
			{
				return false;
			}
			if(Request.Params.Get("TYPESRC") == null)
			{
				return false;
			}
			if(Request.Params.Get("TYPETGT") == null)
			{
				return false;
			}
			if(Request.Params.Get("CONSSRC") == null)
			{
				return false;
			}
			if(Request.Params.Get("CONSTGT") == null)
			{
				return false;
			}
			if(Request.Params.Get("SST") == null)
			{
				return false;
			}
			return true;
		}

		private bool verifyCopy()
		{
			if(Request.Params.Get("COPY") == null)
			{
				return false;
			}
			if(Request.Params.Get("TYPESRC") == null)
			{
				return false;
			}
			if(Request.Params.Get("TYPETGT") == null)
			{
				return false;
			}
			if(Request.Params.Get("CONSSRC") == null)
			{
				return false;
			}
			if(Request.Params.Get("CONSTGT") == null)
			{
				return false;
			}
			if(Request.Params.Get("SST") == null)
			{
				return false;
			}
			return true;
		}

		private bool verifyDelete()
		{
			if(Request.Params.Get("DEL") == null)
			{
				return false;
			}
			if(Request.Params.Get("FOLDER") == null)
			{
				return false;
			}
			if(Request.Params.Get("CONS") == null)
			{
				return false;
			}
			return true;
		}

		private void transferFile(string source, string target)
		{
			transferFile(source, target, true);
		}

		//IIS does not permit the access to the up level directories.
		//That is why the httpcontext.current should use the current directory os even the virtualpath of
		//the util folder or resources
		private void transferFile(string source, string target, bool Move)
		{
			// Only files directly in the source folder are handled, not its subfolders. A missing
			// source makes GetFiles throw after the target folder may already have been created. A
			// file that already exists in the target makes Move or Copy throw and stops the loop,
			// leaving earlier files already moved or copied and writing no "True".
			try
			{
				DirectoryInfo dirSource = new DirectoryInfo(Server.MapPath(".") + "\\" + source);
				string mappedTarget = Server.MapPath(".") + "\\" + target;
				if(!Directory.Exists(mappedTarget))
				{
					Directory.CreateDirectory(mappedTarget);
					or.Logger.logEvent("DIRECTORY CREATED : " + mappedTarget, Action);
				}
				FileInfo[] filesInfo = dirSource.GetFiles();
				for(int i = 0 ; i < filesInfo.Length ; i++)
				{
					if(Move)//Move Files
						System.IO.File.Move(filesInfo[i].FullName, mappedTarget + "\\" + filesInfo[i].Name);
					else//Copy Files
						System.IO.File.Copy(filesInfo[i].FullName, mappedTarget + "\\" + filesInfo[i].Name);
				}
				if(Move)
					or.Logger.logEvent("FILES MOVED : " + mappedTarget, Action);
				else
					or.Logger.logEvent("FILES COPIED : " + mappedTarget, Action);
				Response.Output.Write("True"+"\n");
			}
			catch(Exception ex)
			{
				// Errors here are logged under this category string instead of Action.
				string action = "AFSDM344QX1H8VQIT0W";
				or.Logger.logEvent(ex.Message, action);
			}
		}

		//Parse the file name and remove the path info and put it in the current folder
		private void processFile(string folder)
		{
			// The declared file input control is tried first. Otherwise only the first entry of
			// Request.Files is used, and any further files are ignored.
			if(FileName.PostedFile != null)
			{
				try
				{
					//Fetch the File Contents
					or.Logger.logEvent(FileName.PostedFile.FileName, Action);
					HttpPostedFile postedFile = FileName.PostedFile;
					int len = postedFile.ContentLength;
					// An empty file produces no write and no "True".
					if(len > 0)
					{
						byte[] contentBytes = new byte[len];
						postedFile.InputStream.Read(contentBytes, 0, len);

						// This strips any client path, so "C:\\docs\\a.txt" becomes "a.txt" before
						// it is placed in folder.
						string strippedFileName = Path.GetFileName(postedFile.FileName);
						WriteToFile(Server.MapPath("."), folder, strippedFileName, ref contentBytes);
						// A test upload with this exact name, matched case-insensitively, is
						// written and then deleted at once, and still reports "True". "True" is
						// also written when WriteToFile refused the extension, because WriteToFile
						// returns no result.
						if(FileName.PostedFile.FileName.ToUpper().Equals("UPLOADFILE.AFSTEST"))
						{
							System.IO.File.Delete(Server.MapPath(".") + "\\" + folder + strippedFileName);
						}
						Response.Output.Write("True"+"\n");
					}
				}
				catch(Exception ex)
				{
					or.Logger.logEvent(ex.Message, Action);
				}
			}
			else if(Request.Files.Count > 0)
			{
				try
				{
					//Fetch the File Contents
					or.Logger.logEvent(Request.Files[0].FileName, Action);
					HttpPostedFile postedFile = Request.Files[0];
					int len = postedFile.ContentLength;
					if(len > 0)
					{
						byte[] contentBytes = new byte[len];
						postedFile.InputStream.Read(contentBytes, 0, len);

						string strippedFileName = Path.GetFileName(postedFile.FileName);
						WriteToFile(Server.MapPath("."), folder, strippedFileName, ref contentBytes);
						if(postedFile.FileName.ToUpper().Equals("UPLOADFILE.AFSTEST"))
						{
							System.IO.File.Delete(Server.MapPath(".") + "\\" + folder + strippedFileName);
						}
						Response.Output.Write("True"+"\n");
					}
				}
				catch(Exception ex)
				{
					or.Logger.logEvent(ex.Message, Action);
				}
			}
		}

		//Writes the contents to the file on disk in the current folder
		private void WriteToFile(string Path, string folder, string strFileName, ref byte[] Buffer)
		{
			// The parameter named Path hides System.IO.Path inside this method. Files whose
			// extension or.isAValidExtension rejects are logged and not written.
			if(or.isAValidExtension(strFileName))
			{
				// folder already ends with a backslash, so the name is appended directly.
				// FileMode.Create overwrites any existing file with the same name.
				string fileName = Path + "\\" + folder + strFileName;
				string dirName = Path + "\\" + folder;
				if(!Directory.Exists(dirName))
				{
					Directory.CreateDirectory(dirName);
				}
				//Create a File
				FileStream newFile = new FileStream(fileName, FileMode.Create);
				//Write data to the file
				newFile.Write(Buffer, 0, Buffer.Length);
				//Close file
				newFile.Close();
				or.Logger.logEvent("FILE UPLOADED : " + folder + strFileName + " - " + Request.UserHostAddress, Action);
			}
			else
			{
				or.Logger.logEvent("FILE EXTENSION DENIED : " + strFileName + " - " + Request.UserHostAddress, Action);
			}
		}

		/// <summary>
		/// These are the list verb's parameters. LIST only has to be present, and its value is
		/// never read.
		/// </summary>
		private bool verifyVars()
		{
			if(Request.Params.Get("LIST") == null)
			{
				return false;
			}
			if(Request.Params.Get("TYPE") == null)
			{
				return false;
			}
			if(Request.Params.Get("CASE") == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Uses the same type-to-folder mapping as getDir, but reads TYPE and CASE directly and
		/// does not trim CASE.
		/// </summary>
		private void listFiles()
		{
			string folder = "";
			int type = int.Parse(Request.Params.Get("TYPE"));
			switch(type)
			{
				case 0:
					folder = "ServiceCalls";
					break;
				case 1:
					folder = "Incidents";
					break;
				case 2:
					folder = "Problems";
					break;
				case 3:
					folder = "Changes";
					break;
				case 4:
					folder = "Solutions";
					break;
				case 5:
					folder = "Tasks";
					break;
				case 6:
					folder = "Services";
					break;
				case 7:
					folder = "SLAs";
					break;
				case 10:
					folder = "Cases";
					break;
				case 11:
					folder = "News";
					break;
				case 12:
					folder = "Mail";
					break;
			}
			string typeDir = Server.MapPath(".") + "\\" + folder;
			string caseDir = typeDir + "\\" + Request.Params.Get("CASE");
			if(!or.isInsideFolder(typeDir, caseDir))
			{
				throw new ArgumentException("Invalid CASE");
			}
			// The result of or.listFiles is written as is, with no trailing "True".
			Response.Output.Write(or.listFiles(caseDir, "*"));
			or.Logger.logEvent("FILES LISTED", Action);
		}

		private void deleteFile(string folder, string path)
		{
			// verifyDelete does not require FILE, so delFile may be null here.
			string delFile = Request.Params.Get("FILE");

			or.Logger.logEvent("Deleting File : " + path + "\\" + folder + delFile, Action);
			try
			{
				// A denied path is logged and the method returns with an empty response.
				if(!or.isInsideFolder(path + "\\" + folder, path + "\\" + folder + delFile))
				{
					or.Logger.logEvent("FILE DELETE DENIED : " + folder + delFile + " - " + Request.UserHostAddress, Action);
					return;
				}
				System.IO.File.Delete(path + "\\" + folder + delFile);
				or.Logger.logEvent("FILE DELETED : " + folder + delFile + " - " + Request.UserHostAddress, Action);
				Response.Output.Write("True"+"\n");
			}
			catch(Exception ex)
			{
				or.Logger.logEvent(ex.Message, Action);
			}
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Load to the Load event. Without it, no verb would ever
		/// run.
		/// </summary>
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
	}
}
