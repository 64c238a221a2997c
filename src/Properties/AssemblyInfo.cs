using System.Reflection;

[assembly: AssemblyTitle("Windows Defender Tool")]
[assembly: AssemblyVersion("1.0.0.0")]
