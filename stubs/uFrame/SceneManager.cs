// Replacement for uFrame: SceneManager and GameManager (scene life-cycle, container, level transitions).
using System;
using System.Collections;
using UnityEngine;

/// <summary>Loading progress callback handed to SceneManager.Load.</summary>
public delegate void UpdateProgressDelegate(string message, float progress);

/// <summary>
/// One per scene, driven by that scene's GameManager: Setup (before any view's Awake), then in
/// Start the Load coroutine, OnLoading, OnLoaded, Initialize; Unload when the scene is left.
/// </summary>
public class SceneManager : MonoBehaviour
{
    /// <summary>The current scene's container (GameManager.Container).</summary>
    public DependencyContainer Container { get { return GameManager.Container; } }

    public virtual void Setup() { }
    public virtual IEnumerator Load(UpdateProgressDelegate progress) { yield break; }
    public virtual void OnLoading() { }
    public virtual void OnLoaded() { }
    public virtual void Initialize() { }
    public virtual void Unload() { }

    /// <summary>
    /// A view model from controller.CreateEmpty(), not initialised (Setup calls Initialize), and
    /// registered under identifier.
    /// </summary>
    public T CreateInstanceViewModel<T>(Controller controller, string identifier) where T : ViewModel
    {
        var vm = (T)controller.CreateEmpty();
        Container.RegisterViewModel(vm, identifier);
        return vm;
    }
}

/// <summary>
/// Put on the first object of every scene. Its Awake makes a fresh Container and runs the scene
/// manager's Setup; its Start runs the load sequence; its OnDestroy unloads the scene manager.
/// </summary>
public class GameManager : MonoBehaviour
{
    private SceneManager _sceneManager;

    static GameManager() { Engine.Resetting += () => { Container = null; Loading = false; }; }

    /// <summary>The current scene's container.</summary>
    public static DependencyContainer Container { get; private set; }

    /// <summary>True from a scene's Awake until its load sequence has ended (the player's loading screen).</summary>
    public static bool Loading { get; private set; }

    private void Awake()
    {
        Loading = true;
        Container = new DependencyContainer();
        _sceneManager = FindObjectOfType<SceneManager>();
        if (_sceneManager != null) _sceneManager.Setup();
    }

    private void Start()
    {
        if (_sceneManager != null) StartCoroutine(LoadSequence(_sceneManager));
    }

    private static IEnumerator LoadSequence(SceneManager scene)
    {
        var load = scene.Load((message, progress) => { });
        while (load.MoveNext()) yield return load.Current;
        scene.OnLoading();
        scene.OnLoaded();
        scene.Initialize();
        Loading = false;
    }

    private void OnDestroy()
    {
        if ((object)_sceneManager != null) _sceneManager.Unload();
    }

    /// <summary>
    /// Loads scenes[0] (at the end of the frame); callback gets the new scene's T before anything in
    /// that scene wakes. Nothing happens for an empty list.
    /// </summary>
    public static void TransitionLevel<T>(Action<T> callback, string[] scenes) where T : SceneManager
    {
        if (scenes == null || scenes.Length == 0) return;
        Engine.LoadScene(scenes[0], () =>
        {
            var next = FindObjectOfType<T>();
            if (next != null) callback(next);
        });
    }
}
