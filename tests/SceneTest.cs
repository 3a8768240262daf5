/*
 * Base for the scene tests: each construction puts every public static field of GeneralSettings
 * and Variables back to a copy of its starting value, and helpers find components and objects by
 * type or name and capture console text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test opens a scene of a fresh game, built as the example builds it.</summary>
public abstract class SceneTest
{
	//the saved game that a fresh install starts with, copied before any test plays
	static readonly Dictionary<FieldInfo, object> newGame = typeof(GeneralSettings).GetFields(BindingFlags.Public | BindingFlags.Static)
		.Concat(typeof(Variables).GetFields(BindingFlags.Public | BindingFlags.Static)).ToDictionary(field => field, field => Copy(field.GetValue(null)));

	protected SceneTest()
	{
		// Number texts such as "5,000" and "0/50" then format the same on every machine.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		foreach (KeyValuePair<FieldInfo, object> saved in newGame)
			saved.Key.SetValue(null, Copy(saved.Value));
	}

	/// <summary>
	/// Arrays are cloned and string lists copied, so a test that writes an element, as
	/// starsWonInLevel[0] = 3 does, leaves the saved copy untouched; other values are kept as they
	/// are.
	/// </summary>
	static object Copy(object value)
	{
		return value is Array array ? array.Clone() : value is List<string> list ? new List<string>(list) : value;
	}

	protected static T The<T>() where T : Component
	{
		// Takes the first match and throws IndexOutOfRangeException when the scene has none.
		return UnityEngine.Object.FindObjectsOfType<T>()[0];
	}

	protected static T Get<T>(string name)
	{
		return Player.Find(name).GetComponent<T>();
	}

	protected static bool Shown(string name)
	{
		return Player.Find(name).activeInHierarchy;
	}

	/// <summary>
	/// Console.Out is restored even when play throws; the result also holds Debug.Log lines, which
	/// the stub writes to the console.
	/// </summary>
	protected static string Logged(Action play)
	{
		TextWriter console = Console.Out;
		var log = new StringWriter();
		Console.SetOut(log);
		try
		{
			play();
		}
		finally
		{
			Console.SetOut(console);
		}
		return log.ToString();
	}
}
