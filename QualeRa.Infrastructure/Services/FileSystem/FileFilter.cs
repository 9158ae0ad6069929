using System.Collections.Generic;
using System.Linq;

namespace QualeRa.Infrastructure.Services.FileSystem
{
	/// <summary>
	/// One entry of a browse dialog's type list: a description and the extensions (without dot)
	/// it matches.
	/// </summary>
	public class FileFilter
	{
		public FileFilter(string description, params string[] extensions)
			: this(description, (IEnumerable<string>)extensions)
		{
		}

		public FileFilter(string description, IEnumerable<string> extensions)
		{
			Description = description;
			Extensions = extensions.ToList();
		}

		public string Description { get; private set; }

		public IList<string> Extensions { get; private set; }

		/// <summary>
		/// The filter in the dialog form "Description (*.a;*.b)|*.a;*.b".
		/// </summary>
		public override string ToString()
		{
			var patterns = string.Join(";", Extensions.Select(e => "*." + e));
			return Description + " (" + patterns + ")|" + patterns;
		}
	}
}
