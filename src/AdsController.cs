/*
 * Shows interstitial ads at intervals by counting game events. While enabled, it listens to the
 * game manager's static events and decrements a separate countdown for each event type. When a
 * countdown reaches zero it is reset and AdsAdmob.ShowInterstitial is called. So every second game
 * over, sixth pin reset and tenth game start brings an ad, and flicks only log.
 */
using UnityEngine;
using BowlingKit;

public class AdsController : MonoBehaviour
{
    /// <summary>
    /// Countdowns: each event decrements one, and at zero it resets to its start value
    /// and shows an ad. Being static, counts carry over if this object is recreated.
    /// </summary>
    private static int _gameOversLeft = 2;
    private static int _pinResetsLeft = 6;
    private static int _startsLeft = 10;

    private void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }

    private void OnEnable()
    {
        // Subscribing here and unsubscribing in OnDisable means a disabled or destroyed controller
        // stops receiving these static events.
        BaseGameManager.onGameOver += BaseGameManager_onGameOver;
        BaseGameManager.onResetPin += BaseGameManager_onResetPin;
        BaseGameManager.onGameStart += BaseGameManager_onGameStart;
        BaseGameManager.onFlick += BaseGameManager_onFlick;
    }

    void BaseGameManager_onResetPin()
    {
        _pinResetsLeft--;
        // For example, starting from 6, the sixth reset brings it to 0, which shows an ad and
        // restarts the count.
        if (_pinResetsLeft <= 0)
        {
            _pinResetsLeft = 6;
            AdsAdmob.ShowInterstitial();
        }
    }

    void BaseGameManager_onFlick(Vector3 start, Vector3 end, float pow)
    {
        Debug.Log("Flick...");
    }

    void BaseGameManager_onGameStart()
    {
        _startsLeft--;
        if (_startsLeft <= 0)
        {
            _startsLeft = 10;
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
        _gameOversLeft--;
        if (_gameOversLeft <= 0)
        {
            _gameOversLeft = 2;
            AdsAdmob.ShowInterstitial();
        }
    }
}
