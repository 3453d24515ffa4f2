/*
 * Prints the storage key strings that the key builders produce for a login and a numeric level
 * given on the command line, then lists the zeroed room score properties with and without goal
 * entries. The arguments are checked first: any other argument count or a non-numeric level exits
 * with code 1 before anything else is printed.
 */
using System;
using Martian.Core;
using Martian.Core.Keys;

namespace Martian.Core.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int level;
            // The || short-circuits, so args[1] is read only when exactly two arguments exist; a
            // level such as "x" fails TryParse and leads to the usage message.
            if (args.Length != 2 || !int.TryParse(args[1], out level))
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <login> <level>");
                return 1;
            }
            var login = args[0];

            Console.WriteLine("Flag owner keys:");
            Console.WriteLine("  FlagOwner(\"red\") = " + PhotonPropertyKeys.FlagOwner("red"));
            Console.WriteLine("  FlagOwner(\"blue\") = " + PhotonPropertyKeys.FlagOwner("blue"));

            Console.WriteLine("Prefs keys:");
            Console.WriteLine("  ScreenResIndex(\"Main\") = " + PlayerPrefsKeys.ScreenResIndex("Main"));
            Console.WriteLine("  OwnedMap(" + level + ") = " + PlayerPrefsKeys.OwnedMap(level));
            Console.WriteLine("  GraphicsPanel(\"Shadows\") = " + PlayerPrefsKeys.GraphicsPanel("Shadows"));

            Console.WriteLine("Per-login keys:");
            Console.WriteLine("  RacesWon = " + PlayerPrefsKeys.PerLoginRacesWon(login));
            Console.WriteLine("  NumberOfRacesDone = " + PlayerPrefsKeys.PerLoginNumberOfRacesDone(login));
            Console.WriteLine("  LevelPhasesCompleted = " + PlayerPrefsKeys.PerLoginLevelPhasesCompleted(login, level));
            Console.WriteLine("  LevelPrevPhaseSelected = " + PlayerPrefsKeys.PerLoginLevelPrevPhaseSelected(login, level));
            Console.WriteLine("  CarColor(type 1) = " + PlayerPrefsKeys.PerLoginCarColor(login, 1));

            // Builds the reset set twice, false first, so the output shows the smaller set before
            // the one that adds goal entries.
            foreach (var includeGoals in new[] { false, true })
            {
                Console.WriteLine("Zeroed score properties, " + (includeGoals ? "with" : "without") + " goals:");
                foreach (var prop in MatchScoreReset.BuildZeroedRoomProps(includeGoals))
                    Console.WriteLine("  " + prop.Key + " = " + prop.Value);
            }
            return 0;
        }
    }
}
