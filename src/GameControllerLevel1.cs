/*
 * Enables clicking on the first level's hidden objects one at a time. Each call to EnableCollider
 * takes the first key of the inherited hiddenObjectsDictionary, finds the scene object with that
 * name through a fixed name-to-index table, enables its Collider2D and removes the key. The
 * dictionary and hiddenObjectsInThisGame both come from GameControllerBaseClass, and this class
 * supplies only the level-specific mapping between them. Each call consumes one key, so repeated
 * calls walk the dictionary in its enumeration order until it is empty.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// The case table below depends on the order in which this level's objects sit in
/// hiddenObjectsInThisGame, so reordering that collection or renaming a key needs the matching
/// change here.
/// </summary>
public class GameControllerLevel1 : GameControllerBaseClass
{
    /// <summary>
    /// Enables at most one collider per call, so the caller decides how many objects become
    /// clickable by how many times it calls this.
    /// </summary>
    public override void EnableCollider()
    {
        // This guard is needed because First() throws InvalidOperationException on an empty
        // sequence, so once every key is consumed the call does nothing.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // First() returns whichever entry the dictionary enumerates first, and the switch
            // compares that key by exact, case-sensitive string equality.
            switch (hiddenObjectsDictionary.First().Key)
            {				
                // Indices run from 0 to 40 in the same order as the cases, which makes 41 names in
                // all. For example, a first key of "Payphone" reaches the fourth case and enables
                // element 3.
                case "Croissant":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Daisy":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Raspberry cocktail":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Payphone":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cursor":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Billiard ball":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cowboy hat":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                // The key is plural here, while the second level uses "Women's shoe", so each
                // level's dictionary must use its own exact spelling.
                case "Women's shoes":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Motorcycle":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Casino":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lollipop":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rocket":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flamingo":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trumpet":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cactus":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Door knocker":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Letter":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Eagle":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseman":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clef":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Keys":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Handcuffs":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bull skull":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bowling pin":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golf club":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Snake":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coconut cocktail":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telescope":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Champagne":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Seahorse":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Electric guitar":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lava lamp":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rifle":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Crown":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                // Keys can hold digits and spaces, and they must match the dictionary strings
                // character for character or no case applies.
                case "Route 66":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soccer ball":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Globe":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                // This is the highest index, so hiddenObjectsInThisGame needs at least 41 elements
                // for this case to be valid.
                case "Mask":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Runs whether or not a case matched, so an unrecognised key is dropped without
            // enabling anything. Removing the key is what makes the next call move to the
            // following entry. First() is read again here and gives the same key, because nothing
            // changed the dictionary in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
