/*
 * Checks that the reset builder returns the four kill and flag keys, plus the two goal keys when
 * asked, each mapped to a boxed int zero. It also checks that each call returns a new dictionary
 * that edits to an earlier one do not affect.
 */
using System.Linq;
using Martian.Core.Keys;
using Xunit;

namespace Martian.Core.Tests
{
    public class MatchScoreResetTests
    {
        private static readonly string[] BaseKeys = {
            PhotonPropertyKeys.RedKills, PhotonPropertyKeys.BlueKills,
            PhotonPropertyKeys.RedFlags, PhotonPropertyKeys.BlueFlags
        };

        private static readonly string[] GoalKeys = {
            PhotonPropertyKeys.RedGoals, PhotonPropertyKeys.BlueGoals
        };

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ZeroesTheScorePropertiesUnderTheirNetworkNames(bool includeGoals)
        {
            var props = MatchScoreReset.BuildZeroedRoomProps(includeGoals);

            var expected = includeGoals ? BaseKeys.Concat(GoalKeys) : BaseKeys;
            // Both sides are sorted, so the check ignores dictionary order and compares only which
            // keys are present.
            Assert.Equal(expected.OrderBy(k => k), props.Keys.OrderBy(k => k));
            // IsType<int> needs an exact boxed int, so a long zero would fail.
            Assert.All(props.Values, v => Assert.Equal(0, Assert.IsType<int>(v)));
        }

        [Fact]
        public void EveryCallGivesAFreshDictionary()
        {
            var first = MatchScoreReset.BuildZeroedRoomProps(true);
            first[PhotonPropertyKeys.RedGoals] = 5;
            first.Remove(PhotonPropertyKeys.BlueKills);

            var second = MatchScoreReset.BuildZeroedRoomProps(true);

            Assert.NotSame(first, second);
            // Six is the four base keys plus the two goal keys, even though BlueKills was removed
            // from first.
            Assert.Equal(6, second.Count);
            Assert.Equal(0, second[PhotonPropertyKeys.RedGoals]);
        }
    }
}
