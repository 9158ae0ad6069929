/*
 * Defines a C# editor language that registers a tagger provider on construction, so each text view
 * gets a CustomHighlightTagger adding extra highlighting.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Text.Languages.CSharp.Implementation;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Tagging.Implementation;
using NetScripting.SyntaxHighlighting.Tagger;

namespace NetScripting.SyntaxHighlighting
{
    public class CustomHighlightingLanguage : CSharpSyntaxLanguage
    {
        public CustomHighlightingLanguage()
        {
            RegisterService(
                new TextViewTaggerProvider<CustomHighlightTagger>(typeof(CustomHighlightTagger)));
        }
    }
}
