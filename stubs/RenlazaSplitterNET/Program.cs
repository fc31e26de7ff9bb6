// STAND-IN for RenlazaSplitterNET.exe, the maker's joiner, which is not part of this project.
// The JOIN commands start it with one argument "tplFile,targetFile[,url]": it joins the part
// files NAME.EXT.001, NAME.EXT.002, ... that stand beside NAME.EXT.tpl, in order, into
// targetFile, and exits. The url, which names the page that asked, is not used.
using System;
using System.IO;

namespace RenlazaSplitterNET
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string[] values = String.Join(" ", args).Split(',');
			string parts = values[0].Substring(0, values[0].LastIndexOf('.'));
			using (FileStream target = File.Create(values[1]))
			{
				for (int i = 1; File.Exists(parts + "." + i.ToString("000")); i++)
				{
					using (FileStream part = File.OpenRead(parts + "." + i.ToString("000")))
					{
						part.CopyTo(target);
					}
				}
			}
			return 0;
		}
	}
}
