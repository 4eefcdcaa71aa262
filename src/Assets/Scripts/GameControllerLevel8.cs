/*
 * Runs one level-8 hidden-object game derived from GameControllerBaseClass. When it wakes, the
 * base setup runs first. If the current world-2 level's game number is 1, it starts
 * AssetsController.CheckAsset for a scene with the value 9 as a coroutine. EnableCollider reveals
 * objects one at a time: it reads the first name in hiddenObjectsDictionary, enables the
 * Collider2D at that name's slot, then removes the name. The table covers 42 names, at slots 0 to
 * 41.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GameControllerLevel8 : GameControllerBaseClass
{

    protected override void Awake()
    {
        // Base initialisation must finish before the check below is decided.
        base.Awake();

        // Only a game number of exactly 1 for the current level triggers the asset check. An
        // out-of-range level index throws.
        if ((GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1))
        {
            // The tagged AssetsController is optional. Without it, Awake ends without starting
            // anything.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // The only difference from levels 6 and 7 is the final argument, 9 here. The
                // coroutine belongs to this controller, not to the assets object.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 9));
            }
        }
    }

    /// <summary>
    /// Unlocks the next hidden object named by the dictionary's first key. Each call consumes one
    /// key, whether or not it matched a case.
    /// </summary>
    public override void EnableCollider()
    {
        // With no keys left the method returns without effect.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The key is compared by exact, case-sensitive string equality, so spelling and
            // spacing must match the labels below.
            string hiddenObject = hiddenObjectsDictionary.First().Key;
            // Example: if "Jukebox" is the first key, slot 18's Collider2D turns on and "Jukebox"
            // is removed. A key with no case enables nothing but is still removed. A slot without
            // a Collider2D component makes the access throw.
            switch (hiddenObject)
            {
                // Slots are consecutive in case order, so hiddenObjectsInThisGame must list the
                // objects in exactly this sequence.
                case "Satellite dish":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Helicopter":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladder":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wrench":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper boat":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Top hat":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone record":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Devil":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Angel":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dog balloon":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flamingo":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                // Mask is slot 11 here but slot 31 in level 7. Bicycle, Flag, Suitcase, Clef and
                // Payphone also differ from level 7, so indices are per level.
                case "Mask":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glass of wine":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shoes":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Magnifying glass":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bicycle":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dwarf":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Perfume":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jukebox":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Heart":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wreath":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Military decoration":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pearl necklace":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hot air balloon":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flag":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grapes":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lips":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glasses":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Treasure chest":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lollipops":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clef":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Plush doll":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Muffins":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Champagne":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Payphone":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                // The key must contain the same "é" code points: an unaccented spelling, or the
                // same letter encoded as a base letter plus a combining accent, matches no case.
                case "Fabergé egg":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toy vending machine":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Skateboard is the last case, at slot 41, so this level needs at least 42 objects
                // in its list.
                case "Skateboard":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // First() again returns the key matched above, since the switch leaves the dictionary
            // unchanged, and that key is then removed.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
