// Stand-in for the Unity engine: the members the scripts call, and SendMessage for a host.
using System;
using System.Collections;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object
    {
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject = new GameObject();

        public void SendMessage(string methodName) => Call(methodName);

        /// <summary>
        /// Runs the whole coroutine before returning, sleeping at each WaitForSeconds; Unity
        /// returns at once and resumes it over later frames.
        /// </summary>
        public void StartCoroutine(string methodName, object value)
        {
            for (var routine = (IEnumerator)Call(methodName, value); routine.MoveNext();)
                if (routine.Current is WaitForSeconds wait)
                    Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
        }

        private object Call(string methodName, params object[] values) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, values);
    }

    public class WaitForSeconds(float seconds)
    {
        public readonly float seconds = seconds;
    }

    public struct Vector3 { }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
