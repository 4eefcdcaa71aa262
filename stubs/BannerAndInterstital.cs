// Stand-in for the ads and Flurry analytics service (BannerAndInterstital): no ads are shown here, and
// SendFlurryStats logs the event.
using UnityEngine;

public class BannerAndInterstital : MonoBehaviour
{
    public static BannerAndInterstital Instance;

    void Awake()
    {
        Instance = this;
    }

    public void SendFlurryStats(int world, int level)
    {
        Debug.Log("Flurry stats: world " + world + ", level " + level);
    }
}
