// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the user's own search records (recent, favourite and default searches), kept in memory.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using ToolManager.Database.Errors;
using ToolManager.Database.Models;
using ToolManager.Database.Resources;

namespace ToolManager.Database.Services
{
	public class UserDatabase
	{
		private readonly List<List<SearchCriterion>> recentSearches = new List<List<SearchCriterion>>();
		private readonly List<KeyValuePair<string, List<SearchCriterion>>> favoriteSearches = new List<KeyValuePair<string, List<SearchCriterion>>>();
		private readonly List<KeyValuePair<string, List<SearchCriterion>>> defaultSearches = new List<KeyValuePair<string, List<SearchCriterion>>>();

		public IList<KeyValuePair<string, List<SearchCriterion>>> DefaultSearches => defaultSearches;

		/// <summary>
		/// Keeps copies of the filled rows as the newest recent search.
		/// </summary>
		public void SaveRecentSearch(IEnumerable<SearchCriterion> criteria)
		{
			recentSearches.Insert(0, Filled(criteria));
		}

		public void ClearRecentSearches()
		{
			recentSearches.Clear();
		}

		public void MoveRecentSearchToTop(int index)
		{
			var search = recentSearches[index];
			recentSearches.RemoveAt(index);
			recentSearches.Insert(0, search);
		}

		/// <summary>
		/// The newest searches, at most count, as collections in data and as index to label in the
		/// result; the index is the position in data.
		/// </summary>
		public Dictionary<string, string> GetRecentlySearchedList(ref ObservableCollection<SearchCriterion>[] data, int count, DatabaseDocumentType documentType, bool isModal)
		{
			return ToList(recentSearches.Take(count).Select(s => new KeyValuePair<string, List<SearchCriterion>>(Label(s), s)), ref data);
		}

		public void SaveFavoriteSearch(IEnumerable<SearchCriterion> criteria, string name)
		{
			if (string.IsNullOrWhiteSpace(name))
			{
				throw new ToolManagerException("A favourite search needs a name.");
			}

			favoriteSearches.Add(new KeyValuePair<string, List<SearchCriterion>>(name, Filled(criteria)));
		}

		public void DeleteFavoriteSearch(int index)
		{
			favoriteSearches.RemoveAt(index);
		}

		public Dictionary<string, string> GetFavoriteSearchList(ref ObservableCollection<SearchCriterion>[] data, DatabaseDocumentType documentType, bool isModal)
		{
			return ToList(favoriteSearches, ref data);
		}

		public Dictionary<string, string> GetDefaultSearchList(ref ObservableCollection<SearchCriterion>[] data, DatabaseDocumentType documentType, bool isModal)
		{
			return ToList(defaultSearches, ref data);
		}

		private static List<SearchCriterion> Filled(IEnumerable<SearchCriterion> criteria)
		{
			return criteria.Where(c => c.SearchItem.FieldName != string.Empty && c.SearchValue != string.Empty).Select(c => c.Clone()).ToList();
		}

		private static string Label(IEnumerable<SearchCriterion> search)
		{
			return string.Join("; ", search.Select(c => c.ToString()));
		}

		private static Dictionary<string, string> ToList(IEnumerable<KeyValuePair<string, List<SearchCriterion>>> searches, ref ObservableCollection<SearchCriterion>[] data)
		{
			var list = searches.ToList();
			data = list.Select(s => new ObservableCollection<SearchCriterion>(s.Value.Select(c => c.Clone()))).ToArray();
			var labels = new Dictionary<string, string>();
			for (var i = 0; i < list.Count; i++)
			{
				labels.Add(i.ToString(CultureInfo.InvariantCulture), list[i].Key);
			}

			return labels;
		}
	}
}
