/*
 * Shows or hides the menu object the caller passes; showing one leaves any other menu open.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour
{
    public void DisableObject(GameObject menu)
    {
        menu.SetActive(false);
    }

    public void ShowMenuWithoutClosePreviousMenu(GameObject menu)
    {
        menu.SetActive(true);
    }
}
