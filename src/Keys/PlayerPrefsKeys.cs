/*
 * Names the keys used for locally saved player settings and progress: fixed constants, plus
 * builder methods that splice an id, title, name or login into a key string. The builders add no
 * escaping, so the caller's argument text becomes part of the key exactly as given.
 */
namespace Martian.Core.Keys
{
    public static class PlayerPrefsKeys
    {
        // Single (non-indexed) keys
        public const string CarChoiceNum = "CarChoiceNum";
        public const string Bucks = "bucks";
        public const string NetWorth = "netWorth";
        public const string MuteMusic = "muteMusic";
        public const string Nickname = "nickname";
        public const string SavedLogin = "savedLogin";
        public const string CountryCode = "CountryCode";
        public const string AvatarConfig = "avatarConfig";
        public const string Xp = "xp";
        public const string PL = "PL";
        public const string MusicVol = "musicVol";
        public const string SfxVol = "sfxVol";
        public const string UsedGraphicsPanel = "UsedGraphicsPanel";
        public const string InvertBackwardsSteering = "invertBackwardsSteering";
        public const string LastLobbyMapIndex = "LastLobbyMapIndex";
        public const string LobbyTeamName = "LobbyTeamName";
        public const string MatchesCompleted = "MatchesCompleted";
        public const string SeenControlsOverlay = "seen_controls";
        public const string TrainingSkipped = "TrainingSkipped";
        public const string TrainingCompleted = "TrainingCompleted";

        // Indexed/templated key builders
        public static string ScreenResIndex(string title) { return "ScreenResIndexPlusOne" + title; }
        public static string OwnedMap(int id)             { return "ownedMap" + id; }
        public static string GraphicsPanel(string name)   { return "GraphicsPanel." + name; }

        // Per-login keys
        public static string PerLoginRacesWon(string login)                             => login + "-playerRacesWon";
        public static string PerLoginNumberOfRacesDone(string login)                    => login + "-numberOfRacesDone";
        /// <summary>
        /// Login and level number are joined directly, with no separator between them, so login
        /// "pilot" with level 3 gives "pilot3-phasesCompleted".
        /// </summary>
        public static string PerLoginLevelPhasesCompleted(string login, int levelNum)   => login + levelNum + "-phasesCompleted";
        public static string PerLoginLevelPrevPhaseSelected(string login, int levelNum) => login + levelNum + "-prevPhaseSelected";
        /// <summary>
        /// The colour type number goes last, after the suffix, so ("pilot", 2) gives
        /// "pilot-carColor2".
        /// </summary>
        public static string PerLoginCarColor(string login, int typeNum)                => login + "-carColor" + typeNum;
    }
}
