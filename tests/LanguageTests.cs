/*
 * Checks how LanguageManager picks the language at a new start and what that choice loads. The
 * saved choosenLanguage key wins over the OS culture, the pick is written back to PlayerPrefs, and
 * Thai widens the spacing of every Text in the level menu.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LanguageTests : GameTest
{
    [Fact]
    public void LanguageManagerLoadsTheChosenLanguagesStringsAndSceneWords()
    {
        NewStart("choosenLanguage=_en");

        Assert.Equal("_en", LanguageManager.choosenLanguage);
        Assert.Equal("Find as many hidden objects as you can in 30s!", LanguageManager.timeAttackText1);
        Assert.Equal("Croissant", LanguageManager.Scene1Words.First());
        Assert.Equal("Mask", LanguageManager.Scene1Words.Last());
        // The word counts are listed in scene order, one to ten.
        Assert.Equal(new[] { 41, 42, 41, 41, 41, 40, 41, 42, 41, 41 }, new[] { LanguageManager.Scene1Words, LanguageManager.Scene2Words,
            LanguageManager.Scene3Words, LanguageManager.Scene4Words, LanguageManager.Scene5Words, LanguageManager.Scene6Words,
            LanguageManager.Scene7Words, LanguageManager.Scene8Words, LanguageManager.Scene9Words, LanguageManager.Scene10Words }.Select(words => words.Count));
    }

    [Theory]
    [InlineData(null, "en-US", "_en")]
    [InlineData(null, "de-DE", "_de")]
    [InlineData("_en", "de-DE", "_en")]
    public void ASavedChoiceWinsOverTheSystemLanguage(string savedChoice, string systemCulture, string chosen)
    {
        CultureInfo culture = CultureInfo.CurrentUICulture;
        // The OS language is read from CurrentUICulture during the start, so the culture is
        // switched only around NewStart. The finally block restores it so that later tests run on
        // the machine's own culture.
        CultureInfo.CurrentUICulture = new CultureInfo(systemCulture);
        try
        {
            NewStart(savedChoice == null ? new string[0] : new[] { "choosenLanguage=" + savedChoice });
        }
        finally
        {
            CultureInfo.CurrentUICulture = culture;
        }

        Assert.Equal(chosen, LanguageManager.choosenLanguage);
        PlayerPrefs.Save();
        Assert.Contains("choosenLanguage=" + chosen, SavedGame);
    }

    [Theory]
    [InlineData("_en", 1f)]
    [InlineData("_th", 1.2f)]
    public void ThaiGivesTheLevelMenusTextsMoreLineSpacing(string chosen, float lineSpacing)
    {
        OpenLevelMenu("choosenLanguage=" + chosen);

        Assert.All(Object.FindObjectsOfType<Text>(), text => Assert.Equal(lineSpacing, text.lineSpacing));
    }
}
