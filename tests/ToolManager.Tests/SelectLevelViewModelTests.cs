/*
 * Tests how the level picker handles a typed level number that matches no existing level. With
 * adding turned off, it selects the nearest existing level. With adding turned on, it appends a
 * new level that can be renamed. Each test builds its own level array, so names and counts changed
 * in one test cannot leak into the other.
 */
using System.Linq;
using ToolManager.Shared.Models;
using ToolManager.Shared.ViewModels;
using Xunit;

namespace ToolManager.Tests
{
	public class SelectLevelViewModelTests
	{
		/// <summary>
		/// Returns a new array on each call, so checks on names and counts start from the same
		/// three levels. The gaps between 2, 6 and 10 are wide enough to set up a tie and a clear
		/// nearest level.
		/// </summary>
		private static MastercamLevel[] Levels() => new[]
		{
			new MastercamLevel { LevelNumber = 2, LevelName = "Stock" },
			new MastercamLevel { LevelNumber = 6, LevelName = "Profile" },
			new MastercamLevel { LevelNumber = 10, LevelName = "Holes" }
		};

		[Fact]
		public void TypedNumberOfMissingLevelSelectsClosestLevelWhenNothingMayBeAdded()
		{
			var levels = Levels();
			// The first constructor argument is null, and adding is left at its default, which is
			// off.
			var picker = new SelectLevelViewModel(null, levels);

			// 4 is as far from 2 as from 6: the earlier row wins.
			picker.SelectedLevelNumber = 4;
			Assert.Same(levels[0], picker.SelectedLayer.ModelObject);

			// 9 is 1 away from 10 and 3 away from 6, so the picker moves to level 10 and shows
			// that level's name.
			picker.SelectedLevelNumber = 9;
			Assert.Equal(10, picker.SelectedLevelNumber);
			Assert.Equal("Holes", picker.SelectedLevelName);

			// Existing levels keep their names.
			picker.SelectedLevelName = "Renamed";
			Assert.Equal("Holes", levels[2].LevelName);
			// No level is added in this mode, so the row count stays at 3 and the current
			// selection still allows OK.
			Assert.Equal(3, picker.Layers.Count);
			Assert.True(picker.CanOk);
		}

		[Fact]
		public void TypedNumberOfMissingLevelAddsAnEditableLevelWhenAddingIsAllowed()
		{
			// With canAdd set, a number that matches no level creates a new row instead of moving
			// to the nearest one.
			var picker = new SelectLevelViewModel(null, Levels(), canAdd: true);

			picker.SelectedLevelNumber = 7;
			picker.SelectedLevelName = "Chamfer";

			// The new level is the selected row's model object, and the name typed after the
			// number is written to it.
			var added = (MastercamLevel)picker.SelectedLayer.ModelObject;
			Assert.Equal(4, picker.Layers.Count);
			Assert.Equal(7, added.LevelNumber);
			Assert.Equal("Chamfer", added.LevelName);
			Assert.True(picker.CanEditRow);

			// Only positive numbers are added; 0 falls back to the closest level.
			picker.SelectedLevelNumber = 0;
			Assert.Equal(4, picker.Layers.Count);
			Assert.Equal(2, picker.SelectedLevelNumber);
		}
	}
}
