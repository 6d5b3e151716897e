// A plain stand-in for the Unity engine: what mainmenu calls, printing where the engine would act.
namespace UnityEngine;

public class MonoBehaviour { }

public enum KeyCode { None, Escape }

public class GameObject(string name)
{
    public void SetActive(bool value) => Console.WriteLine($"{name} active: {value}");
}

public static class Input
{
    public static KeyCode Pressed;
    public static bool GetKeyDown(KeyCode key) => key == Pressed;
}

public static class PlayerPrefs
{
    public static Dictionary<string, string> Saved = new();
    public static float GetFloat(string key) => Saved.TryGetValue(key, out var value) ? float.Parse(value) : 0;
    public static string GetString(string key) => Saved.GetValueOrDefault(key, "");
    public static void SetFloat(string key, float value) => Set(key, value);
    public static void SetInt(string key, int value) => Set(key, value);
    static void Set(string key, object value) => Console.WriteLine($"{key} = {Saved[key] = value.ToString()}");
    /// <summary>
    /// Save does nothing here, whereas Unity writes preferences to disk.
    /// </summary>
    public static void Save() { }
}

public static class Application
{
    public static int loadedLevel;
    /// <summary>
    /// Prints rather than loading a scene as Unity does.
    /// </summary>
    public static void LoadLevel(int level) => Console.WriteLine($"Scene {loadedLevel = level}");
    public static void LoadLevel(string name) => Console.WriteLine($"Scene {name}");
    public static void OpenURL(string url) => Console.WriteLine($"Open {url}");
    public static void Quit() => Console.WriteLine("Quit");
}
