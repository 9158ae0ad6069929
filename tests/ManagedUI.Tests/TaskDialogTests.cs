/*
 * Counts live native blocks to check that each task dialog owns two of them, its native dialog and
 * its cache. The two must be freed together, and only once, however often Dispose is called.
 */
using System;
using Xunit;
using Zennomex.Managed.Platform.UI;

namespace ManagedUI.Tests
{
	public class TaskDialogTests
	{
		[Fact]
		public void DisposingADialogReleasesItsNativeDialogAndCacheOnce()
		{
			int before = NativeBlockHolder.LiveBlocks;
			ITaskDialog dialog = TaskDialogFactory.Create();
			ITaskDialog other = TaskDialogFactory.Create();
			Assert.NotSame(dialog, other);
			// Two blocks per dialog: four for the two.
			Assert.Equal(before + 4, NativeBlockHolder.LiveBlocks);

			dialog.Dispose();
			// The second Dispose frees nothing more.
			dialog.Dispose();
			Assert.Equal(before + 2, NativeBlockHolder.LiveBlocks);
			other.Dispose();
			Assert.Equal(before, NativeBlockHolder.LiveBlocks);
		}
	}
}
