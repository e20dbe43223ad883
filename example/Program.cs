// The engine's part: builds the scene and sends its messages.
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
