/*
 * Serves one page whose action is chosen from request parameters: list files, receive an upload,
 * join split parts through an external splitter process, or delete a subfolder. Page_Load tries
 * these checks in a fixed order and acts on the first match, so any request carrying LIST is
 * treated as a listing. An upload goes through verifyUpload, verifyFile and processFile in that
 * order. processFile places part files in a folder derived from their name and answers True when
 * the MD5 of the saved file matches HASH.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using AFS.AFS;
using AFS.classes;
using RenlazaClassLibrary.Utils;


namespace AFS.MySoftare
{
	/// <summary>
	/// Summary description for MySoftwareFilePage.
	/// </summary>
	public class MySoftwareFilePage : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlInputFile FileName;
		private ORCHESTER or=new ORCHESTER();
		private string Action = "MYSOFTWARE";

		private void Page_Load(object sender, System.EventArgs e)
		{
			string url = or.getTotalUrl(Request);


			if(verifyVars())
			{
				or.Logger.logEvent("COMMAND : LIST FILES - " + Request.UserHostAddress,this.Action);
				listFiles();
				return;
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
				return;
			}
			else if(verifyJoin())
			{
				string file_partN=Request.Params.Get("TPL");
				// Drops the last dot and the character before it, then cuts at the next dot back.
				// For TPL setup.zip.001 this gives setup.zi, then setup, and file_complete becomes
				// setup\setup.zip. A TPL with fewer than two dots makes Substring throw.
				string folder=file_partN.Substring(0,file_partN.LastIndexOf(".")-1);
				folder=folder.Substring(0,folder.LastIndexOf("."));
				or.Logger.logEvent("COMMAND : JOIN - " + Request.UserHostAddress,this.Action);
				string file_part1=Server.MapPath(".")+Path.DirectorySeparatorChar+folder+Path.DirectorySeparatorChar+file_partN;
				or.Logger.logEvent("TPL FILE : " + file_part1,this.Action);
				string file_complete=Server.MapPath(".")+Path.DirectorySeparatorChar+folder+Path.DirectorySeparatorChar+file_partN.Substring(0,file_partN.LastIndexOf("."));
				or.Logger.logEvent("JOIN : " + file_complete,this.Action);
				// Both the part path and the joined output path must resolve inside the page's
				// folder; otherwise the join stops after logging.
				if(!or.isInsideFolder(Server.MapPath("."), file_part1) || !or.isInsideFolder(Server.MapPath("."), file_complete))
				{
					or.Logger.logEvent("JOIN DENIED : " + file_complete,this.Action);
					return;
				}
				String codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
				String splitter = Path.GetDirectoryName(codeBase);
				// For a directory ending in \bin, dropping four characters removes that segment
				// with its separator and points to the splitter executable one level up.
				// Substring(5) below then strips the file: prefix.
				splitter=splitter.Substring(0,splitter.Length-4)+"\\RenlazaSplitterNET.exe";
				or.Logger.logEvent("PROCESS : "+ splitter +" ARGUMENTS : \"" + file_part1 +"\" \""+ file_complete +"\"",this.Action);
				or.Logger.logEvent(splitter.Substring(5).TrimStart('\\') + " "+ file_part1 + "," + file_complete	,this.Action);
				// Arguments form one comma-joined string: part path, output path and request URL.
				// Start returns without waiting, so the response says nothing about the join's
				// outcome.
				Process.Start(splitter.Substring(5).TrimStart('\\'),file_part1+","+file_complete+","+url);
				or.Logger.logEvent("SPLIT FILE : " + file_complete,this.Action);
			} else if (verifyDelFolder()) 
			{
				this.DeleteFolder();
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
			return true;
		}

		private void listFiles()
		{
			if(Request.Params.Get("EXT") != null)
				Response.Output.Write(or.listExtFiles(Server.MapPath("."),Request.Params.Get("EXT")));
			else 
				Response.Output.Write(or.listFilesMySoftware(Server.MapPath(".")));

			or.Logger.logEvent("FILES LISTED", this.Action);
		}

		private bool verifyUpload()
		{
			// An upload needs HASH plus either SST or X.
			if(Request.Params.Get("SST")==null && Request.Params.Get("X")==null)	return false;
			if(Request.Params.Get("HASH")==null)	return false;
			return true;
		}

		private bool verifyJoin()
		{
			if(Request.Params.Get("JOIN")== null) return false;
			if(Request.Params.Get("TPL")== null) return false;
			// A double quote in TPL is refused, because TPL becomes part of the argument string
			// given to the splitter process.
			if(Request.Params.Get("TPL").IndexOf('"') != -1) return false;
			return true;
		}

		private bool verifyFile()
		{
			string appSecurityID="8";
			string sstString=Request.Params.Get("SST");
			string xVal = Request.Params.Get("X");
			// SST takes precedence: if it is present and fails verification, the method returns
			// false even when X is also sent. X alone passes here, and its value is compared with
			// the length-based code later in processFile.
			if(sstString!=null)
			{
				or.Logger.logEvent("Security String received",this.Action);
				if(or.verifySecurityString(sstString,appSecurityID)) return true;
			}
			else if (xVal != null) 
			{
				return true;
			}
			return false;
		}

		private bool verifyDelFolder() 
		{
			string file = this.Request["FILE"];
			string dir = this.Request["DIR"];
			string hash = this.Request["HASH"];

			if (file == null) return false;
			if (dir == null) return false;
			if (hash == null) return false;
			
			// Only FILE is hashed and compared with HASH, ignoring case; DIR only has to be
			// present, and its containment is checked in DeleteFolder.
			string encryptedFile = AFS_Controller.GetController().GetMD5String(file);
			if (!encryptedFile.ToUpper().Equals(hash.ToUpper())) 
			{
				or.Logger.logEvent(string.Format("El hash del archivo {0} ({1}) no coincide con el generado ({2}) ", file, hash, encryptedFile), Action);
				return false;
			}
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
						string x=AFS_Controller.GetController().GetXCode(nFileLen);
						or.Logger.logEvent("Calculated X : " + x,"00000");
						string xval=Request.Params.Get("X");
						if(xval==null) xval="-1";
						// When SST is present, the X comparison is skipped; a missing X becomes -1
						// so that Equals has a value to compare.
						if(xval.Equals(x) || Request.Params.Get("SST")!=null)
						{							

							//Create a byte array to hold the contents of the file
							byte[] myData = new byte[nFileLen];

							//Read the contents of the file into the byte array
							myFile.InputStream.Read(myData, 0, nFileLen);

							//Retract the filename from the HttpPostedFile
							string strFileName = Path.GetFileName(myFile.FileName); 

							// .EXE files, and any name that is neither .AFSTEST nor a part file,
							// are mapped from the bare file name relative to this page. Only part
							// files get a subfolder.
							if(!Path.GetExtension(strFileName).ToUpper().Equals(".EXE"))
							{
								if(Path.GetExtension(strFileName).ToUpper().Equals(".AFSTEST"))
								{
									strFileName=Server.MapPath(strFileName);
								}
                                else if (or.IsPartFile(strFileName))
                                {
									// Uses the same name-to-folder rule as the join branch, so
									// parts and the joined file land in the same folder. When no
									// second dot remains, the first cut is kept instead of
									// throwing.
									string dirName=strFileName.Substring(0,strFileName.LastIndexOf(".")-1);
									int numDecs = dirName.LastIndexOf(".");
									if(numDecs != -1) {
										dirName = dirName.Substring(0, numDecs);
									}
									dirName=Server.MapPath(".")+"\\"+dirName;
									if(!Directory.Exists(dirName))
									{
										Directory.CreateDirectory(dirName);
                                        or.Logger.logEvent("CREATING DIR : " + dirName,this.Action);
									}
									strFileName=dirName+"\\"+strFileName;
								}
								else
								{
									strFileName=Server.MapPath(strFileName);
								}
							}
							else
							{
								strFileName=Server.MapPath(strFileName);
							}
							or.Logger.logEvent("FILE PATH : " + strFileName,this.Action);

							WriteToFile(strFileName,ref myData);

							// The hash is read from the file on disk, so it must be taken before
							// an .AFSTEST file is deleted.
							string hash=AFS_Controller.GetController().GetMD5FileString(strFileName);
							if(Path.GetExtension(strFileName).ToUpper().Equals(".AFSTEST"))
							{
								File.Delete(strFileName);
							}

							// Replies True when HASH matches the saved file's MD5 (ignoring case),
							// or for any .EXE whatever its hash; otherwise it writes a mismatch
							// message.
							if(Request.Params.Get("HASH").Equals(hash, StringComparison.OrdinalIgnoreCase) || Path.GetExtension(strFileName).ToUpper().Equals(".EXE") )
							    Response.Output.Write("True\n");		
                            else
                            {
                                or.Logger.logEvent(String.Format("El tamaño del archivo {0} no coincide: Hash[Local File]: {1}; Hash[AFS]: {2}", strFileName, Request.Params.Get("HASH"), hash), this.Action);



                                Response.Output.WriteLine("El tamaño de los archivos no coincide!!!!");
                            }
						}
						else
						{
							// Reached when X was sent without SST and does not equal the code
							// derived from the posted length.
							Response.Output.Write("No subio!!! Tamanio : "+nFileLen +" , X : " +x);
							or.Logger.logEvent("No subio!!! Tamanio : "+nFileLen +" , X : " +x,"00000");
						}
					}
				}
				catch(Exception exc)
				{
					// Any failure while reading, writing or hashing is only logged, and the
					// response then carries no True line.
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

		private void DeleteFolder() 
		{
			string dirFolder = Request["DIR"];	

			string dir = Server.MapPath(dirFolder);
			try 
			{
				// baseDir ends with a separator, so a sibling such as C:\site2 does not count as
				// inside C:\site. fullDir has its trailing separator removed, so a DIR that
				// resolves to the page folder itself (C:\site against C:\site\) is denied too.
				string baseDir = Path.GetFullPath(Server.MapPath(".")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
				string fullDir = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar);
				if (!fullDir.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
				{
					or.Logger.logEvent(string.Format("DELETE FOLDER {0}. DENIED", dir), this.Action);
					return;
				}
				// The recursive delete swallows its own errors, so the OK line is logged even when
				// nothing was removed.
				FileManager.deleteDirectory(fullDir);
				or.Logger.logEvent(string.Format("DELETE FOLDER {0}...OK", dir), this.Action);
			} 
			catch (Exception e) 
			{
				or.Logger.logEvent(string.Format("DELETE FOLDER {0}. ERROR {1}", dir, e.Message), this.Action);
			}
		}
	
	}
}
