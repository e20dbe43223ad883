/*
 * Checks Loading and AdsController by sending them lifecycle messages through SendMessage and
 * raising the kit's static events. Ads are counted with the static AdsAdmob.shown, which all tests
 * share, so each check compares it with a value read just before.
 */
using System;
using BowlingKit;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void LoadingShowsGuiAndAdAfterItsTime()
    {
        var loading = new Loading { gui = new GameObject(), load = new GameObject(), LoadingTime = 0.5f };
        loading.SendMessage("Awake");
        Assert.True(loading.load.activeSelf && !loading.gui.activeSelf);
        int shown = AdsAdmob.shown;
        var watch = System.Diagnostics.Stopwatch.StartNew();
        loading.SendMessage("Start");
        // Start must not return before LoadingTime, 0.5 s here, less 5 ms of slack.
        Assert.True(watch.Elapsed.TotalSeconds >= loading.LoadingTime - 0.005);
        Assert.True(loading.gui.activeSelf && !loading.load.activeSelf);
        Assert.Equal(shown + 1, AdsAdmob.shown);
    }

    [Fact]
    public void AdsControllerPacesAds()
    {
        var ads = new AdsController();
        ads.SendMessage("OnEnable");
        Assert.Equal(2, AdsFor(4, () => BaseGameManager.onGameOver(false)));
        Assert.Equal(2, AdsFor(12, () => BaseGameManager.onResetPin()));
        Assert.Equal(2, AdsFor(20, () => BaseGameManager.onGameStart()));
        ads.SendMessage("OnDisable");
        // After OnDisable the event may have no handler left, so ?.Invoke avoids a null call.
        Assert.Equal(0, AdsFor(20, () => BaseGameManager.onGameStart?.Invoke()));
    }

    static int AdsFor(int events, Action raise)
    {
        int shown = AdsAdmob.shown;
        for (int i = 0; i < events; i++)
            raise();
        return AdsAdmob.shown - shown;
    }
}
