using System;
using System.Data;
using System.Web;
using System.IO;
using RenlazaClassLibrary.Utils;


namespace AFS.classes
{
	public class AFS_Controller
	{
		private static AFS_Controller UniqueController;
		/// <summary>
		/// Three remainders are concatenated: size mod 3, mod 7, mod 5. For example, 100 gives "1",
		/// "2", "0", which makes "120". A negative size adds minus signs.
		/// </summary>
		public string GetXCode(int FileSize)
		{
			string XCode="";
			XCode+=String.Format("{0}",(FileSize%3));
			XCode+=String.Format("{0}",(FileSize%7));
			XCode+=String.Format("{0}",(FileSize%5));

			return XCode;
		}
		private AFS_Controller()
		{
			
		
			
		}
		/// <summary>
		/// The instance is created lazily on the first call. The private constructor keeps this as
		/// the only way to get one.
		/// </summary>
		public static AFS_Controller GetController()
		{
			if(UniqueController==null)
			{
				UniqueController=new AFS_Controller();
			}
			return(UniqueController);
		}

		/// <summary>
		/// Metodo encargado de calcular el MD5 de un archivo.
		/// </summary>
		/// <param name="Route">Ruta del archivo a analizar.</param>
		/// <returns>String que contiene el MD5 del archivo.</returns>
		public string GetMD5FileString(string Route)
		{ 
			string md5Hash=null;
			if (Route!=null)
			{
				// FileShare.ReadWrite lets the file be read while others have it open for writing.
				// The whole file is loaded into memory.
				System.IO.FileStream sta = File.Open(Route,FileMode.Open,FileAccess.Read,FileShare.ReadWrite);
				byte[] octetos_archivo = new byte[sta.Length];
				sta.Read(octetos_archivo,0,octetos_archivo.Length);
				sta.Close();
				byte[] datos;
				System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
				string hex ="";
				datos = md5.ComputeHash(octetos_archivo);
				// Each byte becomes two lowercase hex digits, giving 32 characters.
				foreach (byte dato in datos)
				{
					hex +=string.Format("{0:x2}",dato);
				}
				md5Hash=hex;
			}
			return md5Hash;
		}


		/// <summary>
		/// Metodo encargado de calcular el MD5 de un string.
		/// </summary>
		/// <param name="PlainText">Expresion a la que se le calculara el MD5.</param>
		/// <returns>String que contiene el MD5 de la expresion.</returns>
		public string GetMD5String(string PlainText)
		{ 
			string md5Hash=null;
			if (PlainText!=null)
			{
				byte[] hash;
				// Encoding.Default depends on the machine's code page, so non-ASCII text may hash
				// differently across machines.
				byte[] texto = System.Text.Encoding.Default.GetBytes(PlainText);
				System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
				string hex ="";
				hash = md5.ComputeHash(texto);
				foreach (byte dato in hash)
				{
					hex +=String.Format("{0:x2}",dato);
				}
				md5Hash=hex;
			}
			
			return md5Hash;
		}
		
		
	}
}
