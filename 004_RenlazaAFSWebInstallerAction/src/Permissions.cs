/*
 * Grants web-server worker accounts Modify rights on a fixed set of subfolders under an install
 * path when setup runs this class as an installer. Install reads the folder from the "AFS" context
 * parameter, AddPermissions expands each subfolder into four account grants, and
 * AddDirectorySecurity writes one inheritable Allow rule per call to that folder's access control
 * list.
 */
using System;
using System.Configuration.Install;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Security.AccessControl;
using System.Diagnostics;

namespace Renlaza.AFS.Web.Installer.Action
{
	/// <summary>
	/// RunInstaller(true) lets installer tooling discover and run this class during setup.
	/// </summary>
	[RunInstaller(true)]
	public class Permissions : System.Configuration.Install.Installer
	{
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		public Permissions()
		{
			InitializeComponent();
		}


		public override void Install(IDictionary stateSaver)
		{
			base.Install(stateSaver);
			// This is null when setup passes no AFS parameter, and then no folder is touched.
			string RenlazaFolder = Context.Parameters["AFS"];
			Trace.WriteLine("Renlaza.AFS.Web.Installer.Action");
			Trace.WriteLine($"AFS={RenlazaFolder}");
			if(RenlazaFolder != null)
			{
				AddPermissions(Path.Combine(RenlazaFolder, "AgentSetup"));
				AddPermissions(Path.Combine(RenlazaFolder, "CMDB"));
				AddPermissions(Path.Combine(RenlazaFolder, "Countable_Support"));
				AddPermissions(Path.Combine(RenlazaFolder, "Files_Delivery"));
				AddPermissions(Path.Combine(RenlazaFolder, "Images"));
				AddPermissions(Path.Combine(RenlazaFolder, "Logs"));
				AddPermissions(Path.Combine(RenlazaFolder, "MySoftware"));
				AddPermissions(Path.Combine(RenlazaFolder, "Network"));
				AddPermissions(Path.Combine(RenlazaFolder, "pManagement"));
				AddPermissions(Path.Combine(RenlazaFolder, "ServiceDesk"));
			}
		}


		private void AddPermissions(string folder)
		{
			Trace.WriteLine($"Adding permissions to folder {folder}");
			// Each account is tried separately, so a grant that fails, for example for an account
			// absent on this machine, does not stop the grants after it.
			AddDirectorySecurity(folder, Environment.MachineName + @"\ASPNET", FileSystemRights.Modify, AccessControlType.Allow);
			AddDirectorySecurity(folder, @"NT AUTHORITY\NETWORK SERVICE", FileSystemRights.Modify, AccessControlType.Allow);
			AddDirectorySecurity(folder, @"BUILTIN\IIS_IUSRS", FileSystemRights.Modify, AccessControlType.Allow);
			AddDirectorySecurity(folder, Environment.MachineName + @"\IIS_WPG", FileSystemRights.Modify, AccessControlType.Allow);
		}


		private static void AddDirectorySecurity(string folderName, string account, FileSystemRights rights, AccessControlType controlType)
		{
			try
			{
				DirectoryInfo dInfo = new DirectoryInfo(folderName);
				DirectorySecurity dSecurity = dInfo.GetAccessControl();
				// Container and object inheritance with no propagation limits apply the rule to
				// the folder, its subfolders and its files, and AddAccessRule merges it into the
				// existing rules instead of replacing them.
				dSecurity.AddAccessRule(new FileSystemAccessRule(account, rights, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, controlType));
				dInfo.SetAccessControl(dSecurity);
			}
			catch(Exception)
			{
			}
		}
	}
}
