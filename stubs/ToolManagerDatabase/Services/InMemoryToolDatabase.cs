// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: a tool database whose records are held in memory; Find compares each criterion's
// value with the named property of the record's view model.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using QualeRa.Infrastructure.ViewModels;
using ToolManager.Database.Models;
using ToolManager.Database.Resources;
using ToolManager.Database.ToolDatabase;
using ToolManager.Database.ViewModels;

namespace ToolManager.Database.Services
{
	public class InMemoryToolDatabase : IToolDatabase
	{
		public InMemoryToolDatabase(string filePath)
		{
			FilePath = filePath;
			Tools = new List<TlTool>();
			Holders = new List<TlHolder>();
			Assemblies = new List<TlAssembly>();
			CutParams = new List<TlCutParam>();
			WorkMaterials = new List<TlMaterial>();
			ToolMaterials = new List<TlToolMaterial>();
			OpTypes = new List<TlOpType>();
		}

		public string FilePath { get; private set; }

		public bool CanUndo => false;

		public List<TlTool> Tools { get; private set; }

		public List<TlHolder> Holders { get; private set; }

		public List<TlAssembly> Assemblies { get; private set; }

		public List<TlCutParam> CutParams { get; private set; }

		public List<TlMaterial> WorkMaterials { get; private set; }

		public List<TlToolMaterial> ToolMaterials { get; private set; }

		public List<TlOpType> OpTypes { get; private set; }

		public IEnumerable<TlMaterial> GetWorkMaterialList() => WorkMaterials;

		public IEnumerable<TlToolMaterial> GetDatabaseToolMaterials() => ToolMaterials;

		public IEnumerable<TlOpType> GetDatabaseOpTypes() => OpTypes;

		public IList<ViewModelBase> Find(IEnumerable<SearchCriterion> criteria, DatabaseDocumentType documentType)
		{
			var filled = criteria.Where(c => !string.IsNullOrEmpty(c.SearchItem.FieldName) && !string.IsNullOrWhiteSpace(c.SearchValue)).ToList();
			return Records(documentType).Where(record => filled.All(c => Matches(record, c))).ToList();
		}

		private IEnumerable<ViewModelBase> Records(DatabaseDocumentType documentType)
		{
			switch (documentType)
			{
				case DatabaseDocumentType.Tool:
					return Tools.Select(t => (ViewModelBase)new TlToolViewModel(t));
				case DatabaseDocumentType.Holders:
					return Holders.Select(h => h is TlHolderLatheLiveCenter liveCenter ? new TlHolderLatheLiveCenterViewModel(liveCenter) : (ViewModelBase)new TlHolderViewModel(h));
				case DatabaseDocumentType.Assemblies:
					return Assemblies.Select(a => (ViewModelBase)new TlAssemblyViewModel(a));
				case DatabaseDocumentType.CutParams:
					return CutParams.Select(c => (ViewModelBase)new TlCutParamViewModel(c));
				case DatabaseDocumentType.WorkMaterials:
					return WorkMaterials.Select(m => (ViewModelBase)new TlMaterialViewModel(m));
				default:
					return Enumerable.Empty<ViewModelBase>();
			}
		}

		private static bool Matches(ViewModelBase record, SearchCriterion criterion)
		{
			var property = record.GetType().GetProperty(criterion.SearchItem.FieldName);
			if (property == null)
			{
				throw new ToolManager.Database.Errors.ToolManagerDatabaseException("The field " + criterion.SearchItem.FieldName + " cannot be searched here.");
			}

			var value = property.GetValue(record, null);
			if (value == null)
			{
				return false;
			}

			var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
			int comparison;
			if (type == typeof(string))
			{
				if (criterion.SearchCondition == "contains")
				{
					return ((string)value).IndexOf(criterion.SearchValue, StringComparison.CurrentCultureIgnoreCase) >= 0;
				}

				comparison = string.Compare((string)value, criterion.SearchValue, StringComparison.CurrentCultureIgnoreCase);
			}
			else if (type.IsEnum)
			{
				var wanted = Convert.ToInt64(Enum.Parse(type, criterion.SearchValue, true), CultureInfo.InvariantCulture);
				comparison = Convert.ToInt64(value, CultureInfo.InvariantCulture).CompareTo(wanted);
			}
			else if (type == typeof(bool))
			{
				comparison = ((bool)value).CompareTo(bool.Parse(criterion.SearchValue));
			}
			else
			{
				// Numbers are read as the user typed them, in the current culture, falling back to the invariant form.
				if (!double.TryParse(criterion.SearchValue, NumberStyles.Float, CultureInfo.CurrentCulture, out double wanted))
				{
					wanted = double.Parse(criterion.SearchValue, NumberStyles.Float, CultureInfo.InvariantCulture);
				}

				comparison = Convert.ToDouble(value, CultureInfo.InvariantCulture).CompareTo(wanted);
			}

			switch (criterion.SearchCondition)
			{
				case "=": return comparison == 0;
				case "<>": return comparison != 0;
				case "<": return comparison < 0;
				case "<=": return comparison <= 0;
				case ">": return comparison > 0;
				case ">=": return comparison >= 0;
				default: throw new ToolManager.Database.Errors.ToolManagerDatabaseException("Unknown search condition " + criterion.SearchCondition + ".");
			}
		}
	}
}
