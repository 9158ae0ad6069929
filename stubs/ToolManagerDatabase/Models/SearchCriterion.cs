// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: one row of a search: field, condition and value.
using System;
using ToolManager.Database.Resources;

namespace ToolManager.Database.Models
{
	/// <summary>
	/// A searchable field: the property name and its type.
	/// </summary>
	public class SearchFieldData
	{
		public SearchFieldData(string fieldName, Type dataType)
		{
			FieldName = fieldName;
			DataType = dataType;
		}

		public string FieldName { get; set; }

		public Type DataType { get; set; }

		public override bool Equals(object obj)
		{
			return obj is SearchFieldData other && other.FieldName == FieldName && other.DataType == DataType;
		}

		public override int GetHashCode()
		{
			return (FieldName ?? string.Empty).GetHashCode();
		}
	}

	public class SearchCriterion
	{
		/// <summary>
		/// An empty row: no field, "=" and no value.
		/// </summary>
		public SearchCriterion(DatabaseDocumentType entityType, int index)
			: this(entityType, index, string.Empty, typeof(string), string.Empty, "=")
		{
		}

		public SearchCriterion(DatabaseDocumentType entityType, int index, string fieldName, Type dataType, string searchValue, string searchCondition)
		{
			EntityType = entityType;
			Index = index;
			SearchItem = new SearchFieldData(fieldName, dataType);
			SearchValue = searchValue;
			SearchCondition = searchCondition;
			DisplayName = string.Empty;
		}

		public DatabaseDocumentType EntityType { get; set; }

		public int Index { get; set; }

		public SearchFieldData SearchItem { get; set; }

		public string SearchCondition { get; set; }

		public string SearchValue { get; set; }

		public string DisplayName { get; set; }

		/// <summary>
		/// The display name when one is set, else the field name.
		/// </summary>
		public string DisplayedSearchField => string.IsNullOrEmpty(DisplayName) ? SearchItem.FieldName : DisplayName;

		public SearchCriterion Clone()
		{
			return new SearchCriterion(EntityType, Index, SearchItem.FieldName, SearchItem.DataType, SearchValue, SearchCondition) { DisplayName = DisplayName };
		}

		public override string ToString()
		{
			return DisplayedSearchField + " " + SearchCondition + " " + SearchValue;
		}
	}
}
