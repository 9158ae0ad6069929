// Stand-in for Tulpep.ActiveDirectoryObjectPicker.DirectoryObjectPickerDialog, the directory's
// object picker. There is no directory and no dialog here: it answers Cancel, unless a test has
// set Selection (stand-in only), the objects the user "picks", each given as its attribute values
// by attribute name; the dialog then fetches AttributesToFetch from them in that order.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Tulpep.ActiveDirectoryObjectPicker
{
	public class DirectoryObjectPickerDialog
	{
		/// <summary>
		/// Stand-in only: the objects the next dialogs pick; null answers Cancel.
		/// </summary>
		public static IList<IDictionary<string, object>> Selection { get; set; }

		public ObjectTypes AllowedObjectTypes { get; set; }
		public ObjectTypes DefaultObjectTypes { get; set; }
		public Locations AllowedLocations { get; set; }
		public Locations DefaultLocations { get; set; }
		public bool MultiSelect { get; set; }
		public string TargetComputer { get; set; }
		public bool SkipDomainControllerCheck { get; set; }
		public bool ShowAdvancedView { get; set; }
		public Collection<string> AttributesToFetch { get; } = new Collection<string>();
		public DirectoryObject[] SelectedObjects { get; private set; }

		public DialogResult ShowDialog(IWin32Window owner)
		{
			SelectedObjects = null;
			if (Selection == null || Selection.Count == 0)
			{
				return DialogResult.Cancel;
			}

			IEnumerable<IDictionary<string, object>> picked = MultiSelect ? Selection : Selection.Take(1);
			SelectedObjects = picked
				.Select(attributes => new DirectoryObject(AttributesToFetch
					.Select(name => attributes.TryGetValue(name, out object value) ? value : null)
					.ToArray()))
				.ToArray();
			return DialogResult.OK;
		}
	}
}
