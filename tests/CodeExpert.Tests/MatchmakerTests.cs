/*
 * Checks that Matchmaker gives each sync point a batch index, where equal values under the same
 * IMatchType instance share a batch with at most one entry per stream, and new batches are
 * numbered in order of appearance.
 */
using System.Linq;
using CodeExpert.Shared.Services.SyncPoints;
using Xunit;

namespace CodeExpert.Tests
{
    public class MatchmakerTests
    {
        [Fact]
        public void EqualSyncPointsOfOneTypeShareABatchAcrossStreams()
        {
            var waits = new SameName();
            var tools = new SameName();
            UnmatchedTable<string> table = new UnmatchedTableBuilder<string>()
                .CreateStream().AddSyncPoint("x", waits).AddSyncPoint("y", waits).AddSyncPoint("z", waits)
                .CreateStream().AddSyncPoint("y", waits).AddSyncPoint("x", waits).AddSyncPoint("x", waits)
                .CreateStream().AddSyncPoint("x", tools).AddSyncPoint("y", waits)
                .ToTable();

            MatchedTable<string> matched = new Matchmaker().Match(table);

            // Stream 0 opens batches 0, 1, 2 for x, y, z; stream 1 joins y to 1 and x to 0.
            Assert.Equal(new[] { 0, 1, 2 }, Batches(matched, 0));
            // The second "x" finds no partner left in stream 0 and opens a batch of its own.
            Assert.Equal(new[] { 1, 0, 3 }, Batches(matched, 1));
            // "x" of another match type never joins the waits' batch 0.
            Assert.Equal(new[] { 4, 1 }, Batches(matched, 2));
        }

        private static int[] Batches(MatchedTable<string> table, int stream)
        {
            return table.Streams[stream].Entries.Select(e => e.BatchIndex).ToArray();
        }

        private sealed class SameName : IMatchType<string>
        {
            /// <summary>
            /// Two instances of this type count as different match types, which keeps waits and
            /// tools apart.
            /// </summary>
            public bool AreMatching(string first, string second) => first == second;
        }
    }
}
