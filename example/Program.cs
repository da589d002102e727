// Does Unity's part: makes the panels and labels, loads the saved coins, calls Start and presses the buttons named.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main(string[] args)
	{
		GUIManager menu = new GUIManager();
		// Panel order makes index 0 the main menu, and only it is active before Start.
		menu.panels = new[] { "MainMenu", "CarSelect", "LevelSelect", "LevelDetails" }.Select(name => new GameObject(name)).ToArray();
		menu.panels[0].SetActive(true);
		menu.lblCoins = new[] { new Text(), new Text() };
		// When TOTAL_COINS is unset nothing is stored, so PlayerPrefs.GetInt reads the key as 0.
		string coins = Environment.GetEnvironmentVariable("TOTAL_COINS");
		if (coins != null)
			PlayerPrefs.SetInt("totalCoins", int.Parse(coins));
		Call(menu, "Start", BindingFlags.NonPublic);
		foreach (string button in args)
			Call(menu, button, BindingFlags.Public);
	}

	static void Call(GUIManager menu, string method, BindingFlags access)
	{
		typeof(GUIManager).GetMethod(method, BindingFlags.Instance | access).Invoke(menu, null);
		// Single throws unless exactly one panel is active; each line gives the method, that
		// panel's name and both label texts.
		Console.WriteLine(method + " " + menu.panels.Single(panel => panel.activeSelf).name + " " + string.Join(" ", menu.lblCoins.Select(label => label.text)));
	}
}
