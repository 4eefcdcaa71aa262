/*
 * Opens the worlds menu with given stars per world-one slot. It checks the world-one total, that
 * world two unlocks at 35 stars with its sound and animations, and what is saved.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldsTests : GameTest
{
    static GameControllerWorlds OpenWorlds(params int[] starsInSlots)
    {
        // starsInWorldOne is saved as 0, so the totals shown must come from the nine slots' stars.
        NewStart(starsInSlots.Select((stars, slot) => "starsWonInLevel" + slot + "=" + stars)
            .Concat(new[] { "numberOfUnlockedLevelInWorldOne=9", "starsInWorldOne=0" }).ToArray());
        GameControllerWorlds worlds = Scenes.Worlds();
        PlayerLoop.Run(5);
        return worlds;
    }

    [Fact]
    public void WorldsMenuCountsWorldOnesStarsAndUnlocksWorldTwoAt35()
    {
        // 5 × 6 + 3 + 2 + 0 = 35 of 9 × 5 = 45 stars. One star fewer, as in the next test, gives
        // 34 and keeps world two locked.
        GameControllerWorlds worlds = OpenWorlds(5, 5, 5, 5, 5, 5, 3, 2, 0);

        Assert.Equal("35/45", worlds.starsInWorlds.worldOneStars.text);
        Assert.Equal("0/50", worlds.starsInWorlds.worldTwoStars.text);
        Assert.Equal(1, Variables.isWorldUnlocked[1]);
        Assert.Equal(-800, worlds.scrollTransform.anchoredPosition.x);
        Assert.Contains("Sound LevelUnlockSound plays\nAnimation World2LockAnimation plays\nAnimator World2Image plays Base Layer.UnlockLevels", Log);
        // Index 0 of lockInfo, starsCard and playButtons belongs to world two.
        Assert.False(worlds.lockInfo[0].activeSelf);
        Assert.True(worlds.starsCard[0].activeSelf && worlds.playButtons[0].activeSelf);
        PlayerPrefs.Save();
        Assert.Contains("worldTwoUnlocked=1", SavedGame);
        Assert.Contains("starsInWorldOne=35", SavedGame);

        Variables.worldsOn = false;
        worlds.TurnOnWorlds();
        worlds.ClickSoundPlay();
        Assert.True(Variables.worldsOn);
        Assert.EndsWith("Sound ClickSound plays\n", Log);
    }

    [Fact]
    public void WorldTwoStaysLockedBelow35Stars()
    {
        GameControllerWorlds worlds = OpenWorlds(5, 5, 5, 5, 5, 5, 3, 1, 0);

        Assert.Equal("34/45", worlds.starsInWorlds.worldOneStars.text);
        Assert.Equal(0, Variables.isWorldUnlocked[1]);
        Assert.True(worlds.lockInfo[0].activeSelf);
        Assert.False(worlds.starsCard[0].activeSelf || worlds.playButtons[0].activeSelf);
        Assert.DoesNotContain("LevelUnlockSound", Log);
    }
}
