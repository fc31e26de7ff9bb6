// STAND-IN for Windows' installutil. Mono's installutil takes no /key=value parameters and never
// sets Installer.Context, so an installer that reads Context.Parameters (Permissions reads
// /AFS=folder) can't run under it. This one runs each [RunInstaller(true)] installer of the
// assembly with a context that holds the parameters (as Windows' installutil reads them: without
// the leading / or -, the value as it is): Install, then Commit. Trace output goes to the console.
// Usage: mono InstallUtil.exe [/key=value ...] ASSEMBLY
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace InstallUtil
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Trace.Listeners.Add(new ConsoleTraceListener());
			foreach (Type type in Assembly.LoadFrom(args[args.Length - 1]).GetTypes())
			{
				RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
				if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
					continue;
				Installer installer = (Installer)Activator.CreateInstance(type);
				installer.Context = new InstallContext();
				foreach (string parameter in args.Take(args.Length - 1))
				{
					string[] pair = parameter.TrimStart('/', '-').Split(new[] { '=' }, 2);
					installer.Context.Parameters[pair[0]] = pair.Length > 1 ? pair[1] : "true";
				}
				Hashtable state = new Hashtable();
				installer.Install(state);
				installer.Commit(state);
				Console.WriteLine("Installed: " + type.FullName);
			}
			return 0;
		}
	}
}
