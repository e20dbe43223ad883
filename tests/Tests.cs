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
        Assert.True(watch.Elapsed.TotalSeconds >= loading.LoadingTime - 0.005);
        Assert.True(loading.gui.activeSelf && !loading.load.activeSelf);
        Assert.Equal(shown + 1, AdsAdmob.shown);
    }
}
