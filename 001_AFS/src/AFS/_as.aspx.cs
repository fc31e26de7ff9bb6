namespace AFS {
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.IO;
	using System.Reflection;
	using RenlazaClassLibrary.Utils;
	using global::AFS.AFS;

	/// <summary>
	/// Summary description for TreeListPage.
	/// </summary>
	public class TreeListPage : System.Web.UI.Page
	{
		private ORCHESTER or=new ORCHESTER();
		private string action = "synchronization Service";
		string []omitFileList = new string[]{".aspx",".cs",".resx",".config",".asax",".webinfo",".suo",".sln",".html",".cvsignore", ".vspscc", "Thumbs.db", ".csproj"};
		string []omitDirectoryList = new string[]{"Images","_vti_cnf","_vti_pvt","_vti_script","_vti_txt","AFS","bin","CVS","classes", "logs"};
		private string[] ignoreConfiguredDirs;

		private void Page_Load(object sender, System.EventArgs e)
		{

			if(verifyListTree())
			{
				try	 { or.Logger.logEvent("COMMAND : LIST TREE FILES - " + Request.UserHostAddress,this.action);}
				catch(Exception){}

				listTreeFiles();
			}
		}
		private bool verifyListTree()
		{
			if(Request.Params.Get("LIST") == null)
			{
				return false;
			}
			if(Request.Params.Get("TYPE") == null)
			{
				return false;
			}
			return true;
		}
		private string getAppDir()
		{
			String codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
			string dir = Path.GetDirectoryName(codeBase);
			dir = dir.Remove(0,5).TrimStart('\\');
			return dir;
		}
		private string getAfsRootDir()
		{
			string str_dir = getAppDir();
			int index = str_dir.LastIndexOf(Path.DirectorySeparatorChar);
			str_dir = str_dir.Substring(0, index);
			return str_dir;
		}
		
		
		private void listTreeFiles()
		{
			try 
			{
				string dir = getAfsRootDir();
				ignoreConfiguredDirs = getIgnoreList();
				WriteTreeDirectory(dir);
			}
			catch (Exception ex)
			{
				or.Logger.logEvent(ex.Message,this.action);				
			}		
		}
		
		private bool IsAllowDir(string Subdir)
		{
			bool bAllow = Allow(Subdir, Array.ConvertAll(omitDirectoryList, d => Path.DirectorySeparatorChar + d));
			return bAllow;
		}
		
		private bool IsAllowFile(string stFile)
		{
			bool bAllow = Allow(stFile, omitFileList);
			return bAllow;
		}
		
		
		private bool Allow(string Text, string[] List)
		{
			bool bAllow = true;
			foreach (string Item in List)
			{
				if (Text.ToUpper().EndsWith(Item.ToUpper()))
				{
					bAllow = false; 
					break;
				}
			}
			return bAllow;
        }

		  /// <summary>
         /// Determina si en el arreglo de directorios a ignorar se encuentra el directorio pasado como parámetro
         /// </summary>
         /// <param name="Directory">Directorio completo</param>
         /// <returns>TRUE, si el directorio está en el arreglo de directorios a ignorar. FALSE de lo contrario</returns>
		private bool IsIgnoredDir(string Directory)
		{
			bool bIgnore = false;
			string afs_root_dir = getAfsRootDir();
			if (ignoreConfiguredDirs != null) 
			{
				foreach (string item in ignoreConfiguredDirs)
				{
					if (afs_root_dir + item == Directory) 
					{
						bIgnore = true;
						break;
					}
				}
			}
			return bIgnore;
		}

		private string GetRelativeFilePath(string stFile)
		{
			string str_afs_root_dir = this.getAfsRootDir() + Path.DirectorySeparatorChar;
			var str_relative_path = stFile.Replace(str_afs_root_dir, "");
			return str_relative_path.Replace("\\", "/");
		}
		
		private void WriteTreeDirectory(string stDirectory)
		{
            if (stDirectory != null && stDirectory.Length > 0 && !this.IsIgnoredDir(stDirectory)) 
            {
				//Busco los subdirectorios de este directorio
				string[] crsDirectoryList = System.IO.Directory.GetDirectories(stDirectory);
				if (crsDirectoryList.Length > 0)
				{
					foreach (string stDir in crsDirectoryList)
					{
						if (IsAllowDir(stDir))
						{
							this.WriteTreeDirectory(stDir);
						}
					}
				}
				
				//Busco los archivos de este directorio
				string[] crsFileList = System.IO.Directory.GetFiles(stDirectory);
				foreach (string stFile in crsFileList)
				{
					if (IsAllowFile(stFile))
					{
						Response.Write(this.GetRelativeFilePath(stFile) + "|");    
					 
					}
				}
			}
		}
					
#region External or Shared Methods
        /// <summary>
        /// Obtiene la lista de los directorios que no se deben incluir al buscar los fuentes.
        /// La lista se obtiene del archivo de configuración.
        /// </summary>
        /// <returns>Arreglo de strings con el nombre de los diretorios</returns>
		private string[] getIgnoreList()
		{
			string str_conf_file = getAfsRootDir() + "\\bin\\SyncService.conf";
			IniReader objReader = new IniReader(str_conf_file);

			var emptyList = new string[] { };
			var str_ignore_list = objReader.ReadValue("SYNC", "ignoreDir", "");
			int  index = str_ignore_list.LastIndexOf(';');
      
			if( (str_ignore_list.Length-1) == index && str_ignore_list.Length > 0 )
			  str_ignore_list = str_ignore_list.Remove(index, 1);

			if (str_ignore_list.Length > 0)
				return str_ignore_list.Split(';');
			else
				return emptyList;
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
