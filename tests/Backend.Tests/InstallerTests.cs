using System;
using System.Collections;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using AFSService;
using AFSSynchronizationService;
using Renlaza.AFS.Web.Installer.Action;
using Xunit;

namespace Backend.Tests
{
	public class InstallerTests
	{
		/// <summary>
		/// This runs Permissions.Install and returns, in order, the folders it announced through
		/// Trace. A null afs leaves the AFS parameter unset.
		/// </summary>
		private static string[] TracedFolders(string afs)
		{
			StringWriter trace = new StringWriter();
			TextWriterTraceListener listener = new TextWriterTraceListener(trace);
			// Trace.Listeners is process-wide. The finally removes this listener even when Install
			// throws, so other tests do not write into this writer.
			Trace.Listeners.Add(listener);
			try
			{
				Permissions permissions = new Permissions { Context = new InstallContext() };
				if (afs != null)
					permissions.Context.Parameters["AFS"] = afs;
				permissions.Install(new Hashtable());
			}
			finally
			{
				Trace.Listeners.Remove(listener);
			}
			// 29 is the length of "Adding permissions to folder ", so the Substring keeps just the
			// path.
			return trace.ToString().Split('\n').Where(l => l.StartsWith("Adding permissions to folder ")).Select(l => l.Substring(29).Trim()).ToArray();
		}

		[Fact]
		public void PermissionsGoesThroughEverySiteFolderAndSwallowsWhatThePlatformRefuses()
		{
			string afs = Path.Combine(Path.GetTempPath(), "afs-" + Guid.NewGuid().ToString("N"));
			string[] folders = { "AgentSetup", "CMDB", "Countable_Support", "Files_Delivery", "Images", "Logs", "MySoftware", "Network", "pManagement", "ServiceDesk" };
			// None of these folders is ever created. All ten must still be traced, in this order,
			// whatever the platform does with each.
			Assert.Equal(folders.Select(f => Path.Combine(afs, f)), TracedFolders(afs));
		}

		[Fact]
		public void PermissionsWithoutTheAfsParameterTouchesNoFolder()
		{
			Assert.Empty(TracedFolders(null));
		}

		[Fact]
		public void ProjectInstallerInstallsTheServiceByItsOwnNameAsLocalSystem()
		{
			ProjectInstaller installer = new ProjectInstaller();
			ServiceInstaller service = installer.Installers.OfType<ServiceInstaller>().Single();
			Assert.Equal(new AFSSyncService().ServiceName, service.ServiceName);
			Assert.Equal(ServiceStartMode.Automatic, service.StartType);
			Assert.Equal(ServiceAccount.LocalSystem, installer.Installers.OfType<ServiceProcessInstaller>().Single().Account);
		}
	}
}
