// A plain stand-in for the Unity engine, which is a host program and is not rebuilt here: it holds
// only the engine members that the scripts in src/ use, so that they build and run outside Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Base class of the game's scripts. The host creates them and calls their messages, such as
    /// Start, by name.
    /// </summary>
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// An object of the scene. A new object starts shown, as in Unity.
    /// </summary>
    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    /// <summary>
    /// Saved integers by key, kept in memory for the life of the process. A key never set gives 0,
    /// or the default passed.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            return values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// A label of the interface; the host draws its text.
    /// </summary>
    public class Text
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>
    /// Unity's ad service is not rebuilt: this empty class lets the namespace be named.
    /// </summary>
    public static class Advertisement
    {
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Unity's scene service is not rebuilt: this empty class lets the namespace be named.
    /// </summary>
    public static class SceneManager
    {
    }
}
