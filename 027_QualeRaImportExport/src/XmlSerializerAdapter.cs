/*
 * Reads and writes objects of any type T as XML files through the injected file system
 * abstraction, so file access goes through IFileSystem.OpenFileStream rather than the disk
 * directly. Both directions take a path, open a stream, run an XmlSerializer built for T and
 * dispose the stream before returning. IOException and InvalidOperationException from either step
 * are rethrown as SerializationException with the original as inner exception, so callers catch
 * one type.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

namespace QualeRa.ImportExport
{
    public class XmlSerializerAdapter : IXmlSerializer
    {
        private readonly IFileSystem fileSystem;


        public XmlSerializerAdapter(IFileSystem fileSystem)
        {
            this.fileSystem = fileSystem;
        }

        public T Deserialize<T>(string filePath)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            try
            {
                // Read sharing lets other readers open the same file while it is being
                // deserialized.
                using (var stream = fileSystem.OpenFileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var serializer = new XmlSerializer(typeof(T));
                    return (T)serializer.Deserialize(stream);
                }
            }
            catch (IOException exception)
            {
                throw new SerializationException(exception.Message, exception);
            }
            catch (InvalidOperationException exception)
            {
                throw new SerializationException(exception.Message, exception);
            }
        }

        public void Serialize<T>(string filePath, T obj)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            if (obj == null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            try
            {
                // FileMode.Create truncates an existing file, and FileShare.None keeps other
                // handles out while writing.
                using (var stream = fileSystem.OpenFileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // UTF8Encoding(false) omits the byte order mark; disposing the writer flushes
                    // the XML before the outer stream is closed.
                    using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    {
                        var serializer = new XmlSerializer(typeof(T));
                        serializer.Serialize(writer, obj);
                    }
                }
            }
            catch (IOException exception)
            {
                throw new SerializationException(exception.Message, exception);
            }
            catch (InvalidOperationException exception)
            {
                throw new SerializationException(exception.Message, exception);
            }
        }
    }
}
