public class Enums
{
    // The value is the game's slot in its world's menu.
    public enum WorldLevels
    {
        NULL = -1,
        LEVEL_1,
        LEVEL_2,
        LEVEL_2_TA,
        LEVEL_3,
        LEVEL_3_TA,
        LEVEL_4,
        LEVEL_4_TA,
        LEVEL_5,
        LEVEL_5_TA,
        LEVEL_10_TA
    }

    public enum TypeOfFilesForDownload
    {
        SCENE
    }

    public enum CharacterMenuPhases
    {
        SHOW_1,
        SHOW_2,
        SHOW_3
    }
}
