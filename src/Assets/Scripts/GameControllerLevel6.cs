/*
 * Runs one level-6 hidden-object game on top of GameControllerBaseClass. On wake it does the base
 * setup, then starts an asset check through the AssetsController found by tag. That check happens
 * only when the current world-2 level's game number is 1. EnableCollider uses up
 * hiddenObjectsDictionary one key per call: it maps the first key's name to a fixed slot in
 * hiddenObjectsInThisGame, turns on that object's Collider2D and deletes the key. Repeated calls
 * therefore unlock objects in the order the dictionary enumerates its keys. The table expects
 * hiddenObjectsInThisGame to hold the 40 objects in the same order as the cases.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class GameControllerLevel6 : GameControllerBaseClass
{

    protected override void Awake()
    {
        // Base setup runs first, so the asset check below can only start after it has finished.
        base.Awake();

        // world2GameNumberInLevel is indexed by world2CurrentLevel, so an out-of-range level
        // throws here. Any stored value other than 1 skips the asset check entirely.
        if ((GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1))
        {
            // If no object carries the AssetsController tag, nothing starts and no error is
            // raised. The next line repeats the tag lookup to reach the component.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // CheckAsset's enumerator runs as a coroutine started by this controller. The
                // arguments are false, the SCENE file type and 7; the level 7 and level 8
                // controllers pass 8 and 9 in the same place. A tagged object without an
                // AssetsController component makes GetComponent return null, and the call then
                // throws.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 7));

            }
        }

    }

    /// <summary>
    /// Each call unlocks at most one hidden object: the one named by the current first key.
    /// </summary>
    public override void EnableCollider()
    {
        // On an empty dictionary the call does nothing, so calls made after every object is
        // unlocked have no effect.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The key is a display name. The switch compares it exactly and case-sensitively, so
            // "cigar" or a name with a trailing space matches no case.
            string hiddenObject = hiddenObjectsDictionary.First().Key;
            // Example: a first key of "Cigar" selects slot 13 and enables the Collider2D on
            // hiddenObjectsInThisGame[13]. The key is then removed, so the next call reads the
            // following entry. A name with no case enables nothing but is still removed. The
            // chosen slot must exist and hold a Collider2D, otherwise the access throws.
            switch (hiddenObject)
            {
                // Slots run from 0 to 39 in case order. Reordering hiddenObjectsInThisGame without
                // changing these indices would enable the wrong object's collider.
                case "Solar panels":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Carton of milk":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Guitar":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coffee to go":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lantern":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hook":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Heart biscuits":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Makeup bag":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cigar":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tablet":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Elephant":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clothespin":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "American flag":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Advertising flag":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                // Sunglasses, Handcuffs and Dice also appear in the level 7 table, but at slots
                // 27, 28 and 37 there. Each level's indices must be maintained separately.
                case "Sunglasses":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bow tie":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teddy bear":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cap":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Piggy bank":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pencil":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pretzel":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cane":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Joker card":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cake":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pearl necklace":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Magnifying glass":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "French fries":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice cream":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Musical note":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Handcuffs":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                // The apostrophe in this label must match the key character for character.
                case "Magician's hat":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // First() is evaluated again instead of reusing hiddenObject. Nothing in between
            // changes the dictionary, so this removes the key that was just matched.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
