// Stand-in for the Unity engine: only what the scripts and the start call.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class Material { }

public class Component
{
	public GameObject gameObject;
	// As the engine calls Start, Update and OnTriggerEnter, private ones too.
	public void SendMessage(string method, params object[] value) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value);
}

public class Collider : Component { }

public class MonoBehaviour : Component
{
	// A WWW has its answer once made.
	public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; }
}

public class GameObject
{
	Component component;
	public bool activeSelf = true;
	public void SetActive(bool value) => activeSelf = value;
	/// <summary>
	/// Keeps one component, replaced by each AddComponent, and GetComponent throws on a mismatched
	/// type, where Unity keeps several and returns null.
	/// </summary>
	public T AddComponent<T>() where T : Component, new() => (T)(component = new T { gameObject = this });
	public T GetComponent<T>() where T : Component => (T)component;
}

public class WWW
{
	public string data, error;
	public WWW(string url)
	{
		try { data = new HttpClient().GetStringAsync(url).GetAwaiter().GetResult(); }
		catch (Exception e) { error = e.Message; }
	}
	public static string EscapeURL(string s) => System.Net.WebUtility.UrlEncode(s);
}

public static class PlayerPrefs
{
	static Dictionary<string, object> prefs = new();
	public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";
	public static int GetInt(string key) => prefs.GetValueOrDefault(key) as int? ?? 0;
	public static void SetString(string key, string value) => prefs[key] = value;
	public static void SetInt(string key, int value) => prefs[key] = value;
	/// <summary>
	/// Writes nothing, unlike Unity's disk save.
	/// </summary>
	public static void Save() { }
}

public static class Debug
{
	public static void Log(object message) => Console.WriteLine(message);
}
