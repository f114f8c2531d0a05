// Replacement for Easy Save 2: ES2.Save writes the data as JSON under its key in es2.json beside the PlayerPrefs file.
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

public static class ES2
{
	static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, WriteIndented = true };

	/// <summary>Stores data under identifier; values saved earlier under other keys are kept.</summary>
	public static void Save<T>(T[] data, string identifier)
	{
		string path = Path.Combine(PlayerPrefs.Folder, "es2.json");
		var root = (File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)) as JsonObject : null) ?? new JsonObject();
		root[identifier] = JsonSerializer.SerializeToNode(data, options);
		File.WriteAllText(path, root.ToJsonString(options));
	}
}
