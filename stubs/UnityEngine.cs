// Stand-in for the Unity engine, which can't be had here: only the members that the menu and its start use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public class GameObject
	{
		public string name;
		public bool activeSelf;
		public GameObject(string name) { this.name = name; }
		public void SetActive(bool value) { activeSelf = value; }
	}

	// No browser here, and quitting would end a test run: both print instead.
	public static class Application
	{
		public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
		public static void Quit() { Console.WriteLine("Quit"); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key) { values.TryGetValue(key, out int value); return value; }
		public static void SetInt(string key, int value) { values[key] = value; }
	}
}

namespace UnityEngine.UI
{
	public class Text { public string text; }
}
