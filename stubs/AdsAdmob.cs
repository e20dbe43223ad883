// Stand-in for the AdMob ad service: counts and logs interstitials, shows nothing.
using UnityEngine;

public static class AdsAdmob
{
    public static int shown;

    public static void RequestInterstitial(bool value) => Debug.Log("Interstitial requested");

    public static void ShowInterstitial()
    {
        shown++;
        Debug.Log("Interstitial shown");
    }
}
