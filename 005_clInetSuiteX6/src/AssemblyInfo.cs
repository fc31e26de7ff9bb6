[assembly: System.Reflection.AssemblyVersionAttribute("6.0.0.0")]
