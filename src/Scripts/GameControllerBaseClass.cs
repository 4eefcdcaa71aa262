using System.Collections.Generic;
using UnityEngine;

public abstract class GameControllerBaseClass : MonoBehaviour
{
    public GameObject[] hiddenObjectsInThisGame;

    // A hidden object's name to its index, in scene order; EnableCollider takes them from the front.
    public Dictionary<string, int> hiddenObjectsDictionary = new Dictionary<string, int>();

    protected virtual void Awake()
    {
        for (int i = 0; i < hiddenObjectsInThisGame.Length; i++)
        {
            hiddenObjectsDictionary.Add(hiddenObjectsInThisGame[i].name, i);
            hiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled = false;
        }
    }

    public abstract void EnableCollider();
}
