/*
 * Sets level LEVEL_1 and levelTA LEVEL_2, and assigns Scene6Words to the hidden objects by index
 * before base.Start() runs.
 */
using UnityEngine;

public class Level6GameX : LevelXGameXBaseClass
{
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_1;
		levelTA = Enums.WorldLevels.LEVEL_2;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene6Words[i];
		}
		base.Start();
	} 
}
