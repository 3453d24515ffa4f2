/*
 * Builds a new dictionary on each call that sets the team score properties to zero. It always
 * holds the kill and flag counts and, when asked, the goal counts as well.
 */
using System.Collections.Generic;

namespace Martian.Core
{
    public static class MatchScoreReset
    {
        public static readonly string[] BaseScoreKeys = {
            "blueKills", "redKills", "blueFlags", "redFlags"
        };

        public static readonly string[] GoalScoreKeys = {
            "blueGoals", "redGoals"
        };

        /// <summary>
        /// With includeGoals false the result has four entries, and with true it has six, each
        /// holding the int 0.
        /// </summary>
        public static Dictionary<string, object> BuildZeroedRoomProps(bool includeGoals)
        {
            var props = new Dictionary<string, object>();
            foreach (var key in BaseScoreKeys) props[key] = 0;
            if (includeGoals)
                foreach (var key in GoalScoreKeys) props[key] = 0;
            return props;
        }
    }
}
