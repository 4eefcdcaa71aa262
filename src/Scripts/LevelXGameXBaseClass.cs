/*
 * Starts a level game. Start takes the game chosen for the current world, shows the time-attack
 * start text when it equals levelTA and the regular text otherwise, then calls the controller's
 * EnableCollider.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelXGameXBaseClass : MonoBehaviour
{
    public GameControllerBaseClass gameController;
    public Text startText;

    protected Enums.WorldLevels level;
    protected Enums.WorldLevels levelTA;

    protected virtual void Start()
    {
        int gameBeingPlayed = GeneralSettings.currentWorld == 0 ? GeneralSettings.currentLevel : GeneralSettings.world2CurrentLevel;
        startText.text = gameBeingPlayed == (int)levelTA ? LanguageManager.timeAttackText1 : LanguageManager.regularText1;
        gameController.EnableCollider();
    }
}
