/*
 * Supplies the referenced assembly names for a given assembly, and for the assembly holding this
 * class alone returns a merged list: three fixed full names first, then every name the assembly
 * itself reports that is not already present. The fixed names are joined with a pipe and split
 * again, and each unique full name is then turned back into an AssemblyName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

static internal class AssemblyNames
{
    /// <summary>
    /// Set once by the static constructor and compared by reference in GetReferencedAssemblyNames
    /// to choose between returning the names as-is and merging them.
    /// </summary>
    static readonly Assembly CurrentAssembly;
    static AssemblyNames()
    {
        CurrentAssembly = typeof(AssemblyNames).Assembly;
    }

    internal static AssemblyName[] GetReferencedAssemblyNames(Assembly assembly)
    {
        var referencedAssemblies = assembly.GetReferencedAssemblies();

        if (assembly != CurrentAssembly)
            return referencedAssemblies;

        var list = string.Join("|", new[]
            {
                        "devDept.Eyeshot.Control.Wpf, Version=2025.2.218.0, Culture=neutral, PublicKeyToken=3f51d4a136170007",
                        "devDept.Geometry, Version=2025.2.218.0, Culture=neutral, PublicKeyToken=3f51d4a136170007",
                        "devDept.ObfuscatorAttributes, Version=2025.2.218.0, Culture=neutral, PublicKeyToken=3f51d4a136170007"
            });

        // Capacity covers the reported references plus the three fixed entries, so the list never
        // grows even when no name is a duplicate.
        var userReferencedAssemblies = new List<string>(referencedAssemblies.Length + 3);

        foreach (var item in list.Split(new char[] { '|' }))
        {
            userReferencedAssemblies.Add(item);
        }

        foreach (AssemblyName referencedAssembly in referencedAssemblies)
        {
            var name = referencedAssembly.FullName;
            // Duplicates are found by exact full-name string match, so the same assembly with a
            // different version or key is kept as a separate entry.
            if (!userReferencedAssemblies.Contains(name))
                userReferencedAssemblies.Add(name);
        }

        int length = userReferencedAssemblies.Count;
        var result = new AssemblyName[length];
        for (var i = 0; i < length; i++)
        {
            result[i] = new AssemblyName(userReferencedAssemblies[i]);
        }

        return result;
    }
}
