using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// A copy of the AFS site served as the README serves it (001_AFS/start-site.sh) on free
	/// loopback ports, with a TDS stand-in for its database; both are stopped by process id.
	/// </summary>
	public sealed class Site : IDisposable
	{
		/// <summary>
		/// Walks up from the test binaries to the folder that holds Backend.slnx.
		/// </summary>
		public static readonly string Root = FindRoot();
		public readonly string Dir = Path.Combine(Path.GetTempPath(), "afs-site-" + Guid.NewGuid().ToString("N"));
		public readonly string Url;
		public readonly int TdsPort = FreePort();
		public Process Tds;
		private readonly Process server;
		/// <summary>
		/// A cold site start or a slow page must fail within 60 seconds rather than hang the run.
		/// </summary>
		private readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

		public Site()
		{
			// The tests work on this copy, so the repository's site folder is never changed.
			Copy(Path.Combine(Root, "001_AFS", "site"), Dir);
			Prepare();
			int port = FreePort();
			Url = "http://127.0.0.1:" + port + "/afs/";
			// Every path is quoted for spaces. The arguments are the HTTP port, the site folder
			// and a second free port.
			server = Process.Start(new ProcessStartInfo("bash", "\"" + Root + "/001_AFS/start-site.sh\" " + port + " \"" + Dir + "\" " + FreePort()) { UseShellExecute = false });
			StartTds();
			try
			{
				// Polls every 500 ms for up to 90 seconds. The filter catches only until the
				// deadline, so the last failure escapes.
				for (DateTime end = DateTime.Now.AddSeconds(90); ; Thread.Sleep(500))
				{
					try
					{
						Get("_as.aspx");
						break;
					}
					catch (Exception) when (DateTime.Now < end)
					{
					}
				}
			}
			catch (Exception)
			{
				// If startup fails, the started processes are stopped and the copy is deleted
				// before rethrowing, so nothing outlives a fixture that never existed.
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// What the tests need in place before the site starts: files to publish, one ignored
		/// folder, Files_Delivery subfolders old and new, the database at the TDS stand-in.
		/// </summary>
		private void Prepare()
		{
			Write("Docs/guide.txt", "guide");
			Write("Docs/sub/deep.txt", "deep");
			Write("Ignored/hidden.txt", "hidden");
			// This plain Replace works only if the config holds these exact texts.
			Edit("bin/SyncService.conf", "ignoreDir=", "ignoreDir=/Ignored;");
			Edit("bin/DbConf.ini", "SERVER=127.0.0.1,14330", "SERVER=127.0.0.1," + TdsPort);
			foreach (string folder in new[] { "OldDrop", "IMAGES", "NewDrop" })
				Directory.CreateDirectory(Path.Combine(Dir, "Files_Delivery", folder));
			// OldDrop and IMAGES are made two days old while NewDrop stays fresh; the Global test
			// relies on these ages.
			Directory.SetLastWriteTime(Path.Combine(Dir, "Files_Delivery", "OldDrop"), DateTime.Now.AddDays(-2));
			Directory.SetLastWriteTime(Path.Combine(Dir, "Files_Delivery", "IMAGES"), DateTime.Now.AddDays(-2));
		}

		public void StartTds()
		{
			Tds = Process.Start(new ProcessStartInfo("mono", "\"" + Root + "/stubs/TdsServer/bin/Debug/net48/TdsServer.exe\" " + TdsPort) { UseShellExecute = false, RedirectStandardOutput = true });
			Tds.StandardOutput.ReadLine();
		}

		public string PathOf(string relative)
		{
			return Path.Combine(Dir, relative);
		}

		public void Write(string relative, string text)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(PathOf(relative)));
			File.WriteAllText(PathOf(relative), text);
		}

		private void Edit(string relative, string oldText, string newText)
		{
			File.WriteAllText(PathOf(relative), File.ReadAllText(PathOf(relative)).Replace(oldText, newText));
		}

		public string Get(string pathAndQuery)
		{
			return Send(new HttpRequestMessage(HttpMethod.Get, Url + pathAndQuery)).Content.ReadAsStringAsync().Result;
		}

		public HttpResponseMessage Send(HttpRequestMessage request)
		{
			HttpResponseMessage response = http.SendAsync(request).Result;
			// Any non-200 answer throws with its body. Get of a missing page therefore throws.
			if (response.StatusCode != HttpStatusCode.OK)
				throw new HttpRequestException(response.StatusCode + ": " + response.Content.ReadAsStringAsync().Result);
			return response;
		}

		/// <summary>
		/// Posts one file as the agents do: multipart, field FileName.
		/// </summary>
		public HttpResponseMessage PostFile(string pathAndQuery, string fileName, byte[] content)
		{
			MultipartFormDataContent form = new MultipartFormDataContent();
			form.Add(new ByteArrayContent(content), "FileName", fileName);
			return Send(new HttpRequestMessage(HttpMethod.Post, Url + pathAndQuery) { Content = form });
		}

		public string Upload(string pathAndQuery, string fileName, byte[] content)
		{
			return PostFile(pathAndQuery, fileName, content).Content.ReadAsStringAsync().Result;
		}

		public string Upload(string pathAndQuery, string fileName, string content)
		{
			return Upload(pathAndQuery, fileName, System.Text.Encoding.UTF8.GetBytes(content));
		}

		public string Log()
		{
			// Joins every file in Logs. Logs is not copied into Dir, so only this run's lines
			// appear.
			return string.Concat(Directory.GetFiles(PathOf("Logs")).Select(File.ReadAllText));
		}

		public static string Hash(byte[] content)
		{
			// Gives uppercase hex without dashes, 32 characters for MD5.
			return BitConverter.ToString(MD5.Create().ComputeHash(content)).Replace("-", "");
		}

		public static string XCode(int size)
		{
			// The leading "" forces string concatenation instead of addition. The parts are size
			// mod 3, 7 and 5: 15 bytes gives "010", 8 gives "213".
			return "" + size % 3 + size % 7 + size % 5;
		}

		public static bool WaitFor(Func<bool> condition)
		{
			// Polls every 200 ms and gives up after 30 seconds. The condition is always checked
			// once.
			for (DateTime end = DateTime.Now.AddSeconds(30); !condition(); Thread.Sleep(200))
				if (DateTime.Now > end)
					return false;
			return true;
		}

		public static int FreePort()
		{
			// Port 0 lets the system pick a free loopback port. The listener is closed so the
			// caller can bind to that port.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>
		/// SIGTERM, so that the start script stops nginx and fastcgi-mono-server4 by their ids.
		/// </summary>
		public static void Stop(Process process)
		{
			// Does nothing for a process that is null or has already exited, so Dispose can run
			// after a partial start.
			if (process == null || process.HasExited)
				return;
			Process.Start("kill", "-TERM " + process.Id).WaitForExit();
			// Waits at most 10 seconds for the process to exit.
			process.WaitForExit(10000);
		}

		public void Dispose()
		{
			Stop(server);
			Stop(Tds);
			Directory.Delete(Dir, true);
		}

		private static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			// Logs is skipped so that Log() never returns lines from an earlier run.
			foreach (string dir in Directory.GetDirectories(from).Where(d => Path.GetFileName(d) != "Logs"))
				Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
		}

		private static string FindRoot()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "Backend.slnx")))
				dir = Path.GetDirectoryName(dir);
			return dir;
		}
	}

	/// <summary>
	/// xUnit builds one Site for all classes in the "Site" collection and runs them one at a time.
	/// A test that changes shared state must restore it.
	/// </summary>
	[CollectionDefinition("Site")]
	public class SiteCollection : ICollectionFixture<Site>
	{
	}
}
