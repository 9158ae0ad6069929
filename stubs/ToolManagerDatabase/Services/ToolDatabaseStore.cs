// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the records of each .tooldb file, kept in memory by path.
using System;
using System.Collections.Generic;
using System.IO;

namespace ToolManager.Database.Services
{
	public static class ToolDatabaseStore
	{
		private static readonly Dictionary<string, InMemoryToolDatabase> Databases = new Dictionary<string, InMemoryToolDatabase>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Puts the database's records under its full path, replacing earlier ones.
		/// </summary>
		public static void Add(InMemoryToolDatabase database)
		{
			lock (Databases)
			{
				Databases[Path.GetFullPath(database.FilePath)] = database;
			}
		}

		/// <summary>
		/// The records kept for the file; a file that exists but has none kept opens empty, a
		/// missing file gives null.
		/// </summary>
		public static InMemoryToolDatabase Open(string filePath)
		{
			lock (Databases)
			{
				if (Databases.TryGetValue(Path.GetFullPath(filePath), out InMemoryToolDatabase database))
				{
					return database;
				}
			}

			return File.Exists(filePath) ? new InMemoryToolDatabase(filePath) : null;
		}
	}
}
