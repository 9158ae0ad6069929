/*
 * Declares a public interface exposing one read-only string property, XRefName.
 */
namespace devDept.Eyeshot
{
    public interface IDataEx
    {
        string XRefName { get; }
    }
}
