/*
 * Sets level LEVEL_2_TA and levelTA LEVEL_3, and gives each hidden object the Scene7Words entry at
 * its index before base.Start() runs.
 */
using UnityEngine;

public class Level7GameX : LevelXGameXBaseClass
{
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_2_TA;
		levelTA = Enums.WorldLevels.LEVEL_3;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene7Words[i];
		}
		base.Start();
	} 
}
