/*
 * Sets level LEVEL_5 and levelTA LEVEL_5_TA, and gives each hidden object the Scene5Words entry at
 * its index before base.Start() runs.
 */
using UnityEngine;

public class Level5GameX : LevelXGameXBaseClass
{    
    protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_5;
		levelTA = Enums.WorldLevels.LEVEL_5_TA;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene5Words[i];
		}
		base.Start();
	}
}
