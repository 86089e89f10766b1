using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Quanovex")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Quanovex.Tests")]
