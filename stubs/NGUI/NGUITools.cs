// Replacement for NGUI: NGUITools.AddChild, which instantiates a prefab under a parent.
using UnityEngine;

public static class NGUITools
{
	/// <summary>Instantiates prefab, puts the clone under parent with its local transform reset, and returns it.</summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		var go = (GameObject)Object.Instantiate(prefab);
		var t = go.transform;
		if (parent != null) t.SetParent(parent.transform, false);
		t.localPosition = Vector3.zero;
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		return go;
	}
}
