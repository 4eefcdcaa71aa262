/*
 * Sets level LEVEL_2 and levelTA LEVEL_2_TA, and copies Scene2Words into the hidden objects by
 * matching index before calling base.Start().
 */
using UnityEngine;

public class Level2GameX : LevelXGameXBaseClass 
{    
    protected override void Start()
    {
        level = Enums.WorldLevels.LEVEL_2;
        levelTA = Enums.WorldLevels.LEVEL_2_TA;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene2Words[i];
		}
        base.Start();
    }   
}
