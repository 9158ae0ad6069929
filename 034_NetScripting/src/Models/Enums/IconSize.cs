namespace NetScripting.Models.Enums
{
	/// <summary>
	/// Edge length in pixels of the square icons of a linked add-in.
	/// </summary>
	public enum IconSize
	{
		Small = 16,
		Large = 32
	}
}
