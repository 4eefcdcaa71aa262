/*
 * Plays the click and level-unlock sounds through two AudioSources assigned from outside. Awake
 * stores the most recently awoken instance in Instance.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public AudioSource levelUnlockSound;
    public AudioSource clickSound;

    void Awake()
    {
        Instance = this;
    }

    public void SoundLevelUnlock()
    {
        levelUnlockSound.Play();
    }

    public void SoundClickPlay()
    {
        clickSound.Play();
    }
}
