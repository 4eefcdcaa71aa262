/*
 * Sets level to LEVEL_5_TA and levelTA to LEVEL_10_TA, and gives each hidden object its
 * Scene10Words entry by index before base.Start() runs.
 */
using UnityEngine;

public class Level10GameX : LevelXGameXBaseClass
{
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_5_TA;
		levelTA = Enums.WorldLevels.LEVEL_10_TA;

		for (int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
		{
			gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scene10Words[i];
		}
		base.Start();
	}
}
