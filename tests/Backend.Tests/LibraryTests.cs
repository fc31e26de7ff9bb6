using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using RenlazaClassLibrary.Encryption;
using RenlazaClassLibrary.Utils;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// The rules of RenlazaClassLibrary that the settings files rest on.
	/// </summary>
	public class LibraryTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "afs-lib-" + Guid.NewGuid().ToString("N"));

		public LibraryTests()
		{
			Directory.CreateDirectory(dir);
		}

		[Fact]
		public void IniReaderMatchesNamesWithoutCaseAndFallsBackToTheDefault()
		{
			string path = Path.Combine(dir, "a.ini");
			// The spaces around "Root = false " must be trimmed. The empty proxyServer value is a
			// real value, not missing.
			File.WriteAllText(path, "[Sync]\nRoot = false \n[PROXY]\nproxyServer=\n");
			IniReader ini = new IniReader(path);
			Assert.Equal("false", ini.ReadValue("SYNC", "root", "true"));
			// An empty value wins over the default.
			Assert.Equal("", ini.ReadValue("proxy", "PROXYSERVER", "x"));
			Assert.Equal("8", ini.ReadValue("SYNC", "syncInterval", "8"));
			// A file that does not exist still yields the default instead of throwing.
			Assert.Equal("3", new IniReader(Path.Combine(dir, "none.ini")).ReadValue("SYNC", "retries", "3"));
		}

		[Fact]
		public void IniReaderWritesIntoTheRightSectionAddingWhatIsMissing()
		{
			string path = Path.Combine(dir, "b.ini");
			File.WriteAllText(path, "[RULES]\nURLBasefile=http://a/\n\n[UPDATEINFO]\nURLBasefile=http://b/\n");
			IniReader ini = new IniReader(path);
			ini.WriteValue("updateinfo", "urlbasefile", "http://c/");
			ini.WriteValue("RULES", "Interval", "30");
			ini.WriteValue("NEW", "Key", "v");
			// The new key goes at the end of its section, before the blank line. An existing key
			// is replaced in place and an unknown section is appended. \r is stripped, so
			// line-ending choice does not matter.
			Assert.Equal("[RULES]\nURLBasefile=http://a/\nInterval=30\n\n[UPDATEINFO]\nURLBasefile=http://c/\n[NEW]\nKey=v\n", File.ReadAllText(path).Replace("\r", ""));

			// Writing to a file that does not exist creates it.
			IniReader created = new IniReader(Path.Combine(dir, "c.ini"));
			created.WriteValue("S", "K", "V");
			Assert.Equal("V", created.ReadValue("S", "K", ""));
		}

		[Fact]
		public void DbConfReaderReadsFromACodeBaseFolderAndBuildsTheConnector()
		{
			File.WriteAllText(Path.Combine(dir, "DbConf.ini"), "[DATABASE]\nENGINE=SqlServer\nSERVER=db,1433\nDATABASE=AFS\nUSER=u\nPASSWORD=p\n");
			// The folder is given the way Assembly.CodeBase gives it, with the "file:" prefix.
			DbConfReader reader = new DbConfReader("file:" + dir);
			Assert.True(reader.isSqlServer());
			Assert.False(reader.isOracle());
			Assert.Equal("Data Source=db,1433;Initial Catalog=AFS;User ID=u;Password=p", reader.getConnector());

			File.WriteAllText(Path.Combine(dir, "DbConf.ini"), "[DATABASE]\nENGINE=ORACLE\nSERVER=orcl\nUSER=u\nPASSWORD=p\n");
			// This Oracle config has no DATABASE, and its connector has no Initial Catalog.
			Assert.Equal("Data Source=orcl;User ID=u;Password=p", new DbConfReader("file:" + dir).getConnector());
		}

		[Fact]
		public void CryptoDecryptsAProxyPasswordMadeAsTheReadmeSays()
		{
			// Both ASCII strings are 16 bytes, which makes AES-128. Aes.Create defaults to CBC
			// with PKCS7 padding.
			using (Aes aes = Aes.Create())
			using (ICryptoTransform encryptor = aes.CreateEncryptor(Encoding.ASCII.GetBytes("RenlazaAFSKey#01"), Encoding.ASCII.GetBytes("RenlazaAFSIV#001")))
			{
				// The non-ASCII letter checks that decryption decodes UTF-8, not ASCII.
				byte[] plain = Encoding.UTF8.GetBytes("s3cret pässword");
				string stored = Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
				Assert.Equal("s3cret pässword", new Crypto(default(Crypto.SymmProvEnum)).Decrypting(stored));
			}
		}

		public void Dispose()
		{
			// This deletes recursively, because the tests leave files in dir.
			Directory.Delete(dir, true);
		}
	}
}
