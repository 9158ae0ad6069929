/*
 * Wraps a highlighting style registry so callers can look up classification types by key and
 * register a style for a key from a System.Drawing color. RegisterHighlightingStyle copies the
 * color's alpha, red, green and blue values into a WPF color and registers it under a new
 * classification type.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using System.Drawing;

namespace NetScripting.SyntaxHighlighting.Registry
{
    internal class CustomHighlightingRegistry : ICustomHighlightingRegistry {
        private readonly IHighlightingStyleRegistry registry;

        public CustomHighlightingRegistry(IHighlightingStyleRegistry registry) {
            this.registry = registry;
        }

        public IClassificationType GetTypeFromKey(string key) {
            return registry.GetClassificationType(key);
        }

        public void RegisterHighlightingStyle(string key, Color color) {
            registry.Register(new ClassificationType(key),
                new HighlightingStyle(System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B)));
        }
    }
}
