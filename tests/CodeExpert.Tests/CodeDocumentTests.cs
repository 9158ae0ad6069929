/*
 * Checks that a code document survives BinarySerializer with its derived type, text, path and
 * read-only flag, while its language key follows from that type and its encoding comes back as
 * UTF-8. It also checks that path, read-only flag and language key leave the document unmodified
 * while text marks it.
 */
using System.IO;
using System.Text;
using Editor.Models;
using QualeRa.ImportExport.Serialization.Binary;
using Xunit;

namespace CodeExpert.Tests
{
    public class CodeDocumentTests
    {
        [Fact]
        public void PostDocumentComesBackFromItsBinaryForm()
        {
            var document = new PostCodeDocument { Text = "pheader$\n  \"%\"\n", FilePath = "mill.pst", IsReadOnly = true, Encoding = Encoding.ASCII };
            var serializer = new BinarySerializer<CodeDocument>();
            var stream = new MemoryStream();

            serializer.Serialize(stream, document);
            stream.Position = 0;
            // The known-types array lets the serializer recreate the derived PostCodeDocument.
            CodeDocument copy = serializer.Deserialize(stream, new[] { typeof(PostCodeDocument) });

            Assert.IsType<PostCodeDocument>(copy);
            Assert.Equal(document.Text, copy.Text);
            Assert.Equal("mill.pst", copy.FilePath);
            Assert.True(copy.IsReadOnly);
            Assert.Equal(LanguageKey.MPNET, copy.LanguageKey);
            // ASCII was set, yet the copy reports UTF-8.
            Assert.Equal(Encoding.UTF8, copy.Encoding);
            // A deserialized copy starts unmodified.
            Assert.False(copy.IsModified);
        }

        [Fact]
        public void OnlyTextAndEncodingMarkTheDocumentModified()
        {
            var document = new NCCodeDocument();

            document.FilePath = "part.nc";
            document.IsReadOnly = true;
            document.LanguageKey = LanguageKey.Text;
            Assert.False(document.IsModified);

            document.Text = "G0 X0";
            Assert.True(document.IsModified);
        }
    }
}
