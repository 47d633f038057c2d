/*
 * Counts frames in which Motorcycle_Controller.crashed is set and, on every
 * numberOfDeathsToShowAd-th count, asks AdmobAd to load an interstitial.
 */
using UnityEngine;

public class InGamesAds : MonoBehaviour
{
    int deathCount;
    public int numberOfDeathsToShowAd = 3;
    // Use this for initialization
    void Start()
    {
        deathCount = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (Motorcycle_Controller.crashed)
        {
            deathCount++;
            Debug.Log("died: " + deathCount);
            // With the default of 3, counts 3, 6 and 9 trigger the ad request.
            if (deathCount % numberOfDeathsToShowAd == 0)
            {
                AdmobAd.Instance().LoadInterstitialAd();
                Debug.Log("showing ad");
            }

        }
    }
}
