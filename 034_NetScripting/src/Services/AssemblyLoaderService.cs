using System;
using System.Collections.Generic;
using System.Linq;
using Mastercam.IO;
using Microsoft.CodeAnalysis;

namespace NetScripting.Services
{
	/// <summary>
	/// Holds the assembly references scripts are compiled against: the framework's core assemblies
	/// and the host's add-in API. They are read from disk once and kept until released.
	/// </summary>
	public class AssemblyLoaderService
	{
		private readonly object syncRoot = new object();
		private List<MetadataReference> references;

		public IReadOnlyList<MetadataReference> GetReferences()
		{
			lock (syncRoot)
			{
				if (references == null)
				{
					references = new[]
						{
							typeof(object).Assembly,
							typeof(Uri).Assembly,
							typeof(Enumerable).Assembly,
							typeof(SettingsManager).Assembly
						}
						.Select(assembly => (MetadataReference)MetadataReference.CreateFromFile(assembly.Location))
						.ToList();
				}
				return references;
			}
		}

		/// <summary>
		/// Drops the cached references so their metadata can be freed when the add-in closes.
		/// </summary>
		public void ReleaseAssemblyReferences()
		{
			lock (syncRoot)
			{
				references = null;
			}
		}
	}
}
