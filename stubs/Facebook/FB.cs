// Stand-in for the Facebook SDK: no network; log-in and Graph answers come from the JSON file named by FACEBOOK_STANDIN_FILE.
using System;
using System.Collections.Generic;
using System.IO;
using Facebook;
using Facebook.MiniJSON;
using UnityEngine;

namespace Facebook {
	public delegate void InitDelegate();
	public delegate void HideUnityDelegate(bool isUnityShown);
	public delegate void FacebookDelegate(FBResult result);
	public enum HttpMethod { GET }
}

public enum OGActionType { Send }

public class FBResult {
	public string Text { get; }
	/// <summary>Null on success.</summary>
	public string Error { get; }
	public FBResult(string text, string error = null) { Text = text; Error = error; }
}

/// <summary>
/// The file maps a Graph path to its answer, e.g. {"me": {"id": "1", "name": "A", "email": "a@b", "gender": "male",
/// "picture": {"data": {"url": "..."}}}, "me/invitable_friends": {"data": [{"id": "f1", "name": "B"}]}}.
/// Without a readable file Login fails and the user stays logged out. Callbacks arrive on the next frame.
/// </summary>
public static class FB {
	public const string FileVariable = "FACEBOOK_STANDIN_FILE";
	static Dictionary<string, object> _graph;

	static FB() { Engine.Resetting += () => _graph = null; }

	public static bool IsLoggedIn { get { return _graph != null; } }

	public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity) { UniRx.FrameClock.Post(() => onInitComplete()); }

	public static void Login(string scope, FacebookDelegate callback) {
		UniRx.FrameClock.Post(() => {
			var path = Environment.GetEnvironmentVariable(FileVariable);
			_graph = string.IsNullOrEmpty(path) || !File.Exists(path) ? null : Json.Deserialize(File.ReadAllText(path)) as Dictionary<string, object>;
			var r = _graph != null ? new FBResult("{\"is_logged_in\":true}")
				: new FBResult(null, "Not logged in: " + FileVariable + " names no readable JSON file");
			callback?.Invoke(r);
		});
	}

	public static void Logout() { _graph = null; }

	/// <summary>Answers the query's path from the file; a "limit" parameter caps the answer's "data" list.</summary>
	public static void API(string query, HttpMethod method, FacebookDelegate callback) {
		UniRx.FrameClock.Post(() => callback?.Invoke(Answer(query)));
	}

	static FBResult Answer(string query) {
		if (_graph == null) return new FBResult(null, "Not logged in");
		var parts = query.Split('?');
		if (!_graph.TryGetValue(parts[0], out var answer)) return new FBResult(null, "No answer for " + parts[0] + " in " + FileVariable);
		if (parts.Length > 1 && answer is Dictionary<string, object> dic && dic.TryGetValue("data", out var d) && d is List<object> data)
			foreach (var p in parts[1].Split('&'))
				if (p.StartsWith("limit=") && int.TryParse(p.Substring(6), out var n) && n < data.Count)
					answer = new Dictionary<string, object>(dic) { ["data"] = data.GetRange(0, n) };
		return new FBResult(Json.Serialize(answer));
	}

	public static void AppRequest(string message, OGActionType actionType, string objectId, string[] to, string data, string title, FacebookDelegate callback = null) {
		Debug.Log("[Facebook stand-in] would send app request \"" + message + "\" to " + (to == null ? "chosen friends" : string.Join(",", to)));
	}
}
