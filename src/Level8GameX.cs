/*
 * Sets level LEVEL_3_TA and levelTA LEVEL_4, and gives each hidden object the Scene8Words entry at
 * its index before base.Start() runs.
 */
using UnityEngine;

public class Level8GameX : LevelXGameXBaseClass 
{
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_3_TA;
		levelTA = Enums.WorldLevels.LEVEL_4;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene8Words[i];
		}
		base.Start();
	} 
}
