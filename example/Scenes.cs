// The engine's part in the game's scenes: builds each scene's objects and wires their fields as the
// editor would, then prints what the screen shows.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public static class Scenes
{
    // The game's first scene: the language manager, which every later scene keeps.
    public static void FirstScene()
    {
        // Clears every earlier root object that is not kept across scenes, along with its
        // children, before the manager is made.
        PlayerLoop.NewScene();
        new GameObject("LanguageManager").AddComponent<LanguageManager>();
        // One frame sends the manager its Awake, OnEnable and Start before any later scene reads
        // LanguageManager's static strings.
        PlayerLoop.Frame();
    }

    // World one's level menu: 9 slots, with the character and rate-us menus, sounds and analytics.
    public static GameControllerMainMenu LevelMenu()
    {
        PlayerLoop.NewScene();
        GameControllerMainMenu menu = new GameObject("GameController").AddComponent<GameControllerMainMenu>();
        // Services builds the sound manager and the analytics object and returns the menu manager
        // that this menu shares with them.
        menu.menuManagerScript = Services();
        menu.gameControllerMenu = new GameObject("GameControllerMenu").AddComponent<GameControllerMenu>();
        // The character menu starts hidden, so PlayerLoop.Frame skips its script's Awake and Start
        // until something shows it; its Sentence label is what the CharacterMenu phase setter
        // writes to.
        GameObject characterMenu = Child(null, "CharacterMenu", false);
        characterMenu.AddComponent<CharacterMenu>().characterText = Label(characterMenu, "Sentence", "");
        GameObject rateUsMenu = Child(null, "RateUsMenu", false);
        // The label copies LanguageManager's string once, when the scene is built, so a later
        // change to that field does not reach it.
        Label(rateUsMenu, "Text", LanguageManager.rateThisApp);
        menu.gameControllerMenu.menus = new MenusInMainMenu { characterMenu = characterMenu, settingsSubMenu = Child(null, "SettingsSubMenu", true), rateUsMenu = rateUsMenu };

        menu.levelMenu = Child(null, "LevelMenu", true);
        menu._horizontalScrollSnap = Child(menu.levelMenu, "ScrollSnap", true).AddComponent<HorizontalScrollSnap>();
        GameObject container = Child(menu._horizontalScrollSnap.gameObject, "Container", true);
        menu._horizontalScrollSnap.ScreensContainer = container.transform;
        // The per-level arrays have nine entries, one per slot. The lock-related arrays below have
        // eight because only slots 2 to 9 have a lock, so slot i+1 is stored at index i-1; for
        // example slot 3 (i = 2) goes to index 1.
        menu.levels = new GameObject[9];
        menu.numberOfStars = new Text[9];
        menu.pointsToNextStarText = new Text[9];
        menu.mainMenuStarsInLevel = new Image[9];
        menu.mainMenuLevelOneBigStars = new GameObject[9];
        menu.starsInfoCards = new GameObject[8];
        menu.nextStarInfoCards = new GameObject[8];
        menu.playButtons = new GameObject[8];
        menu.locks = new GameObject[8];
        menu.unlockNextLevelText = new Text[8];
        for (int i = 0; i < 9; i++)
        {
            GameObject level = menu.levels[i] = Child(container, "Level" + (i + 1), true);
            // Slots sit 800 units apart along x, so slot 9 (i = 8) is at 6400.
            level.transform.localPosition = new Vector3(i * 800, 0, 0);
            Child(level, "Level" + (i + 1) + "Image", true).AddComponent<Animator>();
            // Only slot 1 shows its stars card, next-star card and play button from the start;
            // every other slot's are built hidden.
            GameObject starsInfoCard = Child(level, "StarsInfoCard", i == 0);
            menu.numberOfStars[i] = Label(starsInfoCard, "Stars", "");
            menu.mainMenuStarsInLevel[i] = Child(starsInfoCard, "StarsFill", true).AddComponent<Image>();
            menu.mainMenuLevelOneBigStars[i] = Child(starsInfoCard, "BigStars", true);
            // Each slot gets five big stars, all of them built hidden.
            for (int star = 1; star <= 5; star++)
                Child(menu.mainMenuLevelOneBigStars[i], "Star" + star, false).AddComponent<Image>();
            GameObject nextStarInfoCard = Child(level, "NextStarInfoCard", i == 0);
            menu.pointsToNextStarText[i] = Label(nextStarInfoCard, "PointsToNextStar", "");
            GameObject playButton = Child(level, "PlayButton", i == 0);
            Label(playButton, "Text", LanguageManager.playBtn);
            // Slot 1 has no lock, and its cards and play button stay out of the eight-entry
            // arrays.
            if (i == 0)
                continue;
            menu.starsInfoCards[i - 1] = starsInfoCard;
            menu.nextStarInfoCards[i - 1] = nextStarInfoCard;
            menu.playButtons[i - 1] = playButton;
            menu.locks[i - 1] = Child(level, "Lock", true);
            Child(menu.locks[i - 1], "Level" + (i + 1) + "LockAnimation", true).AddComponent<Animation>();
            menu.unlockNextLevelText[i - 1] = Label(menu.locks[i - 1], "UnlockText", "");
        }
        return menu;
    }

    // The worlds menu: world one open, world two behind its lock.
    public static GameControllerWorlds Worlds()
    {
        PlayerLoop.NewScene();
        GameControllerWorlds worlds = new GameObject("GameController").AddComponent<GameControllerWorlds>();
        worlds.menuManagerScript = Services();
        GameObject worldMenu = Child(null, "WorldMenu", true);
        worlds.menus = new MenusInWorlds { worldMenu = worldMenu, settings = Child(null, "Settings", true), settingsSubMenu = Child(null, "SettingsSubMenu", true) };
        worlds.scrollTransform = (RectTransform)Child(worldMenu, "Scroll", true).transform;
        // There are two world slots. Each world's star label goes to starsInWorlds, while the
        // card, play button, lock and animation arrays hold one entry each, for world two only.
        worlds.worlds = new GameObject[2];
        worlds.starsInWorlds = new StarsInWorlds();
        for (int i = 0; i < 2; i++)
        {
            GameObject world = worlds.worlds[i] = Child(worlds.scrollTransform.gameObject, "World" + (i + 1), true);
            ((RectTransform)world.transform).anchoredPosition = new Vector2(i * 800, 0);
            GameObject starsCard = Child(world, "StarsCard", true);
            GameObject playButton = Child(world, "PlayButton", true);
            Label(playButton, "Text", LanguageManager.playBtn);
            if (i == 0)
            {
                worlds.starsInWorlds.worldOneStars = Label(starsCard, "Stars", "");
                continue;
            }
            worlds.starsInWorlds.worldTwoStars = Label(starsCard, "Stars", "");
            worlds.starsCard = new[] { starsCard };
            worlds.playButtons = new[] { playButton };
            worlds.lockInfo = new[] { Child(world, "LockInfo", true) };
            Label(worlds.lockInfo[0], "Text", LanguageManager.unlockNextWorld);
            worlds.imageAnimator = new[] { Child(world, "World2Image", true).AddComponent<Animator>() };
            worlds.lockAnimation = new[] { Child(worlds.lockInfo[0], "World2LockAnimation", true).AddComponent<Animation>() };
        }
        return worlds;
    }

    // Scene N with game G chosen as the menu would: scenes 1-5 are world one, 6-10 world two.
    public static GameControllerBaseClass Level(int scene, int game)
    {
        PlayerLoop.NewScene();
        // Scenes 1 to 5 set world 0 and store the game in currentLevel; scenes 6 to 10 set world 1
        // and use world2CurrentLevel, which LevelXGameXBaseClass.Start reads back through
        // currentWorld. For example, Level(7, 1) sets currentWorld to 1 and world2CurrentLevel to
        // 1.
        GeneralSettings.currentWorld = scene <= 5 ? 0 : 1;
        if (scene <= 5)
            GeneralSettings.currentLevel = game;
        else
            GeneralSettings.world2CurrentLevel = game;

        GameObject assetsController = new GameObject("AssetsController");
        assetsController.tag = "AssetsController";
        assetsController.AddComponent<AssetsController>().assetsUrl = System.Environment.GetEnvironmentVariable("ASSETS_URL")
            ?? new System.Uri(Path.Combine(System.AppContext.BaseDirectory, "AssetServer")).AbsoluteUri;

        // The controller class is found by name in the game's assembly, so a scene without a
        // GameControllerLevelN class makes AddScript throw. The class must also derive from
        // GameControllerBaseClass for the cast to succeed.
        GameControllerBaseClass controller = (GameControllerBaseClass)AddScript(new GameObject("GameController"), "GameControllerLevel" + scene);
        // Scene N takes the Nth word list, and a scene outside 1 to 10 throws on the index.
        List<string> words = new[] { LanguageManager.Scene1Words, LanguageManager.Scene2Words, LanguageManager.Scene3Words, LanguageManager.Scene4Words,
            LanguageManager.Scene5Words, LanguageManager.Scene6Words, LanguageManager.Scene7Words, LanguageManager.Scene8Words,
            LanguageManager.Scene9Words, LanguageManager.Scene10Words }[scene - 1];
        // Each word becomes a hidden object named after it, with a HiddenObject and a Collider2D.
        // The array must be set before the next Frame, because the controller's Awake then
        // disables each collider and adds each name to its dictionary, where a repeated word
        // throws.
        controller.hiddenObjectsInThisGame = words.Select(word =>
        {
            GameObject hiddenObject = new GameObject(word);
            hiddenObject.AddComponent<HiddenObject>();
            hiddenObject.AddComponent<Collider2D>();
            return hiddenObject;
        }).ToArray();

        // The level script is found the same way, as Level{N}GameX, and its Start needs
        // gameController and startText set before the first Frame.
        LevelXGameXBaseClass levelScript = (LevelXGameXBaseClass)AddScript(new GameObject("Level"), "Level" + scene + "GameX");
        levelScript.gameController = controller;
        levelScript.startText = Label(null, "StartText", "");
        return controller;
    }

    // The player clicks the hidden object of that name, if it still shows.
    public static void Click(string name)
    {
        // Takes the first HiddenObject whose name matches. When none matches, nothing is clicked,
        // but the frame still runs.
        HiddenObject hiddenObject = Object.FindObjectsOfType<HiddenObject>().FirstOrDefault(h => h.name == name);
        if (hiddenObject != null)
            PlayerLoop.Click(hiddenObject.gameObject);
        // The frame after the click lets any script shown by it receive Awake, OnEnable and Start,
        // and lets coroutines advance.
        PlayerLoop.Frame();
    }

    /// <summary>
    /// Lists every Text with its path and text and every Image with its fill, then each hidden
    /// object of the controller. An inactive object counts as found, one with an enabled collider
    /// as clickable, and any other as not clickable.
    /// </summary>
    public static void PrintScreen()
    {
        System.Console.WriteLine("--- screen ---");
        foreach (Text text in Object.FindObjectsOfType<Text>())
            System.Console.WriteLine(PathOf(text.transform) + ": " + text.text);
        foreach (Image image in Object.FindObjectsOfType<Image>())
            System.Console.WriteLine(PathOf(image.transform) + ": fill " + image.fillAmount);
        GameControllerBaseClass controller = Object.FindObjectOfType<GameControllerBaseClass>();
        // The menu scenes have no controller, so Unity's null check on it yields an empty list.
        foreach (GameObject hiddenObject in controller ? controller.hiddenObjectsInThisGame : new GameObject[0])
            System.Console.WriteLine(hiddenObject.name + ": \"" + hiddenObject.GetComponent<HiddenObject>().translatedWord + "\" "
                + (!hiddenObject.activeSelf ? "found" : hiddenObject.GetComponent<Collider2D>().enabled ? "clickable" : "not clickable"));
    }

    // The sound manager, the analytics service and the menu manager that the menus share.
    static MenuManager Services()
    {
        SoundManager soundManager = new GameObject("SoundManager").AddComponent<SoundManager>();
        // Both AudioSources sit on children of the sound manager and are what its two Play methods
        // play.
        soundManager.levelUnlockSound = Child(soundManager.gameObject, "LevelUnlockSound", true).AddComponent<AudioSource>();
        soundManager.clickSound = Child(soundManager.gameObject, "ClickSound", true).AddComponent<AudioSource>();
        new GameObject("BannerAndInterstital").AddComponent<BannerAndInterstital>();
        return new GameObject("MenuManager").AddComponent<MenuManager>();
    }

    static GameObject Child(GameObject parent, string name, bool active)
    {
        GameObject child = new GameObject(name);
        // A null parent leaves the object at the root, where the next NewScene removes it along
        // with its children.
        child.transform.parent = parent ? parent.transform : null;
        child.SetActive(active);
        return child;
    }

    static Text Label(GameObject parent, string name, string text)
    {
        Text label = Child(parent, name, true).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static Component AddScript(GameObject gameObject, string className)
    {
        // Finds the type by full name in the assembly that holds LanguageManager and calls the
        // generic GameObject.AddComponent for it through reflection, because the type is known
        // only at run time. An unknown name gives a null type and makes MakeGenericMethod throw.
        System.Type script = typeof(LanguageManager).Assembly.GetType(className);
        return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(gameObject, null);
    }

    static string PathOf(Transform transform)
    {
        // Builds the path from the root down, for example
        // LevelMenu/ScrollSnap/Container/Level2/Lock/UnlockText.
        return transform.parent ? PathOf(transform.parent) + "/" + transform.name : transform.name;
    }
}
