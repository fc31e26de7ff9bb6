/*
 * Serves one page that routes each request, by its parameters and in a fixed order, to a single
 * action: list files, store a multipart upload under ASDLogs, store an individually uploaded file,
 * start the external splitter to join parts, or delete a folder. Checks run as an else-if chain,
 * so once an upload check matches, no later action is tried even when its security check fails.
 * Uploaded files are checked against the client's MD5 HASH after saving. GetPathInFolder keeps
 * request-supplied paths inside a chosen base folder. Replies are short plain-text lines such as
 * "TRUE" or "FALSE".
 */
namespace AFS.Files_Delivery
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.IO;
	using System.Diagnostics;
	using System.Reflection;
	using global::AFS.classes;
	
	public class FilesDeliveryPage : System.Web.UI.Page
	{
		/// <summary>
		/// A new ORCHESTER is built per page instance and used for logging, listing, security and
		/// extension checks.
		/// </summary>
		global::AFS.AFS.ORCHESTER orc = new global::AFS.AFS.ORCHESTER();
		private string Action = "FILES DELIVERY";
		/// <summary>
		/// processFile reads this control first and falls back to Request.Files[0] when it carries
		/// no posted file.
		/// </summary>
		protected System.Web.UI.HtmlControls.HtmlInputFile FileName;

		
		#region Analizadores
		/// <summary>
		/// Only the presence of LIST matters. Its value is ignored.
		/// </summary>
		private bool verifyVars()
		{
			if(Request.Params.Get("LIST")==null)
				return false;
			return true;
		}

		/// <summary>
		/// With EXT, only files of that extension under the page's folder are listed; without it,
		/// listFilesMySoftware produces the list.
		/// </summary>
		private void listFiles()
		{
			//Si hay extension listar los archivos dependiendo de la extension.
			if (Request.Params.Get("EXT")!=null)
				Response.Output.Write(orc.listExtFiles(Server.MapPath("."),Request.Params.Get("EXT")));
			else
			{
				Response.Output.Write(orc.listFilesMySoftware(Server.MapPath(".")));
			}
				
			orc.Logger.logEvent("FILES LISTED",Action);
		}

		/// <summary>
		/// Método para verificar petición de subida de agente por medio de Multipart/Form-data; por protocolo Http.
		/// </summary>
		private bool VerifyUploadFile()
		{
          // The == test is case-sensitive, so UPLOAD must be exactly "TRUE". The indexer looks
          // across query string, form, cookies and server variables.
          return Request["UPLOAD"]=="TRUE" && 
                Request["PATH"]!=null && 
                Request["SST"]!=null;

		}

		/// <summary>
		/// Método para verificar petición de eliminación de carpeta para la subida de agente por medio de Multipart/Fomr-data; por protocolo Http
		/// </summary>
		/// <returns></returns>
		private bool VerifyDeletePath()
		{
            // DEL must be exactly "TRUE". PATH is resolved later inside ASDLogs by DeleteFolder.
            return Request["DEL"]=="TRUE" && 
                   Request["PATH"]!=null;
		}

		/// <summary>
		/// Needs SST or X, and always HASH. HASH is therefore non-null by the time processFile
		/// compares it.
		/// </summary>
		private bool verifyUpload()
		{			
			if (Request.Params.Get("SST")==null && Request.Params.Get("X")==null)
				return false;

			if (Request.Params.Get("HASH") == null)
				return false;

			return true;
		}

		private bool verifyJoin()
		{
			if(Request.Params.Get("JOIN")==null)
				return false;
			if(Request.Params.Get("TPL")==null)
				return false;
			return true;
		}

		/// <summary>
		/// SST takes priority. If SST is present and rejected, X is not consulted and the result is
		/// false. If only X is present, this returns true, and X's value is checked later in
		/// processFile.
		/// </summary>
		private bool verifyFile()
		{
			string strSST = Request.Params.Get("SST");
			string strX= Request.Params.Get("X");
			
			if(strSST!=null)
			{
				orc.Logger.logEvent("SECURITY STRING RECEIVED",Action);
				if(orc.verifySecurityString(strSST,"8"))
					return true;
			}
			else
				if(strX!=null)
				return true;
			return false;
		}

		/// <summary>
		/// HASH must equal the MD5 of the FILE parameter's text, not of any file's contents. Case
		/// is ignored because both sides are upper-cased. DIR only has to be present here;
		/// DeleteFolder uses it when PATH is absent.
		/// </summary>
		private bool verifyDelFolder()
		{
			string File = Request["FILE"];
			string Directory = Request["DIR"];
			string Hash = Request["HASH"];
			string FileHash;	
			if (File==null) return false;
			if (Directory==null) return false;
			if (Hash==null) return false;
			
			FileHash = global::AFS.classes.AFS_Controller.GetController().GetMD5String(File);
			if (!FileHash.ToUpper().Equals(Hash.ToUpper()))
			{
				orc.Logger.logEvent(string.Format("El hash del archivo {0} ({1}) no coincide con el generado ({2}) ",File,Hash,FileHash),Action);
				return false;
			}
			
			return true;
		}
		#endregion

		#region PageEvents
		private void Page_Load(object sender, System.EventArgs e)
		{			
			// Computed on every request but used only as the third splitter argument in the join
			// branch.
			string applicationJoinedName = orc.getTotalUrl(Request);
			
			// LIST is checked first and returns, so it overrides every other parameter.
			if(verifyVars()) // lista los archivos
			{
				#region COMANDO LIST
				orc.Logger.logEvent("COMMAND : LIST FILES - "+Request.UserHostAddress,Action);
					listFiles();
				return;
				#endregion
			}
			// If verifyFile fails, the failure is logged and the method ends with no response
			// text, because the later else-if branches are skipped.
			if (VerifyUploadFile()) //Si subio archivos por http Multipart/Form-data
			{
				#region SUBIDA DE ARCHIVOS HTTP Multipart/Form-data
				orc.Logger.logEvent("COMMAND : STARTING FILE UPLOAD - FROM : " +Request.UserHostAddress,Action);
				if (verifyFile()) // verifica el Security Code
				{
					orc.Logger.logEvent("SECURITY CODE VERIFIED - REQUEST FROM : " +Request.UserHostAddress,Action);
					ProcessUploadFile();
					return;						
				}
				orc.Logger.logEvent("UPLOAD INVALID. DIFFERENT SECURITY CODE - REQUEST FROM :" + Request.UserHostAddress + " DATETIME:  " + DateTime.Now.ToString(),Action);
				#endregion
			}
			else if(verifyUpload()) // Sube archivos individuales
			{
				#region SUBIDA INDIVIDUAL

				orc.Logger.logEvent("COMMAND : UPLOAD FILE - "+Request.UserHostAddress,Action);
				if (verifyFile())
				{
					orc.Logger.logEvent("SECURITY PASSED - "+Request.UserHostAddress,Action);
					// The return skips nothing further, since the remaining branches are else-ifs
					// of this one.
					processFile();
					return;
				}

				orc.Logger.logEvent("INVALID UPLOAD FILE FROM " + Request.UserHostAddress + " AT " + System.DateTime.Now.ToString(),Action);
				#endregion
			}
				
			else if (verifyJoin()) // Ejecuta el split
			{	
				#region SPLIT DE ARCHIVOS
				
				string strTPL = Request.Params.Get("TPL");
				// Cuts the last extension plus one more character, then everything from the
				// previous dot. For example, "setup.zip.tpl" becomes "setup.zi", then "setup". A
				// TPL with fewer than two dots makes Substring throw.
				string strTRG = strTPL.Substring(0,strTPL.LastIndexOf(".")-1);
				strTRG = strTRG.Substring(0,strTRG.LastIndexOf("."));
				
				orc.Logger.logEvent("COMMAND : JOIN - "+Request.UserHostAddress,Action);

				// For TPL "setup.zip.tpl", tplFile is "<page folder>\setup\setup.zip.tpl". This is
				// the same folder processFile creates for part files such as "setup.zip.001".
				string tplFile = GetPathInFolder(Server.MapPath("."), strTRG + Path.DirectorySeparatorChar + strTPL);
				orc.Logger.logEvent("TPL FILE : " + tplFile,Action);

				// joinFile is TPL without its last extension, for example "<page
				// folder>\setup\setup.zip".
				string joinFile = GetPathInFolder(Server.MapPath("."), strTRG + Path.DirectorySeparatorChar + strTPL.Substring(0,strTPL.LastIndexOf(".")));
				orc.Logger.logEvent("JOIN : " + joinFile,Action);

				string splitPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);				
				// Dropping the last four characters is expected to remove "\bin" from the assembly
				// folder, so the splitter is looked for in the folder above it.
				splitPath = splitPath.Substring(0,splitPath.Length-4) + "\\RenlazaSplitterNET.exe";

				orc.Logger.logEvent( "PROCESS : " + splitPath + " ARGUMENTS : \"" + tplFile + "\" \"" + joinFile + "\"",Action);

				// CodeBase is a "file:" URI, so Substring(5) removes the scheme and TrimStart
				// strips the separators left before the drive.
				orc.Logger.logEvent(splitPath.Substring(5).TrimStart('\\') + " " + tplFile +"," + joinFile,Action);
				GC.Collect();
				// The three values go as one comma-joined argument. The page does not wait for the
				// process and writes nothing to the response in this branch.
				System.Diagnostics.Process.Start(splitPath.Substring(5).TrimStart('\\'),tplFile+","+joinFile+","+applicationJoinedName);
				orc.Logger.logEvent("SPLIT FILE : " + joinFile,Action);
				#endregion
			}
			else if (verifyDelFolder())
			{
				#region Eliminar Carpeta
					// Reached only when the FILE/DIR/HASH check passes. DeleteFolder still prefers
					// PATH over DIR if both are sent.
					DeleteFolder();
				#endregion
			}		
			else if (VerifyDeletePath())
			{
			  orc.Logger.logEvent("COMMAND : STARTING FOLDER REMOVE - FROM : " + Request.UserHostAddress, Action);			  
				// Uses the same SST "8" or bare-X check as uploads. When it fails, nothing is
				// written to the response.
				if (verifyFile()) // verifica el Security Code
				{
				  orc.Logger.logEvent("FOLDER VERIFIED - REQUEST FROM : " + Request.UserHostAddress, Action);
				  DeleteFolder();					
				}
			}
		}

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

		#region Procesos
	
		private void ProcessUploadFile()
		{
			try
			{
				// Only the first posted file is used. No file, or a zero-length file, is logged
				// with no response line.
				if (Request.Files.Count > 0)
				{
					HttpPostedFile ArchivoSubido = Request.Files[0];
					string NombreArchivo = Path.GetFileName(ArchivoSubido.FileName);
					// A PATH that resolves outside ASDLogs makes GetPathInFolder throw, which the
					// catch turns into "FALSE".
					string RutaCarpetaDestino = GetPathInFolder(Server.MapPath("~/Files_Delivery/ASDLogs"), Request["PATH"]);
					int Size = ArchivoSubido.ContentLength;
					orc.Logger.logEvent("FILE : " + ArchivoSubido.FileName,Action);
					if (Size > 0)
					{
						byte []Buffer = new byte[Size];
						ArchivoSubido.InputStream.Read(Buffer,0,Size);
						if (!Directory.Exists(RutaCarpetaDestino))
						{
							Directory.CreateDirectory(RutaCarpetaDestino);
							orc.Logger.logEvent("PATH CREATED : " + RutaCarpetaDestino,Action);
						}
						RutaCarpetaDestino = Path.Combine(RutaCarpetaDestino,NombreArchivo);
						orc.Logger.logEvent("FILE PATH : " + RutaCarpetaDestino,Action);
						WriteToFile(RutaCarpetaDestino,ref Buffer);					
						// If WriteToFile refused the extension, no file exists. Opening it here
						// then throws and the catch answers "FALSE".
						string NewHash = global::AFS.classes.AFS_Controller.GetController().GetMD5FileString(RutaCarpetaDestino);
						if (NewHash.Equals(Request["HASH"], StringComparison.OrdinalIgnoreCase))
							Response.Output.Write("TRUE\n");
						else
						{
							orc.Logger.logEvent(string.Format("DIFFERENT HASH CODE - FILE: {0} - Hash[Local File]: {1}; Hash[AFS]: {2}",NombreArchivo,Request["HASH"],NewHash),Action);
							// On a hash mismatch the saved file is removed, so only verified files
							// stay in ASDLogs.
							File.Delete(RutaCarpetaDestino);
							Response.Output.WriteLine("FALSE\n");
						}							
					}
					else
						orc.Logger.logEvent("FILE EMPTY",Action);
				}
				else
					orc.Logger.logEvent("FILE INVALID",Action);
			}
			catch(Exception ex)
			{
			   orc.Logger.logEvent("FILE PROCESSING ERROR : " + ex.Message,Action);
			   Response.Output.Write("FALSE\n");
			}
			
		}
		/// <summary>
		/// The two halves repeat the same steps, one for the FileName control and one for
		/// Request.Files[0]. Any exception is only logged, so the client then gets no reply line.
		/// </summary>
		private void processFile()
		{			
			if(FileName.PostedFile != null)
			{
				try
				{
					orc.Logger.logEvent(FileName.PostedFile.FileName,Action);
					HttpPostedFile myFile = FileName.PostedFile;
					int nFileLen = myFile.ContentLength;

					if(nFileLen > 0)
					{
						// GetXCode joins size%3, size%7 and size%5. For 100 bytes that gives "1",
						// "2" and "0", so X must be "120".
						string X = AFS_Controller.GetController().GetXCode(nFileLen);
						orc.Logger.logEvent("Calculated X : "+X,"00000");
						string myX=Request.Params.Get("X");
						if(myX==null)
							myX = "-1";
						// An X of "-1" can never match, so without X, only the SST path (already
						// checked in verifyFile) lets the file through.
						if(myX.Equals(X) || Request.Params.Get("SST")!=null)
						{
							byte[] myData = new byte[nFileLen];
							myFile.InputStream.Read(myData, 0, nFileLen);
							string nFileName=System.IO.Path.GetFileName(myFile.FileName);
							
							// A name with no dot gives LastIndexOf -1, so Substring throws and the
							// upload ends in the catch.
							if (!((nFileName.Substring(nFileName.LastIndexOf(".")).ToUpper()).Equals(".EXE")))
							{
								if ((nFileName.Substring(nFileName.LastIndexOf(".")).ToUpper()).Equals(".AFSTEST"))
								{
									nFileName = Server.MapPath(nFileName);
								}
								else
								{
									// Uses the same trimming as the join branch. For example,
									// "setup.zip.001" yields folder "setup", so parts gather where
									// the join expects them.
									string nFilePath = nFileName.Substring(0,nFileName.LastIndexOf(".")-1);
									nFilePath = nFilePath.Substring(0,nFilePath.LastIndexOf("."));
									nFilePath = Server.MapPath(".")+ "\\" + nFilePath;
									if(!Directory.Exists(nFilePath))
									{
										Directory.CreateDirectory(nFilePath);
										orc.Logger.logEvent("CREATING DIR : "+nFilePath,Action);
									}
									nFileName = nFilePath + "\\" + nFileName;
								}
							}
							else
							{
								// .EXE files are placed directly beside the page, not in a
								// per-name folder.
								nFileName=Server.MapPath(nFileName);
							}
							
							orc.Logger.logEvent("FILE PATH : "+nFileName,Action);
							WriteToFile(nFileName,ref myData);
							 
							string MD5Check=AFS_Controller.GetController().GetMD5FileString(nFileName);
							if((nFileName.Substring(nFileName.LastIndexOf(".")).ToUpper()).Equals(".AFSTEST"))
							{
								// .AFSTEST files are hashed and then deleted, so they only test
								// the upload path.
								File.Delete(nFileName);
							}
							
							// .EXE files are reported as True even when the hash differs.
							if(Request.Params.Get("HASH").Equals(MD5Check, StringComparison.OrdinalIgnoreCase) || (nFileName.Substring(nFileName.LastIndexOf(".")).ToUpper()).Equals(".EXE"))
							{
								Response.Output.Write("True\n");
							}
							else
							{
								orc.Logger.logEvent(string.Format("El tamaño del archivo {0} no coincide: Hash[Local File]: {1}; Hash[AFS]: {2}",nFileName,Request.Params.Get("HASH"),MD5Check),Action);
								// Unlike ProcessUploadFile, a mismatched file is left on disk
								// here.
								Response.Output.WriteLine("El tamaño de los archivos no coincide!!!!");
							}
						}
						else
						{
							// The reply includes the computed X for the received size.
							Response.Output.Write("No subio!!! Tamanio : "+nFileLen+" , X : "+X);
							orc.Logger.logEvent("No subio!!! Tamanio : "+nFileLen+" , X : "+X,"00000");
						}
					}
				}
				catch (Exception exc) 
				{
					orc.Logger.logEvent(exc.Message,Action);
				}
			}
			else
				if(Request.Files.Count>0)
			{
				try
				{
					orc.Logger.logEvent(Request.Files[0].FileName,Action);
					HttpPostedFile myFile = Request.Files[0];
					int nFileLen = myFile.ContentLength;

					if(nFileLen > 0)
					{
						string X = AFS_Controller.GetController().GetXCode(nFileLen);
						orc.Logger.logEvent("Calculated X : "+X,"00000");
						string myX=Request.Params.Get("X");
						if(myX==null)
							myX = "-1";
						if(myX.Equals(X) || Request.Params.Get("SST")!=null)
						{
							byte[] myData = new byte[nFileLen];
							myFile.InputStream.Read(myData, 0, nFileLen);
							string nFileName=System.IO.Path.GetFileName(myFile.FileName);
							
							if (!((nFileName.Substring(nFileName.LastIndexOf(".")).ToUpper()).Equals(".EXE")))
							{
								if ((nFileName.Substring(nFileName.LastIndexOf(".")).ToUpper()).Equals(".AFSTEST"))
								{
									nFileName = Server.MapPath(nFileName);
								}
								else
								{
									string nFilePath = nFileName.Substring(0,nFileName.LastIndexOf(".")-1);
									nFilePath = nFilePath.Substring(0,nFilePath.LastIndexOf("."));
									nFilePath = Server.MapPath(".")+ "\\" + nFilePath;
									if(!Directory.Exists(nFilePath))
									{
										Directory.CreateDirectory(nFilePath);
										orc.Logger.logEvent("CREATING DIR : "+nFilePath,Action);
									}
									nFileName = nFilePath + "\\" + nFileName;
								}
							}
							else
							{
								nFileName=Server.MapPath(nFileName);
							}
							
							orc.Logger.logEvent("FILE PATH : "+nFileName,Action);
							WriteToFile(nFileName,ref myData);
							
							string MD5Check=AFS_Controller.GetController().GetMD5FileString(nFileName);
							if((nFileName.Substring(nFileName.LastIndexOf(".")).ToUpper()).Equals(".AFSTEST"))
							{
								File.Delete(nFileName);
							}
							

							if(Request.Params.Get("HASH").Equals(MD5Check, StringComparison.OrdinalIgnoreCase) || (nFileName.Substring(nFileName.LastIndexOf(".")).ToUpper()).Equals(".EXE"))
							{
								Response.Output.Write("True\n");
							}
							else
							{
								orc.Logger.logEvent(string.Format("El tamaño del archivo {0} no coincide: Hash[Local File]: {1}; Hash[AFS]: {2}",nFileName,Request.Params.Get("HASH"),MD5Check),Action);
								Response.Output.WriteLine("El tamaño de los archivos no coincide!!!!");
							}
						}
						else
						{
							Response.Output.Write("No subio!!! Tamanio : "+nFileLen+" , X : "+X);
							orc.Logger.logEvent("No subio!!! Tamanio : "+nFileLen+" , X : "+X,"00000");
						}
					}
				}
				catch (Exception exc) 
				{
					orc.Logger.logEvent(exc.Message,Action);
				}
			}	
		}
		/// <summary>
		/// Writes only when isAValidExtension accepts the path and replaces any existing file. A
		/// refusal is only logged, so callers find out later when hashing the missing file fails.
		/// </summary>
		private void WriteToFile(string strPath, ref byte[] Buffer)
		{
			if(orc.isAValidExtension(strPath))
			{
				// Create a file
				using (FileStream newFile = new FileStream(strPath, FileMode.Create))
				{
					// Write data to the file
					newFile.Write(Buffer, 0, Buffer.Length);
					// Close file
					newFile.Close();
					orc.Logger.logEvent("FILE UPLOADED : "+strPath+" - REQUEST FROM : "+Request.UserHostAddress,Action);
				}
			}
			else
				orc.Logger.logEvent("FILE EXTENSION DENIED : "+strPath+" - "+ Request.UserHostAddress,Action);
			
		}

		/// <summary>
		/// Normalises the base to end in exactly one separator and resolves the combined path with
		/// GetFullPath, removing ".." segments. For example, base "C:\site\ASDLogs" with
		/// "..\web.config" gives "C:\site\web.config", which is outside and throws. An absolute
		/// RelativePath is taken as is by Path.Combine and is still checked.
		/// </summary>
		private string GetPathInFolder(string BaseFolder, string RelativePath)
		{
			string FullBase = Path.GetFullPath(BaseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string FullPath = Path.GetFullPath(Path.Combine(FullBase, RelativePath));
			// The second test accepts the base folder itself, such as a RelativePath of ".", which
			// resolves without the trailing separator.
			if (!FullPath.StartsWith(FullBase, StringComparison.OrdinalIgnoreCase) &&
				!(FullPath + Path.DirectorySeparatorChar).Equals(FullBase, StringComparison.OrdinalIgnoreCase))
				throw new UnauthorizedAccessException("Path outside of the destination folder: " + RelativePath);
			return FullPath;
		}

		private void DeleteFolder()
		{
			string Directorio="";
			string Ruta="";		

			try
			{
				if (Request["PATH"] != null)
					Ruta = GetPathInFolder(Server.MapPath("~/Files_Delivery/ASDLogs"), Request["PATH"]);
				else
				{
					Directorio = Request["DIR"];		
					// Server.MapPath turns DIR into an absolute path, which Path.Combine keeps
					// unchanged. The containment check then applies to that absolute path.
					Ruta = GetPathInFolder(Server.MapPath("."), Server.MapPath(Directorio));
				}

				// Any exception from resolution or deletion is logged with the path and answered
				// with "FALSE".
				FileManager.deleteDirectory(Ruta);
				orc.Logger.logEvent(String.Format("DELETE FOLDER : {0} - SUCCESSFUL",Ruta),Action);
				Response.Output.Write("TRUE\n");
			}
			catch(Exception ex)
			{
				orc.Logger.logEvent(String.Format("DELETE FOLDER : {0} - ERROR : {1}",Ruta,ex.Message),Action);
				Response.Output.Write("FALSE\n");
			}	
		}
		#endregion
	}
}
