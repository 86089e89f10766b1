using System.Reflection;

[assembly: AssemblyTitle("Quanovex")]
[assembly: AssemblyVersion("1.0.0.0")]
