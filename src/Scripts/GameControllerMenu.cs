/*
 * Holds the main menu's three panels and shows the rate-us panel on request, hiding no other
 * panel.
 */
using UnityEngine;

[System.Serializable]
public class MenusInMainMenu
{
    public GameObject characterMenu,
        settingsSubMenu,
        rateUsMenu;
}

public class GameControllerMenu : MonoBehaviour
{
    public MenusInMainMenu menus;

    public void ShowRateUsMenu()
    {
        menus.rateUsMenu.SetActive(true);
    }
}
