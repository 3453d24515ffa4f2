/*
 * Pins the exact strings the key classes produce. It checks the flag-owner builder against its
 * named constants, checks that no two public static fields in one key class share a value, and
 * checks the literal formats of the prefs and per-login builders.
 */
using System.Linq;
using System.Reflection;
using Martian.Core.Keys;
using Xunit;

namespace Martian.Core.Tests
{
    public class KeysTests
    {
        [Fact]
        public void FlagOwnerBuildsTheNamedKeyForEveryFlag()
        {
            Assert.Equal(PhotonPropertyKeys.FlagOwnerRed, PhotonPropertyKeys.FlagOwner("red"));
            Assert.Equal(PhotonPropertyKeys.FlagOwnerBlue, PhotonPropertyKeys.FlagOwner("blue"));
            // Green has no named constant here, so the test expects the builder to prefix any name
            // with flagOwner_.
            Assert.Equal("flagOwner_green", PhotonPropertyKeys.FlagOwner("green"));
        }

        [Theory]
        [InlineData(typeof(PhotonPropertyKeys))]
        [InlineData(typeof(PlayerPrefsKeys))]
        public void NoTwoKeysOfOneSetShareAString(System.Type keys)
        {
            // Reads every public static field by reflection; the string cast throws if a
            // non-string public static field is added, which fails the test.
            var values = keys.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => (string)f.GetValue(null)).ToList();
            // Distinct lowers the count only when values repeat: five fields with one shared
            // string give 5 against 4.
            Assert.Equal(values.Count, values.Distinct().Count());
        }

        [Fact]
        public void PrefsBuildersKeepTheirFormats()
        {
            Assert.Equal("ScreenResIndexPlusOneMain", PlayerPrefsKeys.ScreenResIndex("Main"));
            Assert.Equal("ownedMap7", PlayerPrefsKeys.OwnedMap(7));
            Assert.Equal("GraphicsPanel.Shadows", PlayerPrefsKeys.GraphicsPanel("Shadows"));
        }

        [Fact]
        public void PerLoginKeysKeepTheirFormats()
        {
            Assert.Equal("bob-playerRacesWon", PlayerPrefsKeys.PerLoginRacesWon("bob"));
            Assert.Equal("bob-numberOfRacesDone", PlayerPrefsKeys.PerLoginNumberOfRacesDone("bob"));
            // Level-scoped keys put the level straight after the login with no separator, so "bob"
            // and 3 give "bob3-".
            Assert.Equal("bob3-phasesCompleted", PlayerPrefsKeys.PerLoginLevelPhasesCompleted("bob", 3));
            Assert.Equal("bob3-prevPhaseSelected", PlayerPrefsKeys.PerLoginLevelPrevPhaseSelected("bob", 3));
            Assert.Equal("bob-carColor3", PlayerPrefsKeys.PerLoginCarColor("bob", 3));
        }
    }
}
