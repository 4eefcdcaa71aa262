/*
 * Shows the character menu's sentence: setting the write-only phase property puts that phase's
 * localized string from LanguageManager into characterText.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterMenu : MonoBehaviour
{
    public Text characterText;

    public Enums.CharacterMenuPhases CharacterMenuPhases
    {
        set
        {
            // SHOW_1 takes the plural string and SHOW_2 the singular one; a value outside the
            // three cases leaves the text as it was.
            switch (value)
            {
                case Enums.CharacterMenuPhases.SHOW_1:
                    characterText.text = LanguageManager.characterMenuShow1_2Plural;
                    break;
                case Enums.CharacterMenuPhases.SHOW_2:
                    characterText.text = LanguageManager.characterMenuShow1_2Singular;
                    break;
                case Enums.CharacterMenuPhases.SHOW_3:
                    characterText.text = LanguageManager.characterMenuShow3;
                    break;
            }
        }
    }
}
