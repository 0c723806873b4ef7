// A plain stand-in for the AdMob ad service (the game's AdMobManager): it shows no ad and gives nothing.
using UnityEngine;

public class AdMobManager : MonoBehaviour
{
    public void ShowInterAds()
    {
        Debug.Log("AdMob: an interstitial ad would show");
    }

    public void ShowAdmobReward()
    {
        Debug.Log("AdMob: a rewarded ad would show");
    }
}
