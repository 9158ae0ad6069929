/*
 * Returns the assembly names that a given assembly references. For the assembly that holds this
 * class, it starts from a pipe-separated list of full names read through StringDecoder.GetString.
 * It then appends each metadata reference whose full name is not yet in that list, and parses
 * every entry into an AssemblyName.
 */
using System.Reflection;
using System.Collections.Generic;

internal static class AssemblyReferenceList
{
    private static readonly Assembly executingAssembly;

    static AssemblyReferenceList()
    {
        executingAssembly = typeof(AssemblyReferenceList).Assembly;
    }

    internal static AssemblyName[] GetReferencedAssemblyNames(Assembly assembly)
    {
        var referencedAssemblies = assembly.GetReferencedAssemblies();

        // Any other assembly gets its metadata reference list back unchanged.
        if (assembly != executingAssembly)
            return referencedAssemblies;

        var names = StringDecoder.GetString(-2034786121).Split(new[] { '|' });

        var fullNames = new List<string>(referencedAssemblies.Length + names.Length);

        foreach (var name in names)
            fullNames.Add(name);

        foreach (var name in referencedAssemblies)
        {
            var n = name.FullName;

            // Duplicates are checked by exact full-name string, so a reference already present in
            // the decoded list is not added twice.
            if (fullNames.Contains(n))
                continue;

            fullNames.Add(n);
        }

        var cm = fullNames.Count;

        {
            var fe = new AssemblyName[cm];

            for (int i = 0; i != cm; i += 1)
                fe[i] = new AssemblyName(fullNames[i]);

            return fe;
        }
    }
}
