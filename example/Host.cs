using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The engine's part for one script in a scene: creates it with its ButtonImage and OnGazeClick,
/// wires the pointer entering and leaving it, and calls its Update once a frame.
/// </summary>
public sealed class Host
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    readonly MonoBehaviour script;

    public Image ButtonImage { get; } = new Image();

    // How often the script's OnGazeClick has fired.
    public int Clicks { get; private set; }

    Host(MonoBehaviour script)
    {
        this.script = script;
        script.GetType().GetField("ButtonImage").SetValue(script, ButtonImage);
        var onGazeClick = new UnityEvent();
        onGazeClick.AddListener(() => Clicks++);
        script.GetType().GetField("OnGazeClick")?.SetValue(script, onGazeClick);
    }

    /// <summary>
    /// Creates the script of that class name in the scene of that name, made the active one, and
    /// calls its Start; null where the name is not a script of the project.
    /// </summary>
    public static Host Create(string className, string sceneName)
    {
        Type type = typeof(indoor).Assembly.GetType(className);
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            return null;
        }
        var host = new Host((MonoBehaviour)Activator.CreateInstance(type));
        SceneManager.LoadScene(sceneName);
        host.Call("Start");
        return host;
    }

    // The pointer entering the button; a script with no OnGazeEnter has RedColor wired instead.
    public void Enter() => Call(script.GetType().GetMethod("OnGazeEnter") != null ? "OnGazeEnter" : "RedColor");

    // The pointer leaving the button; a script with no OnGazeExit has WhiteColor wired instead.
    public void Exit() => Call(script.GetType().GetMethod("OnGazeExit") != null ? "OnGazeExit" : "WhiteColor");

    /// <summary>One frame of deltaTime seconds; true when the script loaded a scene.</summary>
    public bool Frame(float deltaTime)
    {
        Scene before = SceneManager.GetActiveScene();
        Time.deltaTime = deltaTime;
        Call("Update");
        return !before.Equals(SceneManager.GetActiveScene());
    }

    /// <summary>
    /// Frames of deltaTime seconds for the seconds given, or until a scene is loaded: then the old
    /// scene and this button are gone. True when a scene was loaded.
    /// </summary>
    public bool Run(float seconds, float deltaTime)
    {
        double frames = Math.Round(seconds / deltaTime);
        for (int frame = 0; frame < frames; frame++)
        {
            if (Frame(deltaTime))
            {
                return true;
            }
        }
        return false;
    }

    void Call(string method) => script.GetType().GetMethod(method, Members).Invoke(script, null);
}
