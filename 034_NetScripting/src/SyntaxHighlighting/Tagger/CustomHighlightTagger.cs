/*
 * Supplies classification tags for a text view by parsing its text with Roslyn and classifying the
 * tokens. Each GetTags call parses the current snapshot's full text. For each requested range,
 * GetTokensInRange walks the tokens from the range start until one would cross the range end.
 * TagToken then asks the classifier for a classification and maps the token's line and character
 * back to an editor offset, and tokens the classifier rejects get no tag. The classifier is built
 * once per tagger, from colors registered into the ambient style registry.
 */
using System;
using System.Collections.Generic;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using NetScripting.SyntaxHighlighting.Classifier;
using NetScripting.SyntaxHighlighting.Registry;
using NetScripting.SyntaxHighlighting.Settings;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Languages.CSharp;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

namespace NetScripting.SyntaxHighlighting.Tagger
{
    public class CustomHighlightTagger : TaggerBase<IClassificationTag> {

        private readonly ITextView view;
        private readonly ISyntaxHighlightingClassifier highlightingClassifier;
        
        public CustomHighlightTagger(ITextView view)
          : base("Custom", new[] { new Ordering("Token", OrderPlacement.Before) }, view.SyntaxEditor.Document as ICodeDocument) {
            this.view = view;
            highlightingClassifier = new SyntaxHighlightingClassifier(CreateHighlightRegistryFromSettings());
        }
        
        public override System.Collections.Generic.IEnumerable<TagSnapshotRange<IClassificationTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter) {
            // The whole text is parsed again on every call, so the cost follows document size
            // rather than the size of the requested ranges.
            var syntaxTree = CSharpSyntaxTree.ParseText(view.CurrentSnapshot.Text);
            SyntaxNode root = syntaxTree.GetRoot();
            
            foreach (var snapshotRange in snapshotRanges) {
                var tokens = GetTokensInRange(snapshotRange, root);
                foreach (var token in tokens) {
                    
                    var tag = TagToken(token, snapshotRange);
                    if(tag != null) {
                        yield return tag;
                    }
                }
            }
        }

        /// <summary>
        /// Registers the four keyed colors from the default settings into the shared ambient
        /// registry; this runs each time a tagger is constructed.
        /// </summary>
        private static ICustomHighlightingRegistry CreateHighlightRegistryFromSettings() {
            var registry = new CustomHighlightingRegistry(AmbientHighlightingStyleRegistry.Instance);
            var highlightSettings = HighlightSettings.Default;
            registry.RegisterHighlightingStyle(highlightSettings.MethodClassificationKey, highlightSettings.MethodClassificationColor);
            registry.RegisterHighlightingStyle(highlightSettings.ClassClassificationKey, highlightSettings.ClassClassificationColor);
            registry.RegisterHighlightingStyle(highlightSettings.ControlKeywordClassificationKey, highlightSettings.ControlKeywordClassificationColor);
            registry.RegisterHighlightingStyle(highlightSettings.LocalVariableClassificationKey, highlightSettings.LocalVariableClassificationColor);

            return registry;
        }
        
        private TagSnapshotRange<IClassificationTag> TagToken(SyntaxToken token, TextSnapshotRange containingSnapshot) {
            var classification = highlightingClassifier.ClassifyToken(token);
            // A null classification means the token is left untagged, and GetTags skips the null
            // result.
            if(classification == null) {
                return null;
            }

            // The start comes from the token's line and character, converted through the range's
            // snapshot. The end adds the token's span length, so a 6-character token starting at
            // offset 40 covers 40 to 46.
            var range = PositionConversion.RoslynLinePositionToActiproOffset(containingSnapshot,
                token.GetLocation().GetLineSpan().StartLinePosition);
            var end = range + token.Span.Length;

            return new TagSnapshotRange<IClassificationTag>(new TextSnapshotRange(containingSnapshot.Snapshot, range, end), new ClassificationTag(classification));
        }
        
        private IEnumerable<SyntaxToken> GetTokensInRange(TextSnapshotRange range, SyntaxNode root) {
            var tokens = new List<SyntaxToken>();
            // The range end is turned into a line position because the loop compares tokens by
            // LinePosition, which orders by line and then by character.
            var end = PositionConversion.ActiproOffsetToRoslynLinePosition(range, range.EndOffset);
            // FindToken takes a character position in the parsed text, and the editor start offset
            // is passed directly as that position.
            var current = root.FindToken(range.StartOffset);

            while (current.GetLocation().GetLineSpan().StartLinePosition < end) {
                // GetNextToken yields a None-kind token once it is past the last token, which ends
                // the walk.
                if (current.Kind() == SyntaxKind.None) break;
                // The first token ending past the range end stops the walk, so a token straddling
                // the range end gets no tag here.
                if (current.GetLocation().GetLineSpan().EndLinePosition > end) break;
                tokens.Add(current);
                current = current.GetNextToken();
            }
            
            return tokens;
        }
    }
}
