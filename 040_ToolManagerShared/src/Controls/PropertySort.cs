/*
 * Four sort modes; NoSort is value 0, so default(PropertySort) yields it.
 */
namespace ToolManager.Shared.Controls
{
    public enum PropertySort
    {
        NoSort,
        Alphabetical,
        Categorized,
        CategorizedAlphabetical,
    }
}
