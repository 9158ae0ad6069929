// Part of the shell program stand-in: the product name the host's client looks for when it adopts a
// running editor.
using System.Reflection;

[assembly: AssemblyProduct("Dorriria 2023")]
