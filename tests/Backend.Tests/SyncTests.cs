/*
 * Builds a secondary AFS in a fresh temporary windir folder that mirrors the served site. The
 * windir folder holds an aamsettings.ini pointing AFSPath and LOGS at it, and bin/SyncService.conf
 * names the served site as parent. One test runs the service executable under mono-service. The
 * others drive `Sync` in-process: they set windir for the process, then call `OnStart(null)` and
 * `OnStop` in that order. `Dispose` removes the whole folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using AFSSyncLibrary;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// A secondary AFS (aamsettings.ini in the folder windir names, its own bin/SyncService.conf)
	/// mirroring the served site.
	/// </summary>
	[Collection("Site")]
	public class SyncTests : IDisposable
	{
		private readonly Site site;
		/// <summary>
		/// xUnit creates a new instance for each test, so each test gets its own windir.
		/// </summary>
		private readonly string windir = Path.Combine(Path.GetTempPath(), "afs-windir-" + Guid.NewGuid().ToString("N"));
		private readonly string secondary;

		public SyncTests(Site site)
		{
			this.site = site;
			secondary = Path.Combine(windir, "secondary");
			Directory.CreateDirectory(Path.Combine(secondary, "bin"));
			File.WriteAllText(Path.Combine(windir, "aamsettings.ini"), "[AFS]\nAFSPath=" + secondary + "\n[PATH]\nLOGS=" + windir + "/logs/\n");
			// The parent URL drops "afs/" because parentVirtualDir supplies it separately.
			Configure(site.Url.Replace("afs/", ""));
		}

		private void Configure(string parent, string sync = "syncNow=true")
		{
			// ignoreDir \Docs\sub keeps Docs/sub/deep.txt out of the mirror; outPort 8090 is what
			// the mirrored agmcon.txt is rewritten to.
			File.WriteAllText(Path.Combine(secondary, "bin", "SyncService.conf"),
				"[AFSNET]\noutPort=8090\n[SYNC]\nroot=false\nparent=" + parent + "\nparentVirtualDir=afs\n" + sync + "\nretries=2\nagmconFile=agmcon.txt\nignoreDir=\\Docs\\sub;\n");
		}

		private string Mirrored(string relative)
		{
			return Path.Combine(secondary, relative);
		}

		[Fact]
		public void ServiceMirrorsTheParentAndStopsOnTerminate()
		{
			// -d sets the service's working folder and -l its lock file inside windir;
			// MONO_IOMAP=all lets Mono resolve the backslash paths in the configuration.
			ProcessStartInfo start = new ProcessStartInfo("mono-service", "--no-daemon -d:" + windir + " -l:" + windir + "/service.lock \"" + Site.Root + "/003_AFSService/bin/Debug/net48/AFSSynchronizationService.exe\"") { UseShellExecute = false };
			start.EnvironmentVariables["windir"] = windir;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			Process service = Process.Start(start);
			try
			{
				Assert.True(Site.WaitFor(() => File.Exists(Mirrored("AgentSetup/agmcon.txt")) && File.Exists(Mirrored("Docs/guide.txt"))));
				Assert.Equal("guide", File.ReadAllText(Mirrored("Docs/guide.txt")));
				Assert.False(File.Exists(Mirrored("Docs/sub/deep.txt")));
				Assert.False(File.Exists(Mirrored("Ignored/hidden.txt")));
				// The mirrored agmcon.txt must point agents at this machine's host name and
				// outPort, not at the parent.
				Assert.Contains("URLBasefile=http://" + Dns.GetHostName() + ":8090/afs/AgentSetup/", File.ReadAllText(Mirrored("AgentSetup/agmcon.txt")));
			}
			finally
			{
				Site.Stop(service);
			}
			// The stop message is written to the first file in windir/logs once the service has
			// ended.
			Assert.Contains("Deteniendo el servicio", File.ReadAllText(Directory.GetFiles(Path.Combine(windir, "logs"))[0]));
		}

		[Fact]
		public void NextSyncFetchesOnlyFilesThatChangedOnTheParent()
		{
			// `Sync` finds aamsettings.ini through this process-wide variable.
			Environment.SetEnvironmentVariable("windir", windir);
			site.Write("Docs/changing.txt", "first");
			site.Write("Docs/steady.txt", "steady");
			Sync sync = new Sync();
			sync.OnStart(null);
			sync.OnStop();
			Assert.Equal("first", File.ReadAllText(Mirrored("Docs/changing.txt")));

			site.Write("Docs/changing.txt", "second");
			// Moving the parent's timestamp a minute ahead marks changing.txt as changed, while
			// steady.txt keeps its time.
			File.SetLastWriteTime(site.PathOf("Docs/changing.txt"), DateTime.Now.AddMinutes(1));
			File.WriteAllText(Mirrored("Docs/steady.txt"), "kept");
			sync = new Sync();
			sync.OnStart(null);
			sync.OnStop();
			Assert.Equal("second", File.ReadAllText(Mirrored("Docs/changing.txt")));
			// The local "kept" surviving the second sync shows that unchanged files are not
			// fetched again.
			Assert.Equal("kept", File.ReadAllText(Mirrored("Docs/steady.txt")));
		}

		[Fact]
		public void TheTimerSyncsAfterTheIntervalInMinutes()
		{
			Environment.SetEnvironmentVariable("windir", windir);
			// syncInterval is in minutes: 0.05 minutes is 3 seconds, with no sync at start.
			Configure(site.Url.Replace("afs/", ""), "syncNow=false\nsyncInterval=0.05");
			Sync sync = new Sync();
			sync.OnStart(null);
			try
			{
				Assert.False(File.Exists(Mirrored("Docs/guide.txt")));
				// the site's own files come last in its tree list
				Assert.True(Site.WaitFor(() => File.Exists(Mirrored("Docs/guide.txt")) && File.Exists(Mirrored("RenlazaSplitterNET.exe")) && File.Exists(Mirrored("RenlazaSplitterNET.pdb"))));
			}
			finally
			{
				sync.OnStop();
			}
		}

		[Fact]
		public void AParentThatDoesNotAnswerLeavesTheSecondaryAsItIs()
		{
			Environment.SetEnvironmentVariable("windir", windir);
			// A free port has no listener, so the parent never answers; afterwards only bin may be
			// left in the secondary.
			Configure("http://127.0.0.1:" + Site.FreePort() + "/");
			Sync sync = new Sync();
			sync.OnStart(null);
			sync.OnStop();
			Assert.Equal(new[] { "bin" }, Array.ConvertAll(Directory.GetFileSystemEntries(secondary), Path.GetFileName));
		}

		public void Dispose()
		{
			Directory.Delete(windir, true);
		}
	}
}
