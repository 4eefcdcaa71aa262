/*
 * Starts single games of scenes one to ten and checks play inside a level. Each hidden object gets
 * its translated word, the start text depends on whether the game is time attack, objects become
 * clickable one at a time in array order, and some games download the next scene's file ahead.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    static GameControllerBaseClass StartLevel(int scene, int game)
    {
        NewStart();
        GameControllerBaseClass controller = Scenes.Level(scene, game);
        PlayerLoop.Run(1);
        return controller;
    }

    static string[] Clickable(GameControllerBaseClass controller)
    {
        // An object counts as clickable while it is still active and its Collider2D is on.
        // Colliders start off and are switched on one at a time.
        return controller.hiddenObjectsInThisGame.Where(o => o.activeSelf && o.GetComponent<Collider2D>().enabled).Select(o => o.name).ToArray();
    }

    [Fact]
    public void ALevelStartsWithItsWordsItsStartTextAndTheFirstObjectClickable()
    {
        GameControllerBaseClass controller = StartLevel(1, 0);

        Assert.Equal(LanguageManager.Scene1Words, controller.hiddenObjectsInThisGame.Select(o => o.GetComponent<HiddenObject>().translatedWord));
        Assert.Equal("Croissant", controller.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord);
        Assert.Equal("Find all hidden objects!", Object.FindObjectOfType<LevelXGameXBaseClass>().startText.text);
        Assert.Equal(new[] { "Croissant" }, Clickable(controller));
    }

    [Theory]
    [InlineData(2, 2, "Find as many hidden objects as you can in 30s!")]
    [InlineData(7, 3, "Find as many hidden objects as you can in 30s!")]
    [InlineData(7, 2, "Find all hidden objects!")]
    public void TheStartTextIsTimeAttackForTheScenesLevelTA(int scene, int game, string startText)
    {
        StartLevel(scene, game);

        Assert.Equal(startText, Object.FindObjectOfType<LevelXGameXBaseClass>().startText.text);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    [InlineData(10)]
    public void EachFoundObjectMakesTheNextOneClickable(int scene)
    {
        GameControllerBaseClass controller = StartLevel(scene, 0);
        GameObject[] hiddenObjects = controller.hiddenObjectsInThisGame;

        // Clicking the second object before the first leaves it active, since only the current
        // object reacts.
        PlayerLoop.Click(hiddenObjects[1]);
        Assert.True(hiddenObjects[1].activeSelf);
        for (int i = 0; i < hiddenObjects.Length; i++)
        {
            Assert.Equal(new[] { hiddenObjects[i].name }, Clickable(controller));
            Scenes.Click(hiddenObjects[i].name);
            Assert.False(hiddenObjects[i].activeSelf);
        }
        Assert.Empty(Clickable(controller));
    }

    [Fact]
    public void TheSecondGameOfAWorldTwoScenePreloadsTheNextScene()
    {
        StartLevel(6, 1);

        // SCENE_7 is the name CheckAsset builds from the SCENE type and the number 7.
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "SCENE_7")));
        Assert.Contains("SCENE_7 saved", Log);
    }

    [Fact]
    public void APreloadedSceneIsNotFetchedAgainNorOnTheFirstGame()
    {
        StartLevel(8, 1);
        string scene9 = Path.Combine(Application.persistentDataPath, "SCENE_9");
        // The file is overwritten with a marker; if a later start downloaded it again, the marker
        // would be gone.
        File.WriteAllText(scene9, "kept");

        Scenes.Level(8, 1);
        PlayerLoop.Run(1);
        Scenes.Level(8, 0);
        PlayerLoop.Run(1);

        Assert.Equal("kept", File.ReadAllText(scene9));
        // Only SCENE_9 is there, so the first game of scene 8 downloads nothing.
        Assert.Single(Directory.GetFiles(Application.persistentDataPath, "SCENE_*"));
    }
}
