// Stands in for the Unity engine: the members the menu calls, and the frame steps the host runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { Escape }

    public class GameObject
    {
        public bool activeSelf;
        public void SetActive(bool value) { activeSelf = value; }
    }

    public class Animator
    {
        public bool enabled = true;
        public string state;
        public void Play(string stateName) { state = stateName; }
    }

    public static class Input
    {
        public static KeyCode? pressed;
        public static bool GetKeyDown(KeyCode key) { return key == pressed; }
    }

    public static class Application
    {
        public static bool isQuitting;
        /// <summary>
        /// Only sets a flag here; Unity's Application.Quit closes the player.
        /// </summary>
        public static void Quit() { isQuitting = true; }
    }

    public class AsyncOperation
    {
        public bool isDone;
    }

    public class MonoBehaviour
    {
        internal static readonly List<IEnumerator> routines = new();

        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) routines.Add(routine);
        }

        public static void RunCoroutines()
        {
            foreach (var routine in routines.ToArray())
                if (!routine.MoveNext()) routines.Remove(routine);
        }

        /// <summary>
        /// Looks up the method on this object only and prints to the console when none matches;
        /// Unity calls it on every MonoBehaviour of the GameObject and logs an error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) Console.WriteLine("SendMessage " + methodName + " has no receiver!");
            else method.Invoke(this, value == null ? null : new[] { value });
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int activeScene;

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            var operation = new AsyncOperation();
            MonoBehaviour.routines.Add(Load(operation, sceneBuildIndex));
            return operation;
        }

        static IEnumerator Load(AsyncOperation operation, int sceneBuildIndex)
        {
            yield return null;
            activeScene = sceneBuildIndex;
            operation.isDone = true;
        }
    }
}
