// The engine's part: builds the scene, sends its messages, then raises a game event per word.
using BowlingKit;
using UnityEngine;

var loading = new Loading { gui = new GameObject(), load = new GameObject() };
var ads = new AdsController();
foreach (var message in new[] { "Awake", "OnEnable", "Start" })
{
    loading.SendMessage(message);
    ads.SendMessage(message);
    if (message != "OnEnable")
        Debug.Log($"Loading: {loading.load.activeSelf}, GUI: {loading.gui.activeSelf}");
}

foreach (var word in args)
{
    Debug.Log(word);
    if (word == "start") BaseGameManager.onGameStart?.Invoke();
    if (word == "flick") BaseGameManager.onFlick?.Invoke(new Vector3(), new Vector3(), 1);
    if (word == "reset") BaseGameManager.onResetPin?.Invoke();
    if (word is "win" or "lose") BaseGameManager.onGameOver?.Invoke(word == "win");
}
