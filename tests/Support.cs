using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine and the game's singletons are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts like a fresh install of the game: its own PlayerPrefs folder, a reset engine and the game's statics as a
/// new process has them. Restart() is a new process on the same saved data. What the game logs is kept in Log, and every
/// test also checks that no exception was logged.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string PrefsDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
	protected readonly StringWriter Log = new StringWriter();
	readonly TextWriter stderr = Console.Error;

	protected GameTest()
	{
		Console.SetError(Log);
		Directory.CreateDirectory(PrefsDir);
		Environment.SetEnvironmentVariable("PLAYERPREFS_DIR", PrefsDir);
		Restart();
	}

	/// <summary>A new process on the same saved data: engine reset and the game's statics cleared (none has another start value).</summary>
	protected static void Restart()
	{
		Engine.Reset();
		// UniRx's statics are the library's constants (Disposable.Empty's instance), not game state, and a type initializer
		// runs only once in .NET, so they are left alone.
		foreach (var type in typeof(ZombieSaveGame).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition && t.Namespace != "UniRx"))
		{
			foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		}
		Scenes.Install();
	}

	/// <summary>Loads a scene the way the player does and runs its first frame.</summary>
	protected static void Load(string scene)
	{
		Engine.LoadSceneNow(scene);
		Engine.Frame();
	}

	protected static void Wait(float seconds) => Engine.Run(seconds);

	protected static T Find<T>(string name = null) where T : Component =>
		UnityEngine.Object.FindObjectsOfType<T>().First(c => name == null || c.name == name);

	protected static string Tap(string objectName, string method, params string[] args) => Program.Tap(objectName, method, args);

	public virtual void Dispose()
	{
		Console.SetError(stderr);
		Engine.Reset();
		try { Directory.Delete(PrefsDir, true); } catch (IOException) { }
		Assert.DoesNotContain("Exception", Log.ToString());
	}
}
