/*
 * Keeps downloaded game files on the device. A caller runs CheckAsset as a coroutine, and yielding
 * the request lets frames pass until the download ends.
 */
using System.Collections;
using System.IO;
using UnityEngine;

public class AssetsController : MonoBehaviour
{
    public string assetsUrl;

    // Fetches "<type>_<number>" (SCENE_7) from assetsUrl into Application.persistentDataPath, unless it is there already.
    public IEnumerator CheckAsset(bool forceDownload, Enums.TypeOfFilesForDownload type, int number)
    {
        string fileName = type + "_" + number;
        string path = Path.Combine(Application.persistentDataPath, fileName);
        // Passing true for forceDownload fetches the file again and overwrites any copy already on
        // disk.
        if (!forceDownload && File.Exists(path))
            yield break;

        using (WWW www = new WWW(assetsUrl + "/" + fileName))
        {
            yield return www;

            // On failure only a log line is written, so no file is created and an older copy is
            // left as it was.
            if (string.IsNullOrEmpty(www.error))
            {
                File.WriteAllBytes(path, www.bytes);
                Debug.Log(fileName + " saved to " + path);
            }
            else
            {
                Debug.Log(fileName + " not fetched: " + www.error);
            }
        }
    }
}
