// Plays the engine's part: sets up the scene, calls Start, then runs one frame a line of input.
using System.Reflection;
using UnityEngine;

var menu = new mainmenu { Exit = new GameObject("Exit") };
foreach (var arg in args)
    if (arg.Split('=') is [var key, var value]) PlayerPrefs.Saved[key] = value;
    else typeof(mainmenu).GetField(arg).SetValue(menu, true);

void Message(string name) => typeof(mainmenu).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, null);
Message("Start");
while (Console.ReadLine() is string line)
{
    var words = line.Split(' ', 2);
    Input.Pressed = Enum.TryParse<KeyCode>(line, out var key) ? key : KeyCode.None;
    var arguments = words[1..].Select(word => typeof(mainmenu).GetField(word)?.GetValue(menu) as GameObject
        ?? (int.TryParse(word, out var number) ? number : (object)word)).ToArray();
    typeof(mainmenu).GetMethod(words[0])?.Invoke(menu, arguments);
    Message("Update");
}
