/*
 * Sets level LEVEL_4_TA and levelTA LEVEL_5, and gives each hidden object the Scene9Words entry at
 * its index before base.Start() runs.
 */
using UnityEngine;

public class Level9GameX : LevelXGameXBaseClass
{
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_4_TA;
		levelTA = Enums.WorldLevels.LEVEL_5;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene9Words[i];
		}
		base.Start();
	} 
}
