// Stand-in for WindowsBase's assembly identity (the version WPF code is compiled against).
[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]
