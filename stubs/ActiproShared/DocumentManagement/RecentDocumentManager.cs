// Stand-in for Actipro's ActiproSoftware.Windows.DocumentManagement.RecentDocumentManager (Actipro is not served).
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ActiproSoftware.Windows.DocumentManagement
{
	/// <summary>
	/// Keeps the recent documents, lists the newest first (pinned ones ahead) up to MaxFilteredDocumentCount,
	/// and saves them to and loads them from XML.
	/// </summary>
	public class RecentDocumentManager
	{
		public RecentDocumentManager()
		{
			Documents = new ObservableCollection<IDocumentReference>();
			FilteredDocuments = new ObservableCollection<IDocumentReference>();
			MaxFilteredDocumentCount = 10;
		}

		public ObservableCollection<IDocumentReference> Documents { get; private set; }

		public ObservableCollection<IDocumentReference> FilteredDocuments { get; private set; }

		public int MaxFilteredDocumentCount { get; set; }

		public void RebindFilteredDocuments()
		{
			FilteredDocuments.Clear();
			foreach (var document in Documents.OrderByDescending(d => d.IsPinned).ThenByDescending(d => d.LastOpenedDateTime).Take(MaxFilteredDocumentCount))
			{
				FilteredDocuments.Add(document);
			}
		}

		public string Serialize()
		{
			var root = new XElement("RecentDocuments",
				Documents.Select(d => new XElement("Document",
					new XAttribute("Location", d.Location.OriginalString),
					new XAttribute("LastOpened", d.LastOpenedDateTime.ToString("o", CultureInfo.InvariantCulture)),
					new XAttribute("IsPinned", d.IsPinned),
					d.Tag == null ? null : new XAttribute("Tag", d.Tag.ToString()))));
			return root.ToString();
		}

		/// <summary>
		/// Replaces the documents with those in the XML; null or empty XML leaves none.
		/// </summary>
		public void Deserialize(string xml)
		{
			Documents.Clear();
			if (string.IsNullOrEmpty(xml))
			{
				return;
			}

			foreach (var element in XElement.Parse(xml).Elements("Document"))
			{
				var document = new DocumentReference(new Uri((string)element.Attribute("Location"), UriKind.RelativeOrAbsolute))
				{
					LastOpenedDateTime = DateTime.Parse((string)element.Attribute("LastOpened"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
					IsPinned = (bool?)element.Attribute("IsPinned") ?? false,
					Tag = (string)element.Attribute("Tag")
				};
				Documents.Add(document);
			}
		}
	}
}
