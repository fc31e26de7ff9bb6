using System.IO;
using System.Linq;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// JOIN starts RenlazaSplitterNET.exe (the stand-in in stubs/) from the site's root folder.
	/// </summary>
	[Collection("Site")]
	public class JoinTests
	{
		private readonly Site site;
		/// <summary>
		/// 3000 bytes of (byte)(i*7) wrap: 0, 7, …, 252, then 259→3. The parts therefore differ and
		/// a misordered join is caught.
		/// </summary>
		private readonly byte[] original = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();

		public JoinTests(Site site)
		{
			this.site = site;
		}

		private void UploadParts(string page, string query)
		{
			for (int part = 1; part <= 3; part++)
			{
				// The parts are 1200 bytes each at offsets 0 and 1200. The third covers offset
				// 2400 and Take stops at the 600 bytes left.
				byte[] content = original.Skip((part - 1) * 1200).Take(1200).ToArray();
				// The "000" format gives .001, .002 and .003.
				string name = "disk.img." + part.ToString("000");
				// X for 1200 bytes is "030" and for 600 bytes is "050".
				Assert.StartsWith("True", site.Upload(page + "?HASH=" + Site.Hash(content) + "&X=" + Site.XCode(content.Length) + query, name, content));
			}
			// The template holds the joined file's name. Its 8 bytes give X "213".
			byte[] template = System.Text.Encoding.ASCII.GetBytes("disk.img");
			Assert.StartsWith("True", site.Upload(page + "?HASH=" + Site.Hash(template) + "&X=" + Site.XCode(template.Length) + query, "disk.img.tpl", template));
		}

		private bool Joined(string relative)
		{
			// The join runs in another process, so the test polls until the whole file matches,
			// for up to 30 seconds.
			return Site.WaitFor(() => File.Exists(site.PathOf(relative)) && File.ReadAllBytes(site.PathOf(relative)).SequenceEqual(original));
		}

		[Fact]
		public void MySoftwareJoinsThePartsIntoTheOriginal()
		{
			UploadParts("MySoftware/_AS.aspx", "");
			site.Get("MySoftware/_AS.aspx?JOIN=1&TPL=disk.img.tpl");
			Assert.True(Joined("MySoftware/disk/disk.img"));
		}

		[Fact]
		public void PatchManagementJoinsThePartsOfItsIdFolder()
		{
			UploadParts("pManagement/_AS.aspx", "&SST=s&ID=61");
			site.Get("pManagement/_AS.aspx?JOIN=1&TPL=disk.img.tpl&ID=61");
			Assert.True(Joined("pManagement/61/disk.img"));
		}

		[Fact]
		public void FilesDeliveryJoinsThePartsIntoTheOriginal()
		{
			UploadParts("Files_Delivery/_AS.aspx", "");
			site.Get("Files_Delivery/_AS.aspx?JOIN=1&TPL=disk.img.tpl");
			Assert.True(Joined("Files_Delivery/disk/disk.img"));
		}

		[Fact]
		public void JoinRefusesATemplateNameWithAQuote()
		{
			site.Get("MySoftware/_AS.aspx?JOIN=1&TPL=disk.img\".tpl");
			// A name containing a quote must not be passed on; the log shows whether it reached
			// the command.
			Assert.DoesNotContain("disk.img\".tpl", site.Log());
		}
	}
}
