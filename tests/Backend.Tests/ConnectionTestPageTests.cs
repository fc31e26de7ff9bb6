using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// T.aspx against the TDS stand-in that the site's database settings point at.
	/// </summary>
	[Collection("Site")]
	public class ConnectionTestPageTests
	{
		private readonly Site site;

		public ConnectionTestPageTests(Site site)
		{
			this.site = site;
		}

		[Fact]
		public void ReportsTheConfiguredDatabaseSettings()
		{
			// The trailing \n pins the whole first line, so an answer like "SQLSERVERX" or a
			// longer server string would fail.
			Assert.StartsWith("127.0.0.1," + site.TdsPort + "\n", site.Get("T.aspx?GETSERVER=1"));
			Assert.StartsWith("AFS\n", site.Get("T.aspx?GETDB=1"));
			Assert.StartsWith("SQLSERVER\n", site.Get("T.aspx?GETENGINE=1"));
		}

		[Fact]
		public void ConnectedIsTrueWithTheServerUpAndFalseWithItDown()
		{
			Assert.StartsWith("True\n", site.Get("T.aspx?CONNECTED=1"));
			// The shared fixture's database goes down here. The finally restarts it so that later
			// tests in the collection still have a server.
			Site.Stop(site.Tds);
			try
			{
				Assert.StartsWith("False\n", site.Get("T.aspx?CONNECTED=1"));
			}
			finally
			{
				site.StartTds();
			}
		}

		[Fact]
		public void SaveLogsWritesTheTestLine()
		{
			Assert.StartsWith("True\n", site.Get("T.aspx?SAVELOGS=1"));
			Assert.Contains("Log Writing Test - > Succesful", site.Log());
		}

		[Fact]
		public void AButtonShowsItsAnswerInTheBrowser()
		{
			string page = site.Get("T.aspx");
			// The postback must echo the page's __VIEWSTATE and __EVENTVALIDATION, or ASP.NET
			// refuses the button event.
			var form = new Dictionary<string, string>
			{
				{ "__VIEWSTATE", Regex.Match(page, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value },
				{ "__EVENTVALIDATION", Regex.Match(page, "id=\"__EVENTVALIDATION\" value=\"([^\"]*)\"").Groups[1].Value },
				{ "Button4", "Engine" }
			};
			string answer = site.Send(new HttpRequestMessage(HttpMethod.Post, site.Url + "T.aspx") { Content = new FormUrlEncodedContent(form) }).Content.ReadAsStringAsync().Result;
			Assert.Contains("alert('SQLSERVER');", answer);
		}
	}
}
