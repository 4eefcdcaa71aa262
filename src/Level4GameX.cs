/*
 * Sets level LEVEL_4 and levelTA LEVEL_4_TA, and gives each hidden object the Scene4Words entry at
 * its index before base.Start() runs.
 */
using UnityEngine;

public class Level4GameX : LevelXGameXBaseClass 
{
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_4;
		levelTA = Enums.WorldLevels.LEVEL_4_TA;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene4Words[i];
		}
		base.Start();
	} 
}
