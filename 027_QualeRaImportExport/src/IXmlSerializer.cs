/*
 * Declares reading an object of type T from a file path and writing one to a path.
 */
namespace QualeRa.ImportExport
{
    public interface IXmlSerializer
    {
        T Deserialize<T>(string filePath);

        void Serialize<T>(string filePath, T obj);
    }
}
