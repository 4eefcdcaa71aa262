/*
 * Opens world one's level menu on hand-made saved games and checks each slot's stars, points to
 * the next star, lock text, unlocking at three stars, the character or rate-us menu that follows,
 * and the play button. Saved keys ending in i belong to slot i.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelMenuTests : GameTest
{
    /// <summary>
    /// Seven open slots: the count plus the unlock flags of slots two to four and of their
    /// time-attack slots.
    /// </summary>
    static readonly string[] sevenSlotsOpen =
    {
        "numberOfUnlockedLevelInWorldOne=7", "levelTwoUnlocked=1", "levelTwoTAUnlocked=1", "levelThreeUnlocked=1",
        "levelThreeTAUnlocked=1", "levelFourUnlocked=1", "levelFourTAUnlocked=1"
    };

    [Fact]
    public void OpeningShowsStarsPointsFillBigStarsAndLockTexts()
    {
        // Two stars give "2/5", a fill of 2/5 = 0.4 and the first two big stars. 5000 points are
        // 1,000 short of the 6000 threshold.
        GameControllerMainMenu menu = OpenLevelMenu("starsWonInLevel0=2", "points0=5000");

        Assert.Equal("2/5", menu.numberOfStars[0].text);
        Assert.Equal("Points to next star: 1,000", menu.pointsToNextStarText[0].text);
        Assert.Equal(0.4f, menu.mainMenuStarsInLevel[0].fillAmount);
        Assert.Equal(new[] { true, true, false, false, false }, Enumerable.Range(0, 5).Select(i => menu.mainMenuLevelOneBigStars[0].transform.GetChild(i).gameObject.activeSelf));
        Assert.Equal("You need 1 star to unlock this level", menu.unlockNextLevelText[0].text);
        Assert.All(menu.unlockNextLevelText.Skip(1), text => Assert.Equal("Locked", text.text));
        Assert.True(menu.locks[0].activeSelf);
        Assert.False(menu.playButtons[0].activeSelf);
    }

    [Theory]
    [InlineData(0, "You need 3 stars to unlock this level")]
    [InlineData(1, "You need 2 stars to unlock this level")]
    public void LockTextTellsTheStarsStillNeeded(int starsInSlotBefore, string lockText)
    {
        // Slot 1's text asks for three minus slot 0's stars: 0 gives 3, 1 gives 2, and 2 gives the
        // singular 1.
        GameControllerMainMenu menu = OpenLevelMenu("starsWonInLevel0=" + starsInSlotBefore);

        Assert.Equal(lockText, menu.unlockNextLevelText[0].text);
    }

    [Fact]
    public void PointsToNextStarFollowTheFiveThresholdsThenAllStarsAreWon()
    {
        // The thresholds are 2000, 4000, 6000, 8000 and 10000. So 5999 and 9999 are 1 short, 0,
        // 2000 and 6000 are 2,000 short, and 10000 has passed the last.
        GameControllerMainMenu menu = OpenLevelMenu("numberOfUnlockedLevelInWorldOne=6",
            "points0=0", "points1=2000", "points2=5999", "points3=6000", "points4=9999", "points5=10000");

        Assert.Equal(new[] { "Points to next star: 2,000", "Points to next star: 2,000", "Points to next star: 1",
            "Points to next star: 2,000", "Points to next star: 1", "You won all stars" }, menu.pointsToNextStarText.Take(6).Select(text => text.text));
        Assert.Equal("5/5", menu.numberOfStars[5].text);
        Assert.Equal(1f, menu.mainMenuStarsInLevel[5].fillAmount);
        Assert.True(menu.mainMenuLevelOneBigStars[5].transform.GetChild(4).gameObject.activeSelf);
    }

    [Fact]
    public void ThreeStarsUnlockTheNextSlot()
    {
        GameControllerMainMenu menu = OpenLevelMenu("starsWonInLevel0=3");

        Assert.Equal(1, Variables.isLevelUnlocked[1]);
        // The scroll container moves to the position that centres page 1.
        Assert.Equal(menu._horizontalScrollSnap.PositionsLevels[1], menu._horizontalScrollSnap.ScreensContainer.localPosition);
        Assert.Contains("Sound LevelUnlockSound plays", Log);
        // Slot index 1 is reported as world 1, level 2.
        Assert.Contains("Flurry stats: world 1, level 2", Log);
        Assert.Contains("Animation Level2LockAnimation plays", Log);
        Assert.Contains("Animator Level2Image plays Base Layer.UnlockLevels", Log);
        Assert.True(menu.starsInfoCards[0].activeSelf && menu.nextStarInfoCards[0].activeSelf && menu.playButtons[0].activeSelf);
        Assert.False(menu.locks[0].activeSelf);
        // Slot 1 has no stars yet, so the lock text that depends on it asks for the full three.
        Assert.Equal("You need 3 stars to unlock this level", menu.unlockNextLevelText[1].text);
    }

    [Fact]
    public void AnUnlockedSlotIsSavedAndReadBackOnANewStart()
    {
        OpenLevelMenu("starsWonInLevel0=3");
        QuitAndStartAgain();

        // The unlock flag and the count of open slots, now 2, come back from disk alone.
        Assert.Contains("levelTwoUnlocked=1", SavedGame);
        Assert.Equal(1, Variables.isLevelUnlocked[1]);
        Assert.Equal(2, GeneralSettings.numberOfUnlockedLevelInWorldOne);
        GameControllerMainMenu menu = Scenes.LevelMenu();
        PlayerLoop.Run(5);
        Assert.True(menu.playButtons[0].activeSelf);
        Assert.False(menu.locks[0].activeSelf);
        // Only the log after the last "Chosen Language" line is checked, and in it the unlock read
        // back from the save plays no sound.
        Assert.DoesNotContain("Sound LevelUnlockSound plays", Log.Substring(Log.LastIndexOf("Chosen Language")));
    }

    [Theory]
    [InlineData("SHOW_1", "Hello! You need 2 more stars to unlock the new world! You're very close!", "starsWonInLevel6=3")]
    [InlineData("SHOW_2", "Hi! You need 1 more star to unlock the new world! Keep playing!", "levelFiveUnlocked=1", "numberOfUnlockedLevelInWorldOne=8", "isCharacterMenuShown1x=1", "starsWonInLevel7=3")]
    [InlineData("SHOW_3", "Hi! You collected 35 stars and unlocked the new world! Congratulations!", "starsInWorldOne=35")]
    [InlineData("rate us", null, "starsWonInLevel6=3", "isCharacterMenuShown1x=1", "remindMeLater=1")]
    public void CharacterMenuOrRateUsMenuFollows(string shown, string sentence, params string[] savedGame)
    {
        // Later lines of the saved game overwrite earlier ones with the same key, so the SHOW_2
        // case raises the open slots to eight.
        GameControllerMainMenu menu = OpenLevelMenu(sevenSlotsOpen.Concat(savedGame).ToArray());
        MenusInMainMenu menus = menu.gameControllerMenu.menus;

        Assert.Equal(sentence != null, menus.characterMenu.activeSelf);
        Assert.Equal(sentence != null, !menus.settingsSubMenu.activeSelf);
        Assert.Equal(sentence ?? "", menus.characterMenu.GetComponent<CharacterMenu>().characterText.text);
        Assert.Equal(shown == "rate us", menus.rateUsMenu.activeSelf);
        PlayerPrefs.Save();
        // The saved key names the menu shown: SHOW_2 saves isCharacterMenuShown2x=1, and the
        // rate-us case saves rateUsOneShown=1.
        Assert.Contains(shown == "rate us" ? "rateUsOneShown=1" : "isCharacterMenuShown" + shown.Last() + "x=1", SavedGame);
    }

    [Fact]
    public void SetUnlockNextLevelTextWritesTheLockTextsAgain()
    {
        GameControllerMainMenu menu = OpenLevelMenu("starsWonInLevel0=1");
        // New language strings take effect when SetUnlockNextLevelText runs again. The 3 in the
        // template becomes the number of stars still needed, 2 here.
        LanguageManager.unlockNextLevel = "Du brauchst 3 Sterne";
        LanguageManager.locked = "Gesperrt";

        menu.SetUnlockNextLevelText();

        Assert.Equal("Du brauchst 2 Sterne", menu.unlockNextLevelText[0].text);
        Assert.All(menu.unlockNextLevelText.Skip(1), text => Assert.Equal("Gesperrt", text.text));

        GeneralSettings.starsWonInLevel[0] = 2;
        LanguageManager.unlockNextLevelSingular = "Du brauchst 1 Stern";
        menu.SetUnlockNextLevelText();

        Assert.Equal("Du brauchst 1 Stern", menu.unlockNextLevelText[0].text);
    }

    [Fact]
    public void PlayButtonLoadsTheLevelAndClearsKeysToRepeatOnlyWhenTheLevelChanges()
    {
        GameControllerMainMenu menu = OpenLevelMenu();
        GeneralSettings.keysToRepeat.Add("Croissant");

        // After a new start, slot 0 counts as no change of level, so the repeated key stays; slot
        // 2 changes the level and empties the list.
        menu.LoadLevel(0);
        Assert.Single(GeneralSettings.keysToRepeat);

        menu.LoadLevel(2);
        Assert.Equal(2, GeneralSettings.currentLevel);
        Assert.Empty(GeneralSettings.keysToRepeat);
        // The click sound is logged right before the Loading scene loads.
        Assert.Contains("Sound ClickSound plays\nLoadScene Loading", Log);
    }
}
