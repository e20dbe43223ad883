// Stand-in for the bowling kit's game manager: the events AdsController uses.
using System;
using UnityEngine;

namespace BowlingKit
{
    public class BaseGameManager
    {
        public static Action<bool> onGameOver;
        public static Action onResetPin, onGameStart;
        public static Action<Vector3, Vector3, float> onFlick;
    }
}
