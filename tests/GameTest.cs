using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a fresh engine: no scene, prefs, time, input or purchases.</summary>
public abstract class GameTest
{
	protected GameTest()
	{
		Host.Reset();
	}

	/// <summary>Adds the script, with each unset GameObject and GUIStyle field given a new one, as a scene would.</summary>
	protected static T Build<T>(GameObject on = null) where T : Component, new()
	{
		T script = (on ?? new GameObject(typeof(T).Name)).AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields().Where(f => f.GetValue(script) == null))
		{
			if (f.FieldType == typeof(GameObject)) f.SetValue(script, new GameObject(f.Name));
			if (f.FieldType == typeof(GUIStyle)) f.SetValue(script, new GUIStyle());
		}
		return script;
	}

	/// <summary>A click at a point given as fractions of the screen.</summary>
	protected static void Click(float fx, float fy)
	{
		Host.Click(fx * Screen.width, fy * Screen.height);
	}

	protected static string[] Labels()
	{
		return Host.drawn.Where(d => d.kind == "Label").Select(d => d.text).ToArray();
	}

	protected static void AssertAsked(string id)
	{
		Assert.Contains("Unibiller: purchase of " + id + " asked for; not paid", Host.log);
	}
}
