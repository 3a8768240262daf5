// The start: plays the engine's part for one scene, then reads the player's commands from standard input.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	const string Usage = "usage: dotnet run --project example -- SCENE [Class.field=value[,value...]]...\n"
		+ "commands: wait SECONDS | tap NAME | pinch | drag DX DY | click Component.Method [ARG] | show";

	public static int Main(string[] args)
	{
		// Parsing of numbers such as "wait 0.5" and of setting values then uses a dot for decimals
		// on any machine.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		// An unknown or missing scene prints the usage and the list of scenes and exits with 1.
		if (args.Length == 0 || !Scenes.Names.Contains(args[0]))
		{
			Console.Error.WriteLine(Usage + "\nscenes: " + string.Join(", ", Scenes.Names));
			return 1;
		}
		try
		{
			// Settings are applied before the scene loads, so its scripts see them from their
			// first call.
			foreach (string setting in args.Skip(1))
				Set(setting);
		}
		catch (Exception e) when (Mistyped(e))
		{
			Console.Error.WriteLine(e.Message);
			return 1;
		}
		Scenes.Load(args[0]);

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			// Everything after the first word with leading spaces trimmed, so "tap Crystal Ball"
			// passes "Crystal Ball".
			string rest = line.Substring(words[0].Length).TrimStart(' ');
			try
			{
				switch (words[0])
				{
					case "wait": Engine.Run(float.Parse(rest)); break;
					case "tap": Player.Tap(rest); break;
					case "pinch": Player.Pinch(); break;
					// A drag with fewer than two numbers throws IndexOutOfRangeException, which is
					// reported as a mistyped line.
					case "drag": Player.Drag(float.Parse(words[1]), float.Parse(words[2])); break;
					// The words after the method are joined with single spaces as one argument;
					// with none, null is passed.
					case "click": Player.Click(words[1], words.Length > 2 ? string.Join(" ", words.Skip(2)) : null); break;
					case "show": Console.WriteLine(Player.Show()); break;
					case "": break;
					default: Console.Error.WriteLine(Usage); break;
				}
			}
			catch (Exception e) when (Mistyped(e))
			{
				// A method called through reflection wraps its error in TargetInvocationException,
				// so the inner message is shown.
				Console.Error.WriteLine(line + ": " + (e.InnerException ?? e).Message);
			}
		}
		return 0;
	}

	/// <summary>
	/// Only these input errors are reported; any other exception ends the program.
	/// </summary>
	static bool Mistyped(Exception e)
	{
		return e is ArgumentException || e is FormatException || e is IndexOutOfRangeException || e is InvalidCastException
			|| e is TargetParameterCountException || e is TargetInvocationException;
	}

	/// <summary>Class.field=value sets a static field of the saved game; a list of values fills an array from its start.</summary>
	static void Set(string setting)
	{
		string[] sides = setting.Split('=', 2);
		string[] names = sides[0].Split('.');
		// Only the first '=' splits, and the type is looked up in the assembly that holds
		// GeneralSettings; "A.B.C" is rejected by the name count even when the field is found.
		FieldInfo field = typeof(GeneralSettings).Assembly.GetType(names[0])?.GetField(names.Last(), BindingFlags.Public | BindingFlags.Static);
		if (names.Length != 2 || sides.Length != 2 || field == null)
			throw new ArgumentException("no setting " + sides[0]);
		// "GeneralSettings.points=100,200" sets points[0] and points[1] and leaves the rest; more
		// values than the array holds throw IndexOutOfRangeException.
		if (field.FieldType.IsArray)
		{
			var array = (Array)field.GetValue(null);
			string[] values = sides[1].Split(',');
			for (int i = 0; i < values.Length; i++)
				array.SetValue(Convert.ChangeType(values[i], field.FieldType.GetElementType()), i);
		}
		else
			field.SetValue(null, Convert.ChangeType(sides[1], field.FieldType));
	}
}
