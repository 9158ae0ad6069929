namespace QualeRa.Infrastructure.Services.DocumentManagement
{
	/// <summary>
	/// An element that names the help topic shown for it.
	/// </summary>
	public interface IHelpSource
	{
		int HelpTopicId { get; }
	}
}
