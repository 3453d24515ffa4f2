/*
 * Holds the string keys under which room-wide state and per-player state are stored as custom
 * properties, grouped as room keys, player keys and flag-owner keys. Every member is a
 * compile-time constant except FlagOwner, which builds a flag-owner key from a flag name at run
 * time. Keys are matched as exact, case-sensitive strings, so a changed value no longer finds
 * entries written under the old one.
 */
namespace Martian.Core.Keys
{
    public static class PhotonPropertyKeys
    {
        // Room properties
        public const string CurGameState = "curGameState";
        public const string CurTimeLeft = "curTimeLeft";
        public const string StartTime = "startTime";
        public const string StartTimeRaceCountdown = "startTimeRaceCountdown";
        public const string CountdownToRace = "countdownToRace";
        public const string TimeOfDay = "timeOfDay";
        public const string NetVersion = "netVersion";
        public const string LevelName = "levelName";
        public const string MinLevel = "minLevel";
        public const string MaxLevel = "maxLevel";
        public const string CreatedByLevel = "createdByLevel";
        public const string DisplayId = "displayId";
        /// <summary>
        /// The values of the red and blue kill, goal and flag keys are also written as literals in
        /// MatchScoreReset, so changing one here needs the same change there.
        /// </summary>
        public const string RedKills = "redKills";
        public const string BlueKills = "blueKills";
        public const string RedGoals = "redGoals";
        public const string BlueGoals = "blueGoals";
        public const string RedFlags = "redFlags";
        public const string BlueFlags = "blueFlags";
        public const string BasePosNum_Red = "basePosNum_red";
        public const string BasePosNum_Blue = "basePosNum_blue";
        public const string FlagPosNum_Red = "flagPosNum_red";
        public const string FlagPosNum_Blue = "flagPosNum_blue";
        public const string FlagCapturesDropBothFlags = "flagCapturesDropBothFlags";
        public const string RoomNicknames = "roomNicknames";
        public const string RoomLogins = "roomLogins";

        // Player (CustomProperties on Player)
        public const string SoccarBallToucher = "SoccarBallToucher";
        public const string Xp = "xp";
        public const string XpEarned = "xpEarned";
        public const string Nickname = "nickname";
        public const string Login = "login";
        public const string TeamName = "teamName";
        public const string KillsWon = "killsWon";
        public const string DeathsDone = "deathsDone";
        public const string GoalsWon = "goalsWon";
        public const string FlagsWon = "flagsWon";
        public const string RankWon = "rankWon";
        public const string RankWonElapsedTime = "rankWonElapsedTime";
        public const string HonorPoints = "honorPoints";
        public const string Upgrades = "upgrades";
        public const string ChosenCarNum = "chosenCarNum";
        public const string DrivingCarID = "drivingCarID";
        public const string AvatarConfig = "avatarConfig";
        public const string IsBot = "isBot";

        // Flag owner keys
        public const string FlagOwnerRed = "flagOwner_red";
        public const string FlagOwnerBlue = "flagOwner_blue";

        // Dynamic flag owner key.
        public static string FlagOwner(string flagName)
        {
            // Concatenates the fixed prefix with the name, so FlagOwner("red") returns
            // "flagOwner_red", the same key as FlagOwnerRed. A null name yields just "flagOwner_",
            // because C# string concatenation treats null as empty.
            return "flagOwner_" + flagName;
        }
    }
}
