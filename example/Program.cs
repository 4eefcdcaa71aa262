// The start: does the engine's part for one scene of the game, then prints what the screen shows.
//   levels [play N]       world one's level menu; play N presses slot N's play button
//   worlds                the worlds menu
//   level N G [NAME...]   scene N, game G as the menu chose it, then clicks the named objects in turn
using System;
using System.Linq;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        string mode = args.Length > 0 ? args[0] : "";
        if (mode != "levels" && mode != "worlds" && !(mode == "level" && args.Length >= 3))
        {
            Console.Error.WriteLine("usage: levels [play N] | worlds | level N G [NAME...]");
            return 2;
        }

        Scenes.FirstScene();
        if (mode == "levels")
        {
            GameControllerMainMenu menu = Scenes.LevelMenu();
            PlayerLoop.Run(5);
            if (args.Length == 3 && args[1] == "play")
            {
                menu.LoadLevel(int.Parse(args[2]));
                PlayerLoop.Frame();
            }
        }
        else if (mode == "worlds")
        {
            Scenes.Worlds();
            PlayerLoop.Run(5);
        }
        else
        {
            Scenes.Level(int.Parse(args[1]), int.Parse(args[2]));
            PlayerLoop.Run(1);
            foreach (string name in args.Skip(3))
                Scenes.Click(name);
        }
        Scenes.PrintScreen();
        return 0;
    }
}
