// STAND-IN: the clInetSuiteX6 COM multi-downloader is a native component that does not exist
// here. This small replacement has only what RootMirror calls, and does the real work with
// System.Net: HEAD for the resource's date, GET into LocalFolder, TryCount tries, the proxy.
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace clInetSuiteX6
{
	public class clMultiDownLoaderClass
	{
		public clMultiDownLoaderClass()
		{
			DownLoadList = new DownLoadList(this);
			HttpProxySettings = new HttpProxySettings();
			TryCount = 1;
			LocalFolder = "";
		}

		public DownLoadList DownLoadList { get; private set; }

		public HttpProxySettings HttpProxySettings { get; private set; }

		public int TryCount { get; set; }

		public string LocalFolder { get; set; }

		/// <summary>
		/// Asks the server for the resource's headers; null when it does not answer after
		/// TryCount tries.
		/// </summary>
		public IclResourceInfo GetResourceInfo(IclInternetItem item, bool IsAsynch)
		{
			try
			{
				return Retry(() =>
				{
					using (HttpWebResponse response = Request(item.url, "HEAD"))
					{
						return new ResourceInfo(response);
					}
				});
			}
			catch (WebException)
			{
				return null;
			}
		}

		/// <summary>
		/// Downloads the resource into the item's LocalFile, in LocalFolder; throws when every try
		/// fails.
		/// </summary>
		public void Start(IclInternetItem item, bool IsAsynch)
		{
			Retry(() =>
			{
				Directory.CreateDirectory(LocalFolder);
				using (HttpWebResponse response = Request(item.url, "GET"))
				using (Stream body = response.GetResponseStream())
				using (FileStream file = File.Create(item.LocalFile))
				{
					body.CopyTo(file);
				}
				return true;
			});
		}

		private T Retry<T>(Func<T> attempt)
		{
			for (int i = 1; ; i++)
			{
				try
				{
					return attempt();
				}
				catch (WebException)
				{
					if (i >= TryCount)
						throw;
				}
			}
		}

		private HttpWebResponse Request(string url, string method)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Method = method;
			if (HttpProxySettings.Server.Length > 0)
			{
				request.Proxy = new WebProxy(HttpProxySettings.Server, HttpProxySettings.Port)
				{
					Credentials = new NetworkCredential(HttpProxySettings.UserName, HttpProxySettings.Password)
				};
			}
			return (HttpWebResponse)request.GetResponse();
		}
	}

	public class DownLoadList
	{
		private readonly clMultiDownLoaderClass owner;

		internal DownLoadList(clMultiDownLoaderClass owner)
		{
			this.owner = owner;
		}

		public IclInternetItem Add()
		{
			return new DownloadItem(owner);
		}
	}

	public class DownloadItem : IclInternetItem
	{
		private readonly clMultiDownLoaderClass owner;

		internal DownloadItem(clMultiDownLoaderClass owner)
		{
			this.owner = owner;
		}

		public string url { get; set; }

		public bool UseHttpRequest { get; set; }

		/// <summary>
		/// The file that the resource is saved to: its name from the url, in the downloader's
		/// LocalFolder.
		/// </summary>
		public string LocalFile
		{
			get { return Path.Combine(owner.LocalFolder, Uri.UnescapeDataString(new Uri(url).Segments.Last())); }
		}
	}

	public class ResourceInfo : IclResourceInfo
	{
		internal ResourceInfo(HttpWebResponse response)
		{
			Size = (int)response.ContentLength;
			name = response.ResponseUri.ToString();
			Date = response.LastModified;
			ContentType = response.ContentType;
			StatusCode = (int)response.StatusCode;
			AllowsRandomAccess = response.Headers["Accept-Ranges"] == "bytes";
			ContentDisposition = response.Headers["Content-Disposition"];
			Compressed = !String.IsNullOrEmpty(response.ContentEncoding);
		}

		public int Size { get; private set; }
		public string name { get; private set; }
		public DateTime Date { get; private set; }
		public string ContentType { get; private set; }
		public int StatusCode { get; private set; }
		public bool AllowsRandomAccess { get; private set; }
		public string ContentDisposition { get; private set; }
		public bool Compressed { get; private set; }
	}

	public class HttpProxySettings
	{
		public string Server = "";
		public int Port;
		public string UserName = "";
		public string Password = "";
		public EclAuthenticationType AuthenticationType;
	}
}
