/*
 * Runs the world-selection menu. Once the world menu becomes active, it recomputes the current
 * world's star total from the per-level stars, saves that total to PlayerPrefs and shows both
 * worlds' totals. UnlockNextWorld then checks each world after the first against the previous
 * world's total and its stored unlock flag. From that it shows a lock panel, plays a delayed
 * unlock or shows the world as playable. Star totals and unlock flags live in the static
 * GeneralSettings and Variables classes, so this state is shared with the rest of the game.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class MenusInWorlds
{
    public GameObject worldMenu,
        settings,
        settingsSubMenu;
}

[System.Serializable]
public class StarsInWorlds
{
    public Text worldOneStars,
        worldTwoStars;
}

public class GameControllerWorlds : MonoBehaviour 
{
    public MenuManager menuManagerScript;
    public RectTransform scrollTransform;
    public MenusInWorlds menus;
    public StarsInWorlds starsInWorlds;
    
    /// <summary>
    /// Needs at least two entries, since Awake measures spacing from the first two; world i uses
    /// entry i - 1 of the arrays below.
    /// </summary>
    public GameObject[] worlds;
    public GameObject[] starsCard;
    public GameObject[] playButtons;
    public GameObject[] lockInfo;               // an array to show that the next world is locked and needs a number of stars to unlock it    
    public Animator[] imageAnimator;            // array of animator
    public Animation[] lockAnimation;    
    
    int unlockLevelsStateHash;                  // stateInfo

    int unlockedLevelStateHash;                 // stateInfo

    /// <summary>
    /// Horizontal gap between neighbouring worlds, truncated to an int; e.g. x positions 0 and
    /// 800.5 give 800.
    /// </summary>
    int distanceBetweenElements;
    /// <summary>
    /// Scroll x recorded once the menu is active; every scroll offset is measured from it.
    /// </summary>
    float scrollTransformAnchoredPositionX = 0;
    

    #region Awake()
    void Awake()
    {        
        unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
        unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

        distanceBetweenElements = (int)Mathf.Abs(worlds[1].GetComponent<RectTransform>().anchoredPosition.x - worlds[0].GetComponent<RectTransform>().anchoredPosition.x);
    }
    
    #endregion

    #region Start()
    void Start()
    {        
        StartCoroutine(StartGameControllerWorlds(menus.worldMenu));
    }

    IEnumerator StartGameControllerWorlds(GameObject worldMenu)
    {
        // Polls once per frame with no time limit, so nothing below runs until the world menu is
        // shown.
        while (worldMenu.activeSelf == false)
        {
            yield return null;
        }

        Variables.worldsOn = true;
        SumStarsInWorld();
        starsInWorlds.worldOneStars.text = GeneralSettings.starsInWorld[0] + "/45";
        starsInWorlds.worldTwoStars.text = GeneralSettings.starsInWorld[1] + "/50";

        // Captured before UnlockNextWorld so its scroll offsets start from the menu's initial
        // position.
        scrollTransformAnchoredPositionX = scrollTransform.anchoredPosition.x;
        UnlockNextWorld();
    }

    public void TurnOnWorlds()
    {
        Variables.worldsOn = true;        
    }       
    #endregion
    
    #region SumStarsInWorld()
    /// <summary>
    /// Only the current world's total is rebuilt, from its first unlocked-level entries; e.g. three
    /// unlocked levels with 3, 2 and 1 stars give 6. Any other currentWorld value leaves both
    /// totals unchanged, but Save still runs.
    /// </summary>
    void SumStarsInWorld()
    {
        switch (GeneralSettings.currentWorld)
        {
            case 0:                
                GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;
                for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
                {
                    GeneralSettings.starsInWorld[0] += GeneralSettings.starsWonInLevel[i];
                }
                PlayerPrefs.SetInt("starsInWorldOne", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
                break;            

            case 1:                
                GeneralSettings.starsInWorld[GeneralSettings.currentWorld] = 0;
                for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldTwo; i++)
                {
                    GeneralSettings.starsInWorld[1] += GeneralSettings.world2StarsWonInLevel[i];
                }
                PlayerPrefs.SetInt("starsInWorldTwo", GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
                break;
        }
        PlayerPrefs.Save();
    }
    #endregion

    #region UnlockNextWorld()
    public void UnlockNextWorld()
    {        
        for (int i = 1; i < worlds.Length; i++)
        {           
            // A world opens when the one before it has at least 35 stars: a total of 34 keeps the
            // lock panel, and 35 unlocks it.
            if (GeneralSettings.starsInWorld[i - 1] < 35 && Variables.isWorldUnlocked[i] == 0)
            {
                lockInfo[i - 1].SetActive(true);
                starsCard[i - 1].SetActive(false);
                playButtons[i - 1].SetActive(false);
            }

            else if (GeneralSettings.starsInWorld[i - 1] >= 35 && Variables.isWorldUnlocked[i] == 0)
            {

                // The flag is set and saved first, so later calls take the already-unlocked
                // branches instead of replaying the unlock.
                Variables.isWorldUnlocked[i] = 1;
                SetPlayerPrefs(i);
                // Scrolls left by i gaps to bring the new world into view; with a gap of 800,
                // world 1 puts x at the start value minus 800.
                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - (i * distanceBetweenElements), scrollTransform.anchoredPosition.y);
                StartCoroutine(UnlockAnim(i, menus.worldMenu, 1f));
            }            
            else if (Variables.isWorldUnlocked[i] == 1 && GeneralSettings.currentWorld == i)
            {
                lockInfo[i - 1].SetActive(false);
                starsCard[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - (i * distanceBetweenElements), scrollTransform.anchoredPosition.y);
                imageAnimator[i - 1].Play(unlockedLevelStateHash, -1, 0);
            }
            else if (Variables.isWorldUnlocked[i] == 1 && GeneralSettings.currentWorld != i)
            {
                starsCard[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                lockInfo[i - 1].SetActive(false);
                // Scrolls to the current world, not to world i.
                scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX - (GeneralSettings.currentWorld * distanceBetweenElements), scrollTransform.anchoredPosition.y);
                imageAnimator[i - 1].Play(unlockedLevelStateHash, -1, 0);
            }
        }
    }

    /// <summary>
    /// After the delay, plays the unlock sound and animations, then waits 1.3 seconds before
    /// swapping the lock panel for the stars card and play button.
    /// </summary>
    IEnumerator UnlockAnim(int i, GameObject worldMenu, float delay)
    {
        yield return new WaitForSeconds(delay);

        SoundManager.Instance.SoundLevelUnlock();
        lockAnimation[i - 1].Play();
        imageAnimator[i - 1].Play(unlockLevelsStateHash, -1, 0);
        yield return new WaitForSeconds(1.3f);
        lockInfo[i - 1].SetActive(false);
        starsCard[i - 1].SetActive(true);
        playButtons[i - 1].SetActive(true);
    }

    /// <summary>
    /// Only world 1 has a PlayerPrefs key; any other world number is ignored.
    /// </summary>
    private void SetPlayerPrefs(int world)
    {
        switch (world)
        {            
            case 1:
                PlayerPrefs.SetInt("worldTwoUnlocked", Variables.isWorldUnlocked[world]);
                break;
        }
    }    

    public void ClickSoundPlay()
    {
        SoundManager.Instance.SoundClickPlay();
    }
    #endregion
}
