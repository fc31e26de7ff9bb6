namespace agente
{
	using System;
	using System.Collections;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using RenlazaClassLibrary.Utils;
	using AFS.AFS;
	using System.IO;

	/// <summary>
	/// Summary description for agente.
	/// </summary>
	public class agente : System.Web.UI.Page
	{

	private EventLogger Logger=new EventLogger(WebAppConfiguration.getLogsDir());



	protected System.Web.UI.HtmlControls.HtmlInputFile FileName;
		private void Page_Load(object sender, System.EventArgs e)
		{
			fillList();
			// Nothing is processed unless X is present. Request.Params also covers cookies and
			// server variables, not only form and query values.
			if(verifyVars())
			{
				processFile();
			}
		}

		private bool verifyVars()
		{
			if(Request.Params.Get("X")==null)	return false;
			Logger.logEvent("X : " + Request.Params.Get("X"),"00000");
			return true;
		}



		private void processFile()
		{
			if(FileName.PostedFile != null)
			{ 
				try
				{
					//Get the HttpFileCollection
					HttpPostedFile myFile = FileName.PostedFile;

					Logger.logEvent("Posted File : " + myFile.FileName,"00000");
						
					//Get the size in bytes of the file
					int nFileLen = myFile.ContentLength;

					Logger.logEvent("File Length : " + nFileLen.ToString(),"00000");

					//Make sure the file has a valid length
					if (nFileLen > 0) 
					{
						string x=AFS.classes.AFS_Controller.GetController().GetXCode(nFileLen);
						Logger.logEvent("Calculated X : " + x,"00000");
						// The posted X must equal the code computed from the file length. On a
						// mismatch nothing is written.
						if(Request.Params.Get("X").Equals(x))
						{
							//Create a byte array to hold the contents of the file
							byte[] myData = new byte[nFileLen];

							//Read the contents of the file into the byte array
							myFile.InputStream.Read(myData, 0, nFileLen);

							//Retract the filename from the HttpPostedFile
							string strFileName = Path.GetFileName(myFile.FileName); 

							// A bare file name maps relative to this page's folder. WriteToFile
							// then moves it into the "main" subfolder.
							strFileName=Server.MapPath(strFileName);
							WriteToFile(strFileName,ref myData);

							Response.AppendHeader("RenlazaLinux","True");

							Logger.logEvent("File Uploaded : " + strFileName,"00000");
							Response.Output.Write("El Archivo Subio!!!!\n");
						}
						else
						{
							Response.Output.Write("No subio!!! Tamanio : "+nFileLen +" , X : " +x);
							Logger.logEvent("No subio!!! Tamanio : "+nFileLen +" , X : " +x,"00000");
						}
					}
				}
				catch(Exception exc)
				{
					Response.Output.Write(exc.Message);
					Logger.logEvent("Error : " + exc.Message,"00000");
				}
			}
		}

		private void WriteToFile(string strPath, ref byte[] Buffer)
		{
			// Open file for reading
			if(isAValidExtension(strPath))
			{
				string file=strPath.Substring(strPath.LastIndexOf(Path.DirectorySeparatorChar)+1);
				// "report.txt" becomes "report_" plus the dd_MM_yyyy_H-mm-ss stamp plus ".txt".
				file=Path.GetFileNameWithoutExtension(file)+"_"+GetDateString()+Path.GetExtension(file);
				strPath=strPath.Substring(0,strPath.LastIndexOf(Path.DirectorySeparatorChar))+"\\main\\"+file;
			// FileMode.Create overwrites a file with the same name and the same second.
			FileStream newFile = new FileStream(strPath, FileMode.Create);

			// Write data to the file
			newFile.Write(Buffer,0,Buffer.Length);

			// Close file
			newFile.Close();
			}
			else
				throw new UnauthorizedAccessException("File extension denied : " + Path.GetFileName(strPath));
			
		}
		
		private string GetDateString(){
			System.DateTime nDT = System.DateTime.Now;
			return nDT.ToString("dd_MM_yyyy_H-mm-ss");
		}
		
		public bool isAValidExtension(string path)
		{
			// Requires a comma-separated denyExtensions setting, with extensions written without
			// dots.
			string denyExtensions=System.Configuration.ConfigurationSettings.AppSettings["denyExtensions"].ToString();

			string ext="";
			try
			{
				// With no dot, LastIndexOf gives -1, so the whole path counts as the extension.
				ext=path.Substring(path.LastIndexOf(".")+1);
			}
			catch(Exception exc)
			{
			}

			ArrayList extensions=TokenizeString(denyExtensions,",");

			for(int i=0; i<extensions.Count; i++)
			{
				if((extensions[i]).ToString().Equals(ext.Trim(), StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Always returns at least one item, and empty input yields one empty string. Only one
		/// character is skipped past each match, so separator must be a single character.
		/// </summary>
		public ArrayList TokenizeString (string toTokenize, string separator)
		{
			ArrayList arrayList = new ArrayList();
      
			toTokenize = toTokenize.Trim();

			while (toTokenize.IndexOf(separator) >= 0) 
			{
				string removed = toTokenize.Substring(0, toTokenize.IndexOf(separator));
				arrayList.Add(removed.Trim());
				toTokenize = toTokenize.Substring(toTokenize.IndexOf(separator) + 1);
			}

			arrayList.Add(toTokenize.Trim());
			return arrayList;
		}

		private void fillList()
		{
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
	}
}
