// Stand-in for Actipro's ActiproSoftware.Windows.DocumentManagement.IDocumentReference and DocumentReference (Actipro is not served).
using System;

namespace ActiproSoftware.Windows.DocumentManagement
{
	/// <summary>
	/// A document listed among the recent documents.
	/// </summary>
	public interface IDocumentReference
	{
		Uri Location { get; }

		string Name { get; }

		DateTime LastOpenedDateTime { get; set; }

		bool IsPinned { get; set; }

		object Tag { get; set; }
	}

	public class DocumentReference : IDocumentReference
	{
		public DocumentReference(Uri location)
		{
			Location = location ?? throw new ArgumentNullException(nameof(location));
		}

		public Uri Location { get; private set; }

		/// <summary>
		/// The file name of the location.
		/// </summary>
		public string Name => System.IO.Path.GetFileName(Location.IsAbsoluteUri ? Location.LocalPath : Location.OriginalString);

		public DateTime LastOpenedDateTime { get; set; }

		public bool IsPinned { get; set; }

		public object Tag { get; set; }
	}
}
