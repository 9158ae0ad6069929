/*
 * Filters the C# parser's reported errors before parse data is built. CreateParseData copies each
 * error into a fresh parser state made from the same parser, token reader, AST builder and
 * snapshot, leaving out any error whose description exactly equals a listed string. It then hands
 * that state to the base implementation, so the suppressed errors never reach the editor.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ActiproSoftware.Text.Languages.CSharp.Implementation;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Parsing.LLParser;
using ActiproSoftware.Text.Parsing.LLParser.Implementation;

namespace NetScripting.SyntaxHighlighting
{
    internal class CustomSuppressedErrorParser : CSharpParser
    {
        /// <summary>
        /// Matched by exact, case-sensitive equality with the parser's own message text.
        /// </summary>
        private static readonly string[] ErrorDescriptionsToIgnore = {
            "Extern alias declarations, using clauses, assembly/module attributes, or namespace/type declarations expected.",
            "Class, delegate, enum, interface, or struct expected."
        };
        
        protected override IParseData CreateParseData(IParseRequest request, IParserState state)
        {
            var parseErrors = state.ParseErrors;
            IEnumerable<string> errorsToIgnore = new List<string>(ErrorDescriptionsToIgnore);

            var parser = new ParserState(state.Parser, state.TokenReader, state.AstNodeBuilder, state.Snapshot);
            foreach (var parseError in parseErrors)
            {
                if (!errorsToIgnore.Contains(parseError.Description))
                {
                    parser.ReportError(parseError);
                }
            }

            return base.CreateParseData(request, parser);
        }
    }
}
