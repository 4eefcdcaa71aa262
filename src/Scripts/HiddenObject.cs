/*
 * A click hides this object and then calls the scene controller's EnableCollider.
 */
using UnityEngine;

public class HiddenObject : MonoBehaviour
{
    public string translatedWord;

    void OnMouseDown()
    {
        gameObject.SetActive(false);
        FindObjectOfType<GameControllerBaseClass>().EnableCollider();
    }
}
