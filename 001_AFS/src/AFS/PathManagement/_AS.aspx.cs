/*
 * Upload page for patch files, grouped into ID subfolders of the page's folder. Page_Load lists an
 * ID folder, accepts an upload authorised by SST, or joins split parts with the external splitter,
 * acting on the first matching case. Unlike the MYSOFTWARE page, the target folder comes from the
 * ID parameter rather than the file name. Uploads require a verified security string, and the
 * reply is True with no hash comparison.
 */
namespace AFS.PathManagement {
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using global::AFS.AFS;
	using System.IO;
	using System.Reflection;
	using System.Diagnostics;
	/// <summary>
	/// Summary description for PatchManagementPage.
	/// </summary>
	public class PatchManagementPage : System.Web.UI.Page
	{
		private ORCHESTER or=new ORCHESTER();
		/// <summary>
		/// Passed to verifySecurityString as this page's application identifier.
		/// </summary>
		private const string ApplicationId="14";
		private string Action = "PATCH MANAGEMENT";

		private void Page_Load(object sender, System.EventArgs e)
		{
			if(verifyVars())
			{
				or.Logger.logEvent("COMMAND : LIST FILES - " + Request.UserHostAddress,this.Action);
				listFiles();
			}
			else if(verifyUpload())
			{
				or.Logger.logEvent("COMMAND : UPLOAD FILE - " + Request.UserHostAddress,this.Action);
				if(verifyFile())
				{
					or.Logger.logEvent("SECURITY PASSED - " + Request.UserHostAddress,this.Action);
                    processFile();
				}
				else
				{
					or.Logger.logEvent("INVALID UPLOAD FILE FROM " + Request.UserHostAddress + " AT " + System.DateTime.Now.ToString(),this.Action);
				}
			}
			else if(verifyJoin())
			{
				string file_partN=Request.Params.Get("TPL");
				// The join folder is the ID value as given, and the output name is TPL without its
				// last extension. For example, TPL setup.zip.001 with ID 7 joins into 7\setup.zip.
				string folder=Request.Params.Get("ID");
				or.Logger.logEvent("COMMAND : JOIN - " + Request.UserHostAddress,this.Action);
				string file_part1=Server.MapPath(".")+Path.DirectorySeparatorChar+folder+Path.DirectorySeparatorChar+file_partN;
				or.Logger.logEvent("TPL FILE : " + file_part1,this.Action);
                string file_complete = Server.MapPath(".") + Path.DirectorySeparatorChar + folder + Path.DirectorySeparatorChar + file_partN.Substring(0, file_partN.LastIndexOf("."));
				or.Logger.logEvent("JOIN : " + file_complete,this.Action);
				// Both paths must resolve inside the page folder, which bounds where ID and TPL
				// can point.
				if(!or.isInsideFolder(Server.MapPath("."), file_part1) || !or.isInsideFolder(Server.MapPath("."), file_complete))
				{
					or.Logger.logEvent("JOIN DENIED : " + file_complete,this.Action);
					return;
				}
				String codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
				String splitter = Path.GetDirectoryName(codeBase);
				splitter=splitter.Substring(0,splitter.Length-4)+"\\RenlazaSplitterNET.exe";
				or.Logger.logEvent("PROCESS : "+ splitter +" ARGUMENTS : \"" + file_part1 +"\" \""+ file_complete +"\"",this.Action);
				or.Logger.logEvent(splitter.Substring(5).TrimStart('\\') + " "+ file_part1 + "," + file_complete	,this.Action);
                // Same executable location as the MYSOFTWARE page, but only the part and output
                // paths are passed, with no request URL.
                Process.Start(splitter.Substring(5).TrimStart('\\'), file_part1 + "," + file_complete);
				or.Logger.logEvent("SPLIT FILE : " + file_complete,this.Action);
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private bool verifyVars()
		{
			if(Request.Params.Get("LIST") == null)
			{
				return false;
			}
			if(Request.Params.Get("ID") == null)
			{
				return false;
			}
			return true;
		}

		private void listFiles()
		{
			string dirFolder=Request.Params.Get("ID");
			// If the containment check fails, nothing is written to the response.
			if(!or.isInsideFolder(Server.MapPath("."), Server.MapPath(".")+"\\"+dirFolder)) return;
			Response.Output.Write(or.listFiles(Server.MapPath(".")+"\\"+dirFolder,"*"));
		}

		private bool verifyUpload()
		{
			// An upload needs both SST and ID; there is no X alternative on this page.
			if(Request.Params.Get("SST")==null)	return false;
			if(Request.Params.Get("ID")==null)	return false;
			return true;
		}

		private bool verifyJoin()
		{
			if(Request.Params.Get("JOIN")== null) return false;
			if(Request.Params.Get("TPL")== null) return false;
			if(Request.Params.Get("ID")== null) return false;
			// Double quotes are refused in both TPL and ID, because both end up in the process
			// argument string.
			if(Request.Params.Get("TPL").IndexOf('"') != -1 || Request.Params.Get("ID").IndexOf('"') != -1) return false;
			return true;
		}

		private bool verifyFile()
		{
			string sstString=Request.Params.Get("SST");
			or.Logger.logEvent("Security String received",this.Action);
			// SST cannot be null here, because verifyUpload already required it.
			if(or.verifySecurityString(sstString,PatchManagementPage.ApplicationId)==false) return false;
			return true;
		}

		private void processFile()
		{
			if(FileName.PostedFile != null)
			{ 
				try
				{
					or.Logger.logEvent(FileName.PostedFile.FileName,this.Action);
					//Get the HttpFileCollection
					HttpPostedFile myFile = FileName.PostedFile;
						
					//Get the size in bytes of the file
					int nFileLen = myFile.ContentLength;

					//Make sure the file has a valid length
					if (nFileLen > 0) 
					{
						string dirFolder=Request.Params.Get("ID");
						// ID is appended to the mapped page folder and checked for containment
						// before any directory is created; a failing check throws, and the catch
						// below logs it.
						dirFolder=Server.MapPath(".")+"\\"+dirFolder;
						if(!or.isInsideFolder(Server.MapPath("."), dirFolder))
							throw new ArgumentException("Invalid ID");
						if(!Directory.Exists(dirFolder))
						{
							Directory.CreateDirectory(dirFolder);
							or.Logger.logEvent("CREATING DIR : " + dirFolder,this.Action);
						}
						//Create a byte array to hold the contents of the file
						byte[] myData = new byte[nFileLen];

						//Read the contents of the file into the byte array
						myFile.InputStream.Read(myData, 0, nFileLen);

						//Retract the filename from the HttpPostedFile
						string strFileName = Path.GetFileName(myFile.FileName); 

						strFileName= dirFolder+"\\"+strFileName;
						or.Logger.logEvent("FILE PATH : " + strFileName,this.Action);

						WriteToFile(strFileName,ref myData);

						// The extension test runs on the full path, so an .AFSTEST upload is
						// written and then removed at once. A path with no dot makes Substring
						// throw, which the catch below logs.
						if(strFileName.Substring(strFileName.LastIndexOf(".")).ToUpper().Equals(".AFSTEST"))
						{
							File.Delete(strFileName);
						}

						// True is written once the write step returns without an exception.
						Response.Output.Write("True\n");		
					}
				}
				catch(Exception exc)
				{
					or.Logger.logEvent(exc.Message,this.Action);
				}
			}
		}

		private void WriteToFile(string strPath, ref byte[] Buffer)
		{
			// Open file for reading
			if(or.isAValidExtension(strPath))
			{
				FileStream newFile = new FileStream(strPath, FileMode.Create);

				// Write data to the file
				newFile.Write(Buffer,0,Buffer.Length);

				// Close file
				newFile.Close();
				or.Logger.logEvent("FILE UPLOADED : " + strPath + " - " + Request.UserHostAddress,this.Action);
			} 
			else
			{
				or.Logger.logEvent("FILE EXTENSION DENIED : " + strPath + " - " + Request.UserHostAddress,this.Action);
			}
		}
		#region UploadFile1 declaration
		/// <summary>
		/// Bound to the page's file input control; processFile does nothing when its PostedFile is
		/// null.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlInputFile FileName;
		protected System.Web.UI.WebControls.Button btnPostFile;
		#endregion
	}
}
