// A stand-in for the Unity engine, the host of src/unlockcharacter.cs: only the members that the script calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public GameObject gameObject
        {
            get { return this; }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for this process, unlike Unity, which saves PlayerPrefs to
        /// persistent storage.
        /// </summary>
        static Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            values.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
