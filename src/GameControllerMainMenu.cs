/*
 * Drives the world-one level-select menu. Start waits until the level menu is active in the
 * hierarchy, then runs three steps in order. UnlockNextLevel unlocks and saves any level whose
 * previous level has at least 3 stars, and shows or animates each level card. SetPointsToNextStars
 * and FillStarsInMainMenu then use the possibly raised unlocked-level count. Per-level UI arrays
 * such as locks and playButtons are indexed at i-1 for level i, because level 0 has no lock entry.
 * Unlocking a level starts a timed coroutine chain that can open the character menu or the rate-us
 * menu, with "shown" flags saved to PlayerPrefs so each of these menus opens only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// Reads and writes the shared static state in GeneralSettings and Variables; the per-level arrays
/// assigned below are filled in the scene.
/// </summary>
public class GameControllerMainMenu : MonoBehaviour {

	//Scripts
	public HorizontalScrollSnap _horizontalScrollSnap;


	/// <summary>
	/// The setup in Start waits until this object is active in the hierarchy.
	/// </summary>
	public GameObject levelMenu;



	//Other scripts
	public MenuManager menuManagerScript;
	public GameControllerMenu gameControllerMenu;

	//Data
	public Text[] pointsToNextStarText;
	/// <summary>
	/// Per-level arrays, one entry for each level that can be unlocked; level i uses element i-1.
	/// </summary>
	public Text[] unlockNextLevelText;
	public Text[] numberOfStars;
	public Image[] mainMenuStarsInLevel;
	public GameObject[] mainMenuLevelOneBigStars;

	/// <summary>
	/// Its length sets how many levels the unlock loops visit. Each entry's first child must hold
	/// an Animator.
	/// </summary>
	public GameObject[] levels;
	public GameObject[] starsInfoCards;
	public GameObject[] nextStarInfoCards;
	public GameObject[] playButtons;
	public GameObject[] locks;



    /// <summary>
    /// State hashes are computed once and reused in Animator.Play, so the state names are not
    /// hashed again on every call.
    /// </summary>
    static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
    static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

    void Start () {
		StartCoroutine(CoroutineStart(levelMenu));
	}



	/// <summary>
	/// Waits frame by frame until levelMenu is active in the hierarchy, then refreshes the menu.
	/// The order matters: UnlockNextLevel can increase numberOfUnlockedLevelInWorldOne, and the two
	/// later calls loop up to that count.
	/// </summary>
	private IEnumerator CoroutineStart(GameObject levelMenu)
	{
		while (!levelMenu.activeInHierarchy)
		{
			yield return null;
		}

		Variables.mainMenuOn = true;
		Variables.settingsOn = false;

		UnlockNextLevel ();
		SetPointsToNextStars ();
		FillStarsInMainMenu ();

		for (int i = 0; i < numberOfStars.Length; i++) 
		{
			// Shows the stars won out of a maximum of 5, for example "3/5". This runs after
			// SetPointsToNextStars, which can raise a level's count to 5.
			numberOfStars [i].text = GeneralSettings.starsWonInLevel [i] + "/" + 5;
		}
	}

	/// <summary>
	/// For each unlocked level, shows the points missing to the next star threshold that has not
	/// been reached. Example: with 1200 points, a first threshold of 1000 and a second of 2500, the
	/// gap is 1300, shown as "1,300". Above the fifth threshold, the stored star count is set to 5.
	/// </summary>
	public void SetPointsToNextStars()
	{
		// Clamps the unlocked count to 9, which limits the loop below and every later user of this
		// shared value.
		if(GeneralSettings.numberOfUnlockedLevelInWorldOne>=10)
		{
			GeneralSettings.numberOfUnlockedLevelInWorldOne=9;
		}

		for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++) {

			if (GeneralSettings.points [i] < GeneralSettings.pointsForFirstStarInLevel [i]) {
				pointsToNextStarText [i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFirstStarInLevel [i] - GeneralSettings.points [i]).ToString( "##,#");

			} else if (GeneralSettings.points [i] < GeneralSettings.pointsForSecondStarInLevel [i]) {
				pointsToNextStarText [i].text = LanguageManager.pointsToNextStar +  (GeneralSettings.pointsForSecondStarInLevel [i] - GeneralSettings.points [i]).ToString( "##,#");

			} else if (GeneralSettings.points [i] < GeneralSettings.pointsForThirdStarInLevel [i]) {
				pointsToNextStarText [i].text =LanguageManager.pointsToNextStar +  (GeneralSettings.pointsForThirdStarInLevel [i] - GeneralSettings.points [i]).ToString( "##,#");

			} else if (GeneralSettings.points [i] < GeneralSettings.pointsForFourthStarInLevel [i]) {
				pointsToNextStarText [i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFourthStarInLevel [i] - GeneralSettings.points [i]).ToString( "##,#");
			} else if (GeneralSettings.points [i] < GeneralSettings.pointsForFifthStarInLevel [i]) {
				pointsToNextStarText [i].text =LanguageManager.pointsToNextStar  +  (GeneralSettings.pointsForFifthStarInLevel [i] - GeneralSettings.points [i]).ToString( "##,#");

			} else {
				pointsToNextStarText [i].text = LanguageManager.youWonAllStars;
				GeneralSettings.starsWonInLevel [i] = 5;

			}
		}
	}

	/// <summary>
	/// Sets each unlocked level's star fill, then activates as many star children as stars were
	/// won, from 1 to 5. Children are only ever turned on here, and 0 or any other count activates
	/// none.
	/// </summary>
	private void FillStarsInMainMenu()
	{
		for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++) {
			mainMenuStarsInLevel [i].fillAmount =	GeneralSettings.fillAmountForStarsByLevel [i];
			switch (GeneralSettings.starsWonInLevel[i]) {
			case 1:	
				mainMenuLevelOneBigStars [i].transform.GetChild (0).gameObject.SetActive (true);
				break;
			case 2:	
				mainMenuLevelOneBigStars [i].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (1).gameObject.SetActive (true);
				break;
			case 3:	
				mainMenuLevelOneBigStars [i].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (2).gameObject.SetActive (true);
				break;
			case 4:	
				mainMenuLevelOneBigStars [i].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (2).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (3).gameObject.SetActive (true);
				break;
			case 5:	
				mainMenuLevelOneBigStars [i].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (2).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (3).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [i].transform.GetChild (4).gameObject.SetActive (true);
				break;
			}

		}
	}

	/// <summary>
	/// For each level i from 1 upward, the stars won in level i-1 decide what is shown. If level i
	/// is locked, its text reflects 0, 1 or 2 stars, and 3 or more stars unlock it. If level i is
	/// already unlocked, its card, play button and unlocked animation are shown. Afterwards, every
	/// level with an index above the unlocked count shows the locked text.
	/// </summary>
	private void UnlockNextLevel()
	{
		for (int i = 1; i < levels.Length; i++) {

			if (GeneralSettings.starsWonInLevel [i - 1] == 0 && Variables.isLevelUnlocked [i] == 0) {
				unlockNextLevelText [i - 1].text = LanguageManager.unlockNextLevel ;
			} else if (GeneralSettings.starsWonInLevel [i - 1] == 1 && Variables.isLevelUnlocked [i] == 0) {
				// With one star won, each '3' character in the localized text is replaced by '2'.
				unlockNextLevelText [i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
			} else if (GeneralSettings.starsWonInLevel [i - 1] == 2 && Variables.isLevelUnlocked [i] == 0) {
				unlockNextLevelText [i - 1].text =LanguageManager.unlockNextLevelSingular;
			} else if (GeneralSettings.starsWonInLevel [i - 1] >= 3 && Variables.isLevelUnlocked [i] == 0) {
				// The unlock is saved at once through SetPlayerPrefs, together with the raised
				// unlocked count.
				Variables.isLevelUnlocked [i] = 1;
				GeneralSettings.numberOfUnlockedLevelInWorldOne++;
				SetPlayerPrefs (i);
				unlockNextLevelText [i - 1].text = LanguageManager.unlockNextLevel;


				// Scrolls the level strip to the newly unlocked level, and then plays the unlock
				// animation after 0.55 seconds.
				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];


				StartCoroutine (UnlockAnim (i,0.55f));
				// The world and level are passed as 1-based numbers.
				BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld+1,i+1);

			} else if (Variables.isLevelUnlocked [i] == 1 && GeneralSettings.currentLevel == i) {
				starsInfoCards [i - 1].SetActive (true);
				nextStarInfoCards [i - 1].SetActive (true);
				playButtons [i - 1].SetActive (true);
				locks [i - 1].SetActive (false);
				levels[i].transform.GetChild (0).GetComponentInChildren<Animator>().Play (unlockedLevelStateHash, -1, 0f);

				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];

				Variables.isLevelImageLoaded = true;
				// A separate ShowCharacterMenu coroutine starts for each unlocked level. They run
				// one after another on the main thread, and the first one to set
				// isCharacterMenuShown3x stops the rest from showing the menu again.
				StartCoroutine (ShowCharacterMenu(1f));

			}
			else  if(Variables.isLevelUnlocked [i] == 1 && GeneralSettings.currentLevel != i)
			{
				starsInfoCards [i - 1].SetActive (true);
				nextStarInfoCards [i - 1].SetActive (true);
				playButtons [i - 1].SetActive (true);

				locks [i - 1].SetActive (false);
				levels[i].transform.GetChild (0).GetComponentInChildren<Animator>().Play (unlockedLevelStateHash, -1, 0f);

				// This scrolls to the current level rather than to level i, so an unlocked
				// non-current level does not pull the view away.
				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[GeneralSettings.currentLevel];

				Variables.isLevelImageLoaded = true;
				StartCoroutine (ShowCharacterMenu(1f));

			}

		}
		// Example: with 9 levels and 3 unlocked, i runs from 8 down to 4, and texts 7 to 3 show
		// the locked text.
		for (int i =levels.Length-1; i > GeneralSettings.numberOfUnlockedLevelInWorldOne; i--) {
			unlockNextLevelText [i - 1].text = LanguageManager.locked;
		}
		HelperClass.AdjustThaiLanguageForAllTextComponents();
			
	}


	/// <summary>
	/// Uses the same text rules as UnlockNextLevel but changes no unlock state, saves nothing and
	/// plays no animation.
	/// </summary>
	public void SetUnlockNextLevelText()
	{
		for (int i = 1; i < levels.Length; i++) {

			if (GeneralSettings.starsWonInLevel [i - 1] == 0 && Variables.isLevelUnlocked [i] == 0) {
				unlockNextLevelText [i - 1].text = LanguageManager.unlockNextLevel ;
			} else if (GeneralSettings.starsWonInLevel [i - 1] == 1 && Variables.isLevelUnlocked [i] == 0) {
				unlockNextLevelText [i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
			} else if (GeneralSettings.starsWonInLevel [i - 1] == 2 && Variables.isLevelUnlocked [i] == 0) {
				unlockNextLevelText [i - 1].text =LanguageManager.unlockNextLevelSingular;
			} else if (GeneralSettings.starsWonInLevel [i - 1] >= 3 && Variables.isLevelUnlocked [i] == 0) {
				
				unlockNextLevelText [i - 1].text = LanguageManager.unlockNextLevel;
			
			}

		}
		for (int i =levels.Length-1; i > GeneralSettings.numberOfUnlockedLevelInWorldOne; i--) {
			unlockNextLevelText [i - 1].text = LanguageManager.locked;
		}
	}
		
	/// <summary>
	/// After the delay, plays the unlock sound and animations. It reveals the card 1.3 seconds
	/// later and then, after another 0.2 seconds, picks at most one follow-up.
	/// </summary>
	private IEnumerator UnlockAnim(int i,float delay)
	{
		yield return new WaitForSeconds(delay);

		SoundManager.Instance.SoundLevelUnlock();

		locks [i - 1].GetComponentInChildren<Animation> ().Play ();

        levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockLevelsStateHash, -1, 0f);

        yield return new WaitForSeconds (1.3f);
        starsInfoCards [i - 1].SetActive (true);
        nextStarInfoCards [i - 1].SetActive (true);
        playButtons [i - 1].SetActive (true);
        locks [i - 1].SetActive (false);
		yield return new WaitForSeconds (0.2f);
		// These checks test level 7 and level 8, not the level i that was just unlocked. Any
		// unlock after level 7 opens therefore triggers the first character menu if it has not
		// been shown yet.
		if (Variables.isLevelUnlocked [7] == 1 && Variables.isCharacterMenuShown1x == 0) {

			Variables.isCharacterMenuShown1x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
			PlayerPrefs.Save ();


			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu> ().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
			menuManagerScript.DisableObject (gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
		} else if (Variables.isLevelUnlocked [8] == 1 && Variables.isCharacterMenuShown2x == 0) {

			Variables.isCharacterMenuShown2x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
			PlayerPrefs.Save ();

			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu> ().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
			menuManagerScript.DisableObject (gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
		} else {

            // The rate-us menu opens at most once, and only after the player chose to be reminded
            // later. The character-menu check still runs straight after it.
            if(GeneralSettings.remindMeLater == 1 && GeneralSettings.rateUsOneShown == 0)
            {
                GeneralSettings.rateUsOneShown = 1;
                PlayerPrefs.SetInt("rateUsOneShown", 1);
                PlayerPrefs.Save();

                gameControllerMenu.ShowRateUsMenu();
            }
            
        	StartCoroutine (ShowCharacterMenu (0));
		}

	}

	/// <summary>
	/// After the delay, opens the third character-menu phase once the first world holds at least 35
	/// stars. The flags for all three phases are set, so the earlier phases are not shown after it.
	/// </summary>
	private IEnumerator ShowCharacterMenu(float delay)
	{
		yield return new WaitForSeconds(delay);

		if (GeneralSettings.starsInWorld [0] >= 35 && Variables.isCharacterMenuShown3x == 0) {

			Variables.isCharacterMenuShown1x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
			Variables.isCharacterMenuShown2x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
			Variables.isCharacterMenuShown3x = 1;
			PlayerPrefs.SetInt ("isCharacterMenuShown3x", Variables.isCharacterMenuShown3x);
			PlayerPrefs.Save ();

			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu> ().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
			menuManagerScript.DisableObject (gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
		}
	}

	/// <summary>
	/// Saves the unlocked flag of levels 1 to 8 under a key for each level. Any other level saves
	/// only the unlocked-level count.
	/// </summary>
	private void SetPlayerPrefs(int level)
	{
		switch (level) 
		{
		case 1:
			PlayerPrefs.SetInt ("levelTwoUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 2:
			PlayerPrefs.SetInt ("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 3:
			PlayerPrefs.SetInt ("levelThreeUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 4:
			PlayerPrefs.SetInt ("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 5:
			PlayerPrefs.SetInt ("levelFourUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 6:
			PlayerPrefs.SetInt ("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 7:
			PlayerPrefs.SetInt ("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 8:
			PlayerPrefs.SetInt ("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}

		PlayerPrefs.SetInt ("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
	}

	/// <summary>
	/// The repeat-key list is cleared only when a different level is picked. The Loading scene is
	/// loaded after GeneralSettings.currentLevel is set, so the new level value is already in place
	/// when it loads.
	/// </summary>
	public void LoadLevel(int currentLevel)
	{
		if (GeneralSettings.currentLevel != currentLevel) {
			GeneralSettings.keysToRepeat.Clear ();
		}
		GeneralSettings.currentLevel = currentLevel;
		SoundManager.Instance.SoundClickPlay ();
		SceneManager.LoadScene ("Loading");
	}

    void OnDisable()
    {
        // Forces a garbage collection whenever this menu component is disabled.
        GC.Collect();
    }
}
