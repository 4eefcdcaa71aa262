/*
 * Sets level LEVEL_3 and levelTA LEVEL_3_TA, and gives each hidden object the Scene3Words entry at
 * its index before base.Start() runs.
 */
using UnityEngine;

public class Level3GameX : LevelXGameXBaseClass
{
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_3;
		levelTA = Enums.WorldLevels.LEVEL_3_TA;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene3Words[i];
		}
		base.Start();
	} 
}
