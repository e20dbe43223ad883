using UnityEngine;
using BowlingKit;

public class AdsController : MonoBehaviour
{
    /// <summary>
    /// Countdowns, not flags: each event decrements one, and at zero it resets to its start value
    /// and shows an ad. Being static, counts carry over if this object is recreated.
    /// </summary>
    private static int _isShow = 2;
    private static int _isResetPin = 6;
    private static int _isStart = 10;

    private void Awake()
    {
        // Kept across scene loads so the event subscriptions made in OnEnable persist.
        DontDestroyOnLoad(this.gameObject);
    }

    private void OnEnable()
    {
        BaseGameManager.onGameOver += BaseGameManager_onGameOver;
        BaseGameManager.onResetPin += BaseGameManager_onResetPin;
        BaseGameManager.onGameStart += BaseGameManager_onGameStart;
        BaseGameManager.onFlick += BaseGameManager_onFlick;
    }

    void BaseGameManager_onResetPin()
    {
        _isResetPin--;
        if (_isResetPin <= 0)
        {
            _isResetPin = 6;
            AdsAdmob.ShowInterstitial();
        }
    }

    void BaseGameManager_onFlick(Vector3 start, Vector3 end, float pow)
    {
        Debug.Log("Flick...");
    }

    void BaseGameManager_onGameStart()
    {
        _isStart--;
        if (_isStart <= 0)
        {
            _isStart = 10;
            AdsAdmob.ShowInterstitial();
        }
    }

    private void OnDisable()
    {
        BaseGameManager.onGameOver -= BaseGameManager_onGameOver;
        BaseGameManager.onResetPin -= BaseGameManager_onResetPin;
        BaseGameManager.onGameStart -= BaseGameManager_onGameStart;
        BaseGameManager.onFlick -= BaseGameManager_onFlick;
    }

    private void BaseGameManager_onGameOver(bool victory)
    {
        _isShow--;
        if (_isShow <= 0)
        {
            _isShow = 2;
            AdsAdmob.ShowInterstitial();
        }
    }
}
