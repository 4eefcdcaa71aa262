/*
 * Drives this level's hidden-object sequence and, on startup, may start loading scene assets
 * through an AssetsController. Awake runs the base setup, then reads a world-2 game counter from
 * GeneralSettings and, when it equals 1, starts the controller's CheckAsset coroutine on this
 * component. EnableCollider works through the inherited hiddenObjectsDictionary one name per call.
 * It enables the Collider2D on the matching element of the inherited hiddenObjectsInThisGame list
 * and removes the name afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// On top of the base class, adds a startup check and a 41-entry name-to-index table for this
/// level's objects.
/// </summary>
public class GameControllerLevel5 : GameControllerBaseClass
{
    //INITIALIZATION METHODS ----------------------------------------------------------
    protected override void Awake()
    {
        // Calling base.Awake first keeps the base class's setup running. An override that dropped
        // this call would skip whatever the base does before the preload check.
        base.Awake();

        //PRELOAD ASSETS FOR NEXT LEVEL
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // This point is reached only when the GeneralSettings counter at world2CurrentLevel
            // equals 1, so world2CurrentLevel must be a valid index into world2GameNumberInLevel.
            // With no object tagged AssetsController in the scene, the preload is skipped without
            // error. The tag is looked up a second time for the call itself. StartCoroutine runs
            // on this component, so the coroutine stops if this GameObject is destroyed or
            // deactivated.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 6));
        }
    }

    /// <summary>
    /// Each call handles one name: it enables at most one collider and removes the first key
    /// whether or not it matched a label.
    /// </summary>
    public override void EnableCollider()
    {
        // Nothing happens once every name has been consumed.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Labels are matched exactly, including case. For example, a first key of "Penguin"
            // enables element 17, and "Penguin" is removed right after, so the next call looks at
            // the following key.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // The table starts at index 0 and ends at index 40 with "Owl".
                // hiddenObjectsInThisGame must therefore hold at least 41 objects in this order,
                // each with a Collider2D for GetComponent to return.
                case "Golden lion":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Star":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rocket":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ball":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Raspberry cocktail":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cello":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Money briefcase":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice cream":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wreath":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunflower":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gummy bear":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fig":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ring":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pearl necklace":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tennis racket":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Penguin":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Balloon":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Party flags":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                // Names with spaces, such as "Queen of hearts", must match every space and
                // lowercase letter.
                case "Queen of hearts":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Keys":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Surfboard":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Colored pencils":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bicycle":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lollipop":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Poker chips":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Billiard ball":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Swan":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horse":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Speaker":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rubber duck":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clay jar":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gloves":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cake":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Slot machine":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Watch":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                // An index past the end of the list, or an object without a Collider2D, makes this
                // assignment throw when its name comes first.
                case "Owl":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The key is taken again with First(), which gives the same entry as the switch
            // because nothing changed the collection in between. Removing it after an unmatched
            // name drops that name for good.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
