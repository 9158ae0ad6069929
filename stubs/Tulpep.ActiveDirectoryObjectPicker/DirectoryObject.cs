// Stand-in for Tulpep.ActiveDirectoryObjectPicker.DirectoryObject: one picked object with the
// attribute values the dialog fetched, in the order of AttributesToFetch.
namespace Tulpep.ActiveDirectoryObjectPicker
{
	public class DirectoryObject
	{
		public DirectoryObject(object[] fetchedAttributes)
		{
			FetchedAttributes = fetchedAttributes;
		}

		public object[] FetchedAttributes { get; private set; }
	}
}
