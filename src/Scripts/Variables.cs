/*
 * Holds flags for which menu shows and whether a level image is loaded, plus unlock and
 * character-menu progress read once from PlayerPrefs when the class initializes.
 */
using UnityEngine;

public static class Variables
{
    public static bool mainMenuOn;
    public static bool settingsOn;
    public static bool worldsOn;
    public static bool isLevelImageLoaded;

    /// <summary>
    /// The nine entries follow WorldLevels from LEVEL_1 to LEVEL_5_TA, so an entry's index is that
    /// level's enum value. The first entry is fixed at 1, and any key never saved reads 0, which
    /// means locked.
    /// </summary>
    public static int[] isLevelUnlocked =
    {
        1,
        PlayerPrefs.GetInt("levelTwoUnlocked"),
        PlayerPrefs.GetInt("levelTwoTAUnlocked"),
        PlayerPrefs.GetInt("levelThreeUnlocked"),
        PlayerPrefs.GetInt("levelThreeTAUnlocked"),
        PlayerPrefs.GetInt("levelFourUnlocked"),
        PlayerPrefs.GetInt("levelFourTAUnlocked"),
        PlayerPrefs.GetInt("levelFiveUnlocked"),
        PlayerPrefs.GetInt("levelFiveTAUnlocked")
    };

    /// <summary>
    /// World one is always open, while world two depends on its saved key, which reads 0 until it
    /// is saved.
    /// </summary>
    public static int[] isWorldUnlocked = { 1, PlayerPrefs.GetInt("worldTwoUnlocked") };

    public static int isCharacterMenuShown1x = PlayerPrefs.GetInt("isCharacterMenuShown1x");
    public static int isCharacterMenuShown2x = PlayerPrefs.GetInt("isCharacterMenuShown2x");
    public static int isCharacterMenuShown3x = PlayerPrefs.GetInt("isCharacterMenuShown3x");
}
