/*
 * Enables clicking on the second level's hidden objects one at a time. Each call to EnableCollider
 * takes the first key of the inherited hiddenObjectsDictionary, maps that name to a fixed index in
 * hiddenObjectsInThisGame, turns on that object's Collider2D and removes the key. The logic
 * matches the first level's controller; only the name list and index order differ. Repeated calls
 * consume the dictionary one entry at a time until it is empty, and further calls then do nothing.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// The case table depends on the order of this level's objects in hiddenObjectsInThisGame, so
/// changing that order or any key spelling needs the matching edit here.
/// </summary>
public class GameControllerLevel2 : GameControllerBaseClass
{
    /// <summary>
    /// Overrides the base hook with this level's 42-entry table, and one call enables at most one
    /// collider.
    /// </summary>
    public override void EnableCollider()
    {
        // This guard is required because First() throws InvalidOperationException when the
        // sequence is empty, so calling after every object is handled does nothing.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The key used is the first entry in the dictionary's enumeration order, and it is
            // matched by exact, case-sensitive string comparison.
            switch (hiddenObjectsDictionary.First().Key)
            {				
                // Indices run from 0 to 41 in the same order as the cases, which makes 42 names in
                // all. For example, "Mustache" enables element 0 and "Flute" enables element 2.
                case "Mustache":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sheriff badge":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flute":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ceiling fan":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fork":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sculpture of a woman":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sword":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Barrel":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flower":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                // Several names also appear in the first level's table at different indices.
                // "Rocket" is 10 here but 11 there, and "Crown" is 38 here but 36 there, so the
                // two tables cannot be shared.
                case "Rocket":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wings":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Airplane":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Compass":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Traffic cone":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "American flag":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dollar sign":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Heart":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Megaphone":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Guitar":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Moon":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security camera":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Diamond in cards":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stop sign":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horse head":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Champagne":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lucky clover":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sneakers":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                // This key is singular, unlike the first level's "Women's shoes", and only the
                // exact string matches.
                case "Women's shoe":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Deer antlers":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Propeller":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tire swing":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spade in cards":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sun":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wall clock":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Safety helmet":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Crown":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Motorcycle" maps to 39 here, while the same name maps to 8 in the first level's
                // table.
                case "Motorcycle":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Satellite dish":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // This is the highest index, so hiddenObjectsInThisGame must hold at least 42
                // elements for this case to be valid.
                case "Clouds":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Runs even when no case matched, so an unknown key is still removed without any
            // collider being enabled. This removal moves the next call on to the following entry,
            // and the repeated First() gives the same key because the dictionary did not change in
            // between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
