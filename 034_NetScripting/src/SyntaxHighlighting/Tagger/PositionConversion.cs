/*
 * Converts between Roslyn line positions and editor offsets through the snapshot of the given
 * range. Line and character numbers pass across unchanged in both directions, so both sides must
 * number them the same way.
 */
using ActiproSoftware.Text;
using Microsoft.CodeAnalysis.Text;

namespace NetScripting.SyntaxHighlighting.Tagger
{
    public class PositionConversion {
        internal static int RoslynLinePositionToActiproOffset(TextSnapshotRange snapshotRange, LinePosition linePosition) {
            var line = linePosition.Line;
            var character = linePosition.Character;

            var textPosition = new TextPosition(line, character);
            return snapshotRange.Snapshot.PositionToOffset(textPosition);
        }

        internal static LinePosition ActiproOffsetToRoslynLinePosition(TextSnapshotRange snapshotRange, int actiproOffset) {
            var textPosition = snapshotRange.Snapshot.OffsetToPosition(actiproOffset);

            return new LinePosition(textPosition.Line, textPosition.Character);
        }
    }
}
