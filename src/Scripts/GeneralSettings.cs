/*
 * Keeps game-wide state in static fields: the chosen world and game, progress read once from
 * PlayerPrefs when the class first initializes, and fixed point thresholds for each star.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class GeneralSettings
{
    public static int currentWorld;
    public static int currentLevel;
    public static int world2CurrentLevel;

    /// <summary>
    /// A missing key reads 1, so on a first run one level counts as unlocked in each world.
    /// </summary>
    public static int numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne", 1);
    public static int numberOfUnlockedLevelInWorldTwo = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldTwo", 1);

    /// <summary>
    /// Keys never saved read 0, here and in every slot LoadSlots reads.
    /// </summary>
    public static int[] starsInWorld = { PlayerPrefs.GetInt("starsInWorldOne"), PlayerPrefs.GetInt("starsInWorldTwo") };
    public static int[] starsWonInLevel = LoadSlots("starsWonInLevel", 9);
    public static int[] world2StarsWonInLevel = LoadSlots("world2StarsWonInLevel", 10);
    public static int[] points = LoadSlots("points", 9);

    /// <summary>
    /// All nine levels share the same thresholds, 2000 points per star, up to 10000 for the fifth
    /// star.
    /// </summary>
    public static int[] pointsForFirstStarInLevel = Enumerable.Repeat(2000, 9).ToArray();
    public static int[] pointsForSecondStarInLevel = Enumerable.Repeat(4000, 9).ToArray();
    public static int[] pointsForThirdStarInLevel = Enumerable.Repeat(6000, 9).ToArray();
    public static int[] pointsForFourthStarInLevel = Enumerable.Repeat(8000, 9).ToArray();
    public static int[] pointsForFifthStarInLevel = Enumerable.Repeat(10000, 9).ToArray();

    public static float[] fillAmountForStarsByLevel
    {
        // Turns stars won into a fill fraction, for example 3 stars gives 0.6. A new array is
        // built on every read.
        get { return starsWonInLevel.Select(stars => stars / 5f).ToArray(); }
    }

    /// <summary>
    /// World two's ten slots alternate between game 0 and game 1.
    /// </summary>
    public static int[] world2GameNumberInLevel = { 0, 1, 0, 1, 0, 1, 0, 1, 0, 1 };

    public static List<string> keysToRepeat = new List<string>();

    public static int remindMeLater = PlayerPrefs.GetInt("remindMeLater");
    public static int rateUsOneShown = PlayerPrefs.GetInt("rateUsOneShown");

    // Saved per slot under the field's name and the slot: "points0", "points1", ...
    static int[] LoadSlots(string key, int count)
    {
        return Enumerable.Range(0, count).Select(slot => PlayerPrefs.GetInt(key + slot)).ToArray();
    }
}
