/*
 * Marks the scene as LEVEL_1 with levelTA NULL, then assigns Scene1Words to the hidden objects by
 * index, which needs at least one word per object, before base.Start().
 */
using UnityEngine;

public class Level1GameX : LevelXGameXBaseClass
{    
    protected override void Start()
    {
        level = Enums.WorldLevels.LEVEL_1;
        levelTA = Enums.WorldLevels.NULL;

        for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
        {
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene1Words[i];
        }
        base.Start();        
    }
}
