using UnityEngine.UI;

public static class HelperClass
{
    // Thai letters need more room between the lines.
    public static void AdjustThaiLanguageForAllTextComponents()
    {
        if (LanguageManager.choosenLanguage != "_th")
            return;
        foreach (Text text in UnityEngine.Object.FindObjectsOfType<Text>())
        {
            text.lineSpacing = 1.2f;
        }
    }
}
