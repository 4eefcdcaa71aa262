using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game's state is static, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the example does, on a saved game of the test's own, and keeps what it logs.
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter log = new StringWriter();

    protected GameTest()
    {
        // Debug.Log writes to Console, so redirecting Console captures the game's log for Log.
        Console.SetOut(log);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    protected string Log { get { return log.ToString(); } }

    protected static string SavedGame { get { return File.ReadAllText(Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt")); } }

    // A new start of the program on this saved game (PlayerPrefs lines, key=value).
    protected static void NewStart(params string[] savedGame)
    {
        // A fresh folder for each start keeps earlier tests' PlayerPrefs.txt out of this one.
        string folder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        File.WriteAllLines(Path.Combine(folder, "PlayerPrefs.txt"), savedGame);
        // PlayerPrefs is not reset below; its cache reloads because this path differs from the
        // last one.
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", folder);
        // Destroyed before its Instance field is cleared below, which would lose the reference to
        // it.
        if (LanguageManager.Instance)
            UnityEngine.Object.DestroyImmediate(LanguageManager.Instance.gameObject);
        // Static state as in a new process: every field cleared, then the initializers run again
        // (called directly, as reflection would not run them twice).
        foreach (Type type in new[] { typeof(GeneralSettings), typeof(Variables), typeof(LanguageManager) })
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            unsafe { ((delegate*<void>)type.TypeInitializer.MethodHandle.GetFunctionPointer())(); }
        }
        Scenes.FirstScene();
    }

    // The player quits (Unity saves PlayerPrefs then) and starts again on what is on disk.
    protected static void QuitAndStartAgain()
    {
        // Writes the in-memory values first, so SavedGame reads the current ones.
        PlayerPrefs.Save();
        NewStart(SavedGame.Split('\n', StringSplitOptions.RemoveEmptyEntries));
    }

    protected static GameControllerMainMenu OpenLevelMenu(params string[] savedGame)
    {
        NewStart(savedGame);
        GameControllerMainMenu menu = Scenes.LevelMenu();
        PlayerLoop.Run(5);
        return menu;
    }
}
