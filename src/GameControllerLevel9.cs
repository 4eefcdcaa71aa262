/*
 * Game controller for one hidden-object scene, building on GameControllerBaseClass. On Awake it
 * runs the base setup and, for the first game of the current world-2 level, starts a scene asset
 * check on the object tagged AssetsController. EnableCollider moves the hunt forward one object at
 * a time: it takes the first key still left in hiddenObjectsDictionary, enables the 2D collider of
 * the matching scene object so it can be hit, and then removes that key. Each call therefore uses
 * up one entry, and a call on an empty dictionary does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;


public class GameControllerLevel9 : GameControllerBaseClass
{
    /// <summary>
    /// Base.Awake runs first so that the base class has set up its own state before the asset check
    /// below is started.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // The check runs only when the game number for the current world-2 level is 1, and only if
        // an object with the AssetsController tag is present. If that object is missing, the check
        // is skipped without an error.
        if(GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1  && GameObject.FindGameObjectWithTag("AssetsController") != null)
        {
            // The same tagged object is looked up a second time here. CheckAsset is started as a
            // coroutine on this controller, so it stops if this object is destroyed.
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false,Enums.TypeOfFilesForDownload.SCENE,10));
        }
       
    }

   

     /// <summary>
     /// Enables the collider of the scene object that matches the first remaining dictionary key,
     /// then removes that key. For example, if the first key is "Car key", element 10 of
     /// hiddenObjectsInThisGame is enabled and "Car key" leaves the dictionary.
     /// </summary>
     public override void EnableCollider()
    {
        // On an empty dictionary First() would throw, so the whole step is skipped.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Each name maps to a fixed index from 0 to 40. hiddenObjectsInThisGame must hold at
            // least 41 entries, in exactly this order, each with a Collider2D. If the order
            // changes, the wrong object becomes clickable.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Ball":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Telescope":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Security camera":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone record":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golf clubs":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Present":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paint spray":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Ribbon":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Traffic cone":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Traffic sign":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Car key":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Paperclip":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Speaker":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Apple":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Cocktail":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                 case "Cupcake":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Perfume":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "American flag":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Rabbit":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Disco ball":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Ice cream":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Handbag":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Pencil":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Rubber duck":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Bouquet of flowers":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Barber's pole":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Mobile phone":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Clock":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Wedding ring":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Nest":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Sunglasses":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Newspaper":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Antennas":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Balloons":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Star":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Letter":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Champagne":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Candle":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Fire hydrant":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Dice":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                  case "Route 66":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The key is removed even when no case matched it, so an unknown name is used up
            // without enabling anything. The next call then moves on to the following key.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
