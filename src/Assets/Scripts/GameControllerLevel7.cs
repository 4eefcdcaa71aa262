/*
 * Runs one level-7 hidden-object game using the shared base controller. After the base Awake, and
 * only for the first game of the current world-2 level, it hands a scene asset check with the
 * value 8 to the tagged AssetsController as a coroutine. Each EnableCollider call pops the
 * dictionary's first name and switches on that name's collider in the slot this level assigns to
 * it. Names map to 41 slots, from 0 to 40, so the object list must follow the case order exactly.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GameControllerLevel7 : GameControllerBaseClass
{

    protected override void Awake()
    {
        // The base Awake completes before the level-specific asset check is considered.
        base.Awake();
        // A game number other than 1 for the current level means no check is started. An invalid
        // world2CurrentLevel index throws here.
        if ((GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1))
        {
            // A missing tagged object simply skips the check. The tag lookup is done a second time
            // inside the call below.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // Identical to the level 6 controller except for the last argument, 8. A tagged
                // object lacking AssetsController yields null from GetComponent, so the call
                // throws.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 8));
            }
        }
    }

    /// <summary>
    /// Enables the collider of only the object named by the dictionary's current first key, then
    /// drops that key. Calling it n times unlocks up to n objects in enumeration order.
    /// </summary>
    public override void EnableCollider()
    {
        // Nothing happens once the dictionary is empty, so surplus calls are no-ops.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Matching is exact and case-sensitive: "Route 66" must include the space and the
            // digits exactly as written.
            string hiddenObject = hiddenObjectsDictionary.First().Key;
            // Example: a first key of "Octopus" enables hiddenObjectsInThisGame[19]'s Collider2D.
            // An unrecognised name matches no case and enables nothing, yet it is removed all the
            // same.
            switch (hiddenObject)
            {
                // Slot numbers follow case order. Inserting an object into the middle of the list
                // shifts every later slot and breaks the mapping.
                case "Stop sign":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Balloons":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dragonfly":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Owl":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Neon sign":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Route 66":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clef":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunflower":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Drum":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Violin":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Manhole":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic cone":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Drawing compass":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneakers":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cocktail":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Octopus":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mushroom":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tutankhamun":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Payphone":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Accordion":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bicycle":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;

                case "Clothes hanger":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Motorcycle":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                // Sunglasses and Handcuffs sit at slots 27 and 28 here but at 21 and 38 in level
                // 6. Copying a case between levels needs the index rewritten.
                case "Sunglasses":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Handcuffs":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Frog":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Little tree":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lobster":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boots":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fire hydrant":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                // Dice sits at slot 37 here, while level 6 puts it at 27.
                case "Dice":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flag":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                // Butterfly uses slot 39 here but slot 15 in level 6.
                case "Butterfly":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                // Baby pacifier is the last case, at slot 40. The object list therefore needs at
                // least 41 entries, one more than level 6 needs.
                case "Baby pacifier":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;

            }
            // This re-reads the first key, which is still the one just matched because the switch
            // does not alter the dictionary.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
