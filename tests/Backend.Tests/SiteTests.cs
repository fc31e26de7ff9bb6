/*
 * Exercises each page's `_AS.aspx` commands over HTTP through the shared `Site` fixture, which
 * issues GET requests, posts files and maps site-relative paths to disk. The assertions read back
 * the response text and check the files and folders on disk. Every test class in the "Site"
 * collection shares one fixture instance, so files written by one test stay on the site for the
 * others. Each page has its own answer words: "True", "TRUE", "FALSE" or Spanish messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// The pages' commands over HTTP, as the agents send them.
	/// </summary>
	[Collection("Site")]
	public class SiteTests
	{
		/// <summary>
		/// The shared fixture that xUnit injects for the "Site" collection; its served folder
		/// persists across tests.
		/// </summary>
		private readonly Site site;

		public SiteTests(Site site)
		{
			this.site = site;
		}

		[Fact]
		public void TreeListGivesPublishableFilesWithoutCodeBinLogsOrIgnoredFolders()
		{
			// The tree list is one pipe-separated string of site-relative paths with forward
			// slashes, and it includes nested folders such as Docs/sub.
			string[] files = site.Get("_as.aspx?LIST=True&TYPE=-1").Split('|');

			Assert.Contains("Docs/guide.txt", files);
			Assert.Contains("Docs/sub/deep.txt", files);
			Assert.Contains("AgentSetup/agmcon.txt", files);
			// Code pages, configuration, bin, Logs and the Ignored folder must never appear in the
			// list.
			Assert.DoesNotContain(files, f => f.StartsWith("Ignored/") || f.StartsWith("bin/") || f.StartsWith("Logs/") || f.EndsWith(".aspx") || f.EndsWith(".config"));
		}

		[Fact]
		public void ServiceDeskUploadsListsMovesCopiesDeletesAndTakesPhotos()
		{
			// FOLDER=0 with CONS=100 stores the upload in case folder 100 of the first folder
			// type.
			Assert.StartsWith("True", site.Upload("ServiceDesk/_AS.aspx?UPLOAD=1&FOLDER=0&CONS=100&SST=s", "a.txt", "a"));
			Assert.StartsWith("True", site.Upload("ServiceDesk/_AS.aspx?UPLOAD=1&FOLDER=0&CONS=100&SST=s", "b.txt", "b"));
			// Each listed entry starts with "name | ", which is why the assertions include the
			// separator.
			string list = site.Get("ServiceDesk/_AS.aspx?LIST=1&TYPE=0&CASE=100");
			Assert.Contains("a.txt | ", list);
			Assert.Contains("b.txt | ", list);

			// TRANSFER moves every file of case 100 from type 0 to type 1. The next two asserts
			// show that type 0 maps to ServiceCalls and type 1 to Incidents.
			Assert.StartsWith("True", site.Get("ServiceDesk/_AS.aspx?TRANSFER=1&TYPESRC=0&CONSSRC=100&TYPETGT=1&CONSTGT=100&SST=s"));
			Assert.True(File.Exists(site.PathOf("ServiceDesk/Incidents/100/b.txt")));
			Assert.False(File.Exists(site.PathOf("ServiceDesk/ServiceCalls/100/b.txt")));

			// COPY from Incidents (type 1) to type 2 keeps the source; together with DEL FOLDER=2
			// below, this shows type 2 is Problems.
			Assert.StartsWith("True", site.Get("ServiceDesk/_AS.aspx?COPY=1&TYPESRC=1&CONSSRC=100&TYPETGT=2&CONSTGT=100&SST=s"));
			Assert.True(File.Exists(site.PathOf("ServiceDesk/Incidents/100/a.txt")));
			Assert.True(File.Exists(site.PathOf("ServiceDesk/Problems/100/a.txt")));

			Assert.StartsWith("True", site.Get("ServiceDesk/_AS.aspx?DEL=1&FOLDER=2&CONS=100&FILE=a.txt&SST=s"));
			Assert.False(File.Exists(site.PathOf("ServiceDesk/Problems/100/a.txt")));

			// PHOTO ignores FOLDER and CONS and writes straight into ServiceDesk/Photos.
			Assert.StartsWith("True", site.Upload("ServiceDesk/_AS.aspx?PHOTO=1&SST=s", "face.jpg", "jpg"));
			Assert.True(File.Exists(site.PathOf("ServiceDesk/Photos/face.jpg")));
		}

		[Fact]
		public void ServiceDeskRefusesPathsOutsideItsFolders()
		{
			// A CONS or FILE value of ../../.. must not leave the page's folders, whether listing,
			// uploading or deleting; the root web.config must survive.
			Assert.DoesNotContain("web.config", site.Get("ServiceDesk/_AS.aspx?LIST=1&TYPE=0&CASE=../../.."));
			Assert.DoesNotContain("True", site.Upload("ServiceDesk/_AS.aspx?UPLOAD=1&FOLDER=0&CONS=../../..&SST=s", "evil.txt", "x"));
			Assert.DoesNotContain("True", site.Get("ServiceDesk/_AS.aspx?DEL=1&FOLDER=0&CONS=100&FILE=../../../web.config&SST=s"));
			Assert.False(File.Exists(site.PathOf("evil.txt")));
			Assert.True(File.Exists(site.PathOf("web.config")));
		}

		[Fact]
		public void NetworkUploadsListsMovesCopiesDeletesAndTakesPhotos()
		{
			// Network folders are named, not numbered, and CONS does not add a subfolder: files
			// land directly in Network/Maps.
			Assert.StartsWith("True", site.Upload("Network/_AS.aspx?UPLOAD=1&FOLDER=Maps&CONS=1", "a.txt", "a"));
			Assert.StartsWith("True", site.Upload("Network/_AS.aspx?UPLOAD=1&FOLDER=Maps&CONS=1", "b.map", "b"));
			// EXT=*.txt filters the listing, so a.txt comes first and the entry continues with "|
			// <".
			Assert.StartsWith("a.txt | <", site.Get("Network/_AS.aspx?LIST=1&FOLDER=Maps&EXT=*.txt"));

			// After this transfer, Archive holds both a.txt and b.map, which is why the following
			// copy finds b.map there.
			Assert.StartsWith("True", site.Get("Network/_AS.aspx?TRANSFER=1&TYPESRC=Maps&CONSSRC=1&TYPETGT=Archive&CONSTGT=1&SST=s"));
			Assert.True(File.Exists(site.PathOf("Network/Archive/a.txt")));
			Assert.False(File.Exists(site.PathOf("Network/Maps/a.txt")));

			Assert.StartsWith("True", site.Get("Network/_AS.aspx?COPY=1&TYPESRC=Archive&CONSSRC=1&TYPETGT=Copies&CONSTGT=1&SST=s"));
			Assert.True(File.Exists(site.PathOf("Network/Copies/b.map")));
			Assert.True(File.Exists(site.PathOf("Network/Archive/b.map")));

			Assert.StartsWith("True", site.Get("Network/_AS.aspx?DEL=1&FOLDER=Copies&FILE=b.map"));
			Assert.False(File.Exists(site.PathOf("Network/Copies/b.map")));

			// Network photos need UPLOAD=1 plus FOLDER, unlike ServiceDesk, which takes PHOTO
			// alone.
			Assert.StartsWith("True", site.Upload("Network/_AS.aspx?PHOTO=1&UPLOAD=1&FOLDER=Photos", "rack.jpg", "jpg"));
			Assert.True(File.Exists(site.PathOf("Network/Photos/rack.jpg")));
		}

		[Fact]
		public void CmdbUploadsListsDeletesAndTakesPhotos()
		{
			Assert.StartsWith("True", site.Upload("CMDB/_AS.aspx?UPLOAD=1&FOLDER=CI&CONS=9", "a.txt", "a"));
			Assert.StartsWith("True", site.Upload("CMDB/_AS.aspx?UPLOAD=1&FOLDER=CI&CONS=9", "b.txt", "b"));
			// The CMDB listing takes CONS without FOLDER.
			Assert.Contains("a.txt | ", site.Get("CMDB/_AS.aspx?LIST=1&CONS=9"));

			// Deleting a.txt must leave b.txt listed, so a delete removes only the named file.
			Assert.StartsWith("True", site.Get("CMDB/_AS.aspx?DEL=1&FOLDER=CI&CONS=9&FILE=a.txt"));
			string list = site.Get("CMDB/_AS.aspx?LIST=1&CONS=9");
			Assert.DoesNotContain("a.txt", list);
			Assert.Contains("b.txt | ", list);

			Assert.StartsWith("True", site.Upload("CMDB/_AS.aspx?PHOTO=1&UPLOAD=1&FOLDER=CIPhotos", "pc.jpg", "jpg"));
			Assert.True(File.Exists(site.PathOf("CMDB/CIPhotos/pc.jpg")));
		}

		[Fact]
		public void AgentSetupUpdatesTheAgentIniAndTakesUploads()
		{
			// SEC is written upper-cased as [RULES], and the new key follows the section's
			// existing URLBasefile line in agmcon.txt.
			Assert.StartsWith("True", site.Get("AgentSetup/_AS.aspx?SEC=rules&KEY=Interval&VAL=30"));
			string ini = File.ReadAllText(site.PathOf("AgentSetup/agmcon.txt"));
			Assert.Contains("[RULES]" + Environment.NewLine + "URLBasefile=http://127.0.0.1:8080/afs/AgentSetup/" + Environment.NewLine + "Interval=30", ini);

			// Without a folder parameter, the upload is written directly into AgentSetup with its
			// contents unchanged.
			Assert.StartsWith("True", site.Upload("AgentSetup/_AS.aspx?SST=s", "agent.tar", "agent"));
			Assert.Equal("agent", File.ReadAllText(site.PathOf("AgentSetup/agent.tar")));
		}

		[Fact]
		public void CountableSupportUploadsListsAndDeletes()
		{
			Assert.StartsWith("True", site.Upload("Countable_Support/_AS.aspx?SST=s", "ledger.csv", "1;2"));
			Assert.StartsWith("True", site.Upload("Countable_Support/_AS.aspx?SST=s", "notes.txt", "n"));
			Assert.Contains("ledger.csv | ", site.Get("Countable_Support/_AS.aspx?LIST=1"));
			Assert.StartsWith("ledger.csv | <", site.Get("Countable_Support/_AS.aspx?LIST=1&EXT=*.csv"));

			// This page answers delete with upper-case "TRUE", unlike the "True" of the other
			// pages.
			Assert.StartsWith("TRUE", site.Get("Countable_Support/_AS.aspx?DEL=1&FILE=ledger.csv"));
			Assert.False(File.Exists(site.PathOf("Countable_Support/ledger.csv")));
		}

		[Fact]
		public void CountableSupportDenyListedExtensionIsNotWritten()
		{
			// The responses are not checked; only the absence of the .aspx files matters, whether
			// lower- or upper-case.
			site.Upload("Countable_Support/_AS.aspx?SST=s", "page.aspx", "<%@ Page %>");
			site.Upload("Countable_Support/_AS.aspx?SST=s", "PAGE2.ASPX", "<%@ Page %>");
			Assert.False(File.Exists(site.PathOf("Countable_Support/page.aspx")));
			Assert.False(File.Exists(site.PathOf("Countable_Support/PAGE2.ASPX")));
		}

		[Fact]
		public void MySoftwareUploadsCheckedByXAndHashListsAndDeletesFolders()
		{
			byte[] content = Encoding.ASCII.GetBytes("installer bytes");
			// X is derived from the byte length by `Site.XCode`, and HASH is the content hash; the
			// page must accept both.
			string x = Site.XCode(content.Length), hash = Site.Hash(content);
			Assert.StartsWith("True", site.Upload("MySoftware/_AS.aspx?X=" + x + "&HASH=" + hash, "setup.msi", content));
			// SST in place of X is also accepted.
			Assert.StartsWith("True", site.Upload("MySoftware/_AS.aspx?SST=s&HASH=" + hash, "copy.msi", content));
			// An X that does not fit the length is refused with "No subio!!!", and nothing is
			// written.
			Assert.StartsWith("No subio!!!", site.Upload("MySoftware/_AS.aspx?X=999&HASH=" + hash, "wrong.msi", content));
			Assert.False(File.Exists(site.PathOf("MySoftware/wrong.msi")));
			// A correct X with a wrong HASH gets the "El tama…" message instead.
			Assert.StartsWith("El tama", site.Upload("MySoftware/_AS.aspx?X=" + x + "&HASH=BAD", "other.msi", content));
			// The probe file uploadfile.afstest is answered "True" but is not kept on disk.
			Assert.StartsWith("True", site.Upload("MySoftware/_AS.aspx?X=" + x + "&HASH=" + hash, "uploadfile.afstest", content));
			Assert.False(File.Exists(site.PathOf("MySoftware/uploadfile.afstest")));

			// Without EXT, MySoftware lists "name & length & ", so setup.msi shows its 15-byte
			// length.
			Assert.Contains("setup.msi & " + content.Length + " & ", site.Get("MySoftware/_AS.aspx?LIST=1"));
			// With an EXT pattern, the entry is only "name | " followed by a newline.
			Assert.StartsWith("copy.msi | \n", site.Get("MySoftware/_AS.aspx?LIST=1&EXT=copy.*"));

			// A split part named pkg.zip.001 goes into a folder named after its base name,
			// MySoftware/pkg.
			Assert.StartsWith("True", site.Upload("MySoftware/_AS.aspx?X=" + x + "&HASH=" + hash, "pkg.zip.001", content));
			Assert.True(File.Exists(site.PathOf("MySoftware/pkg/pkg.zip.001")));
			// A FILE/DIR request with a wrong HASH leaves the part folder in place.
			site.Get("MySoftware/_AS.aspx?FILE=pkg.zip&DIR=pkg&HASH=BAD");
			Assert.True(Directory.Exists(site.PathOf("MySoftware/pkg")));
			// HASH here is the hash of the name "pkg.zip" in `Encoding.Default`, lower-cased; that
			// value is accepted and the folder removed.
			site.Get("MySoftware/_AS.aspx?FILE=pkg.zip&DIR=pkg&HASH=" + Site.Hash(Encoding.Default.GetBytes("pkg.zip")).ToLower());
			Assert.False(Directory.Exists(site.PathOf("MySoftware/pkg")));
		}

		[Fact]
		public void PatchManagementUploadsIntoTheIdFolderAndListsIt()
		{
			// ID=55 selects the pManagement subfolder that both upload and LIST use.
			Assert.StartsWith("True", site.Upload("pManagement/_AS.aspx?SST=s&ID=55", "kb1.msu", "kb1"));
			Assert.StartsWith("True", site.Upload("pManagement/_AS.aspx?SST=s&ID=55", "kb2.msu", "kb2"));
			string list = site.Get("pManagement/_AS.aspx?LIST=1&ID=55");
			Assert.Contains("kb1.msu | ", list);
			Assert.Contains("kb2.msu | ", list);
		}

		[Fact]
		public void FilesDeliveryTakesAgentLogsByPathAndHashAndDeletesFolders()
		{
			byte[] log = Encoding.ASCII.GetBytes("log line");
			// PATH creates nested folders under Files_Delivery/ASDLogs, and the upload is kept
			// only when HASH matches the content.
			Assert.StartsWith("TRUE", site.Upload("Files_Delivery/_AS.aspx?UPLOAD=TRUE&PATH=host1/day1&SST=s&HASH=" + Site.Hash(log), "agent.log", log));
			Assert.True(File.Exists(site.PathOf("Files_Delivery/ASDLogs/host1/day1/agent.log")));
			Assert.StartsWith("FALSE", site.Upload("Files_Delivery/_AS.aspx?UPLOAD=TRUE&PATH=host1/day1&SST=s&HASH=BAD", "bad.log", log));
			Assert.False(File.Exists(site.PathOf("Files_Delivery/ASDLogs/host1/day1/bad.log")));
			// A PATH that climbs out with ../ is refused with "FALSE" even with a valid hash.
			Assert.StartsWith("FALSE", site.Upload("Files_Delivery/_AS.aspx?UPLOAD=TRUE&PATH=../../..&SST=s&HASH=" + Site.Hash(log), "out.log", log));
			Assert.False(File.Exists(site.PathOf("out.log")));

			// Split parts follow the MySoftware scheme: drop.zip.001 goes to Files_Delivery/drop.
			Assert.StartsWith("True", site.Upload("Files_Delivery/_AS.aspx?X=" + Site.XCode(log.Length) + "&HASH=" + Site.Hash(log), "drop.zip.001", log));
			Assert.True(File.Exists(site.PathOf("Files_Delivery/drop/drop.zip.001")));
			Assert.StartsWith("No subio!!!", site.Upload("Files_Delivery/_AS.aspx?X=999&HASH=" + Site.Hash(log), "late.zip.001", log));
			Assert.StartsWith("True", site.Upload("Files_Delivery/_AS.aspx?X=" + Site.XCode(log.Length) + "&HASH=" + Site.Hash(log), "uploadfile.afstest", log));
			Assert.False(File.Exists(site.PathOf("Files_Delivery/uploadfile.afstest")));
			// Unlike MySoftware, this page answers the folder-removing request with "TRUE".
			Assert.StartsWith("TRUE", site.Get("Files_Delivery/_AS.aspx?FILE=drop.zip&DIR=drop&HASH=" + Site.Hash(Encoding.Default.GetBytes("drop.zip"))));
			Assert.False(Directory.Exists(site.PathOf("Files_Delivery/drop")));

			// DEL without SST must not succeed; with SST, the whole host1 log tree is removed.
			Assert.False(site.Get("Files_Delivery/_AS.aspx?DEL=TRUE&PATH=host1").StartsWith("TRUE"));
			Assert.True(Directory.Exists(site.PathOf("Files_Delivery/ASDLogs/host1")));
			Assert.StartsWith("TRUE", site.Get("Files_Delivery/_AS.aspx?DEL=TRUE&PATH=host1&SST=s"));
			Assert.False(Directory.Exists(site.PathOf("Files_Delivery/ASDLogs/host1")));
		}

		[Fact]
		public void AgenteStoresTheUploadWithItsDateInMainWhenXFits()
		{
			byte[] content = Encoding.ASCII.GetBytes("linux agent report");
			// `PostFile` returns the full response so that its RenlazaLinux header can be read;
			// success sets it to "True".
			var response = site.PostFile("agente/Agente.aspx?X=" + Site.XCode(content.Length), "report.txt", content);
			Assert.Equal("True", response.Headers.GetValues("RenlazaLinux").Single());
			// The stored name gains a suffix after the base name, so exactly one report_*.txt must
			// appear in agente/main.
			Assert.Single(Directory.GetFiles(site.PathOf("agente/main"), "report_*.txt"));

			Assert.StartsWith("No subio!!!", site.Upload("agente/Agente.aspx?X=999", "other.txt", content));
			Assert.Empty(Directory.GetFiles(site.PathOf("agente/main"), "other_*.txt"));

			// A .ASPX upload gets no header and no "Subio" in the body, and nothing is stored.
			response = site.PostFile("agente/Agente.aspx?X=" + Site.XCode(content.Length), "page.ASPX", content);
			Assert.False(response.Headers.Contains("RenlazaLinux"));
			Assert.DoesNotContain("Subio", response.Content.ReadAsStringAsync().Result);
			Assert.Empty(Directory.GetFiles(site.PathOf("agente/main"), "page_*"));
		}

		[Fact]
		public void GlobalDeletesOldFilesDeliveryFoldersAtStartAndLogsUnhandledErrors()
		{
			// The site's start-up clean-up removed OldDrop but kept IMAGES and NewDrop.
			Assert.False(Directory.Exists(site.PathOf("Files_Delivery/OldDrop")));
			Assert.True(Directory.Exists(site.PathOf("Files_Delivery/IMAGES")));
			Assert.True(Directory.Exists(site.PathOf("Files_Delivery/NewDrop")));

			// A request for a page that does not exist surfaces as an exception from `Get`, and
			// the site log then holds a line with the error message.
			Assert.ThrowsAny<Exception>(() => site.Get("Missing.aspx"));
			Assert.Contains("AFS0000000000000000 | The file '/afs/Missing.aspx' does not exist.", site.Log());
		}
	}
}
