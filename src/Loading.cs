/*
 * Shows the loading panel for LoadingTime seconds, then swaps to the GUI and shows an
 * interstitial, which Start requests before the wait begins.
 */
using UnityEngine;
using System.Collections;
public class Loading : MonoBehaviour {

    public GameObject gui, load;
    public float LoadingTime = 4.0f;


    void Awake()
    {
        gui.SetActive(false);
        load.SetActive(true);

    }
    void Start()
    {
        AdsAdmob.RequestInterstitial(false);

        // LoadingTime is passed as the argument, so the coroutine's default of 3 does not apply
        // here.
        StartCoroutine("WaitToLoad", LoadingTime);
    }

    IEnumerator WaitToLoad(float timeToLoad = 3)
    {
        yield return new WaitForSeconds(timeToLoad);

        load.SetActive(false);
        gui.SetActive(true);
        AdsAdmob.ShowInterstitial();
    }

    void Update()
    {
       
    }
}
