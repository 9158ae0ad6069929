// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the tool manager's general options.
using QualeRa.Infrastructure;
using QualeRa.Infrastructure.Services.ApplicationOptions;

namespace ToolManager.Database.Options
{
	public class GeneralOptions : NotifyPropertyChangedBase
	{
		[OptionId("6A0C3F8E-3C61-4F2B-9B7B-2F6A0C1D4E21")]
		public int NumRecentSearches { get; set; } = 10;

		[OptionId("0B5F7D2C-8E4A-4C1F-A7B3-5D9E2F6C8A10")]
		public bool ShowToolTipPreview { get; set; } = true;

		[OptionId("C4E2A9B1-7D3F-4A6E-8B2C-1F5D9E3A7B42")]
		public double ToolTipPreviewHoverTime { get; set; } = 1.0;
	}
}
