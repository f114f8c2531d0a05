// The start: plays the Unity player's part. Builds the menu scene, runs frames on the engine stand-in's clock and reads taps from standard input.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		Scenes.Install();
		Engine.LoadSceneNow(Scenes.Menu);
		// Taps come once the menu has loaded, as the loading screen holds them off on a device.
		do Engine.Frame(); while (GameManager.Loading);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var parts = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0 || parts[0].StartsWith("#")) continue;
			if (parts[0] == "quit") break;
			Console.WriteLine(Run(parts));
		}
		PlayerPrefs.Save();
		return 0;
	}

	/// <summary>Runs one command and returns what it prints.</summary>
	public static string Run(string[] parts)
	{
		switch (parts[0])
		{
			case "wait":
				Engine.Run(float.Parse(parts[1], CultureInfo.InvariantCulture));
				return $"waited {parts[1]} s";
			case "show":
				return Scenes.Show();
			case "pointer":
				Input.mousePosition = new Vector3(Num(parts[1]), Num(parts[2]), 0f);
				return $"pointer at {Input.mousePosition}";
			case "drop":
				return Drop(parts[1], Num(parts[2]), Num(parts[3]));
			default:
				return parts.Length < 2 ? "usage: <object> <method> [args] | wait <seconds> | show | pointer <x> <y> | drop <button> <x> <y> | quit" : Tap(parts[0], parts[1], parts.Skip(2).ToArray());
		}
	}

	static float Num(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	/// <summary>
	/// A skill button dragged onto the field and released at world point (x, y): the pointer goes there and the button's
	/// Command runs, unless a disabled Collider2D on the button refuses the drag (as NGUI does while it cools down).
	/// </summary>
	public static string Drop(string button, float x, float y)
	{
		var target = GameObject.Find(button);
		if (target == null) return $"no active object {button}";
		if (target.GetComponents<Collider2D>().Any(c => !c.enabled)) return $"{button} refuses the drag";
		Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(x, y, 0f));
		return Tap(button, "ExecuteCommand", new string[0]) + $" at {x.ToString(CultureInfo.InvariantCulture)} {y.ToString(CultureInfo.InvariantCulture)}";
	}

	/// <summary>Calls a public method on the named object's components, as an NGUI button's onClick would.</summary>
	public static string Tap(string objectName, string method, string[] args)
	{
		var target = UnityEngine.Object.FindObjectsOfType<Component>().Select(c => c.gameObject).FirstOrDefault(g => g.name == objectName);
		if (target == null) return $"no active object {objectName}";
		bool called = false;
		foreach (var c in target.GetComponents<MonoBehaviour>())
		{
			var m = c.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
				.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
			if (m == null) continue;
			var values = m.GetParameters().Select((p, i) => Convert(args[i], p.ParameterType)).ToArray();
			Engine.SafeCall(() => m.Invoke(c, values));
			called = true;
		}
		return called ? $"{objectName} {method}" : $"{objectName} has no {method} with {args.Length} arguments";
	}

	static object Convert(string s, Type type) =>
		type.IsEnum ? Enum.Parse(type, s) : System.Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
}
