using System.Web;
using System.Web.UI;

namespace RenlazaClassLibrary.Web
{
	/// <summary>
	/// Shows a text to the user of the page being served, as a browser alert once the page loads.
	/// </summary>
	public class MessageBox
	{
		public static void Show(string text)
		{
			Page page = (Page)HttpContext.Current.Handler;
			page.ClientScript.RegisterStartupScript(typeof(MessageBox), "MessageBox" + text,
				"alert('" + HttpUtility.JavaScriptStringEncode(text) + "');", true);
		}
	}
}
