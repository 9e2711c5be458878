// The host's part, which Unity plays for the game: the build list with the game's two scenes (their
// objects and inspector values) and the frame loop, driven by commands typed on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene build methods run while Engine.Load has building set, so each component's Awake waits
/// until the whole scene exists.
/// </summary>
public static class Game
{
	/// <summary>
	/// Inactive root of the run scene that holds the shark, enemy, decoration and floating-text
	/// templates; being off, none of them wake or update, only their clones placed elsewhere do.
	/// </summary>
	static GameObject prefabs;

	/// <summary>
	/// Build-list order is the scene index: 0 is LevelSelection and 1 is sharkrun1, which
	/// Load(index) and LoadLevel(name) both resolve through.
	/// </summary>
	static Game()
	{
		Engine.Scenes.Add(("LevelSelection", LevelSelection));
		Engine.Scenes.Add(("sharkrun1", sharkrun1));
	}

	public static void Main()
	{
		// Scene 0 is built first; reading stops at end of input or once a quit command or
		// Application.Quit sets Engine.quit.
		Load(0);
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Command(line);
	}

	public static void Load(int scene) => Engine.Load(scene);

	public static void Command(string line)
	{
		// Any failure inside a command is printed, not thrown, so one bad line never ends the
		// loop; a blank line gives no words and FirstOrDefault null, so nothing happens, and
		// "frames" with no count fails on words[1] and is reported.
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (words.FirstOrDefault())
			{
				case null: break;
				case "frames": for (int i = int.Parse(words[1]); i > 0; i--) Engine.Frame(); break;
				// The first active object with that name in tree order, parents before children,
				// gets OnMouseDown.
				case "click": Engine.Click(Need(Engine.Objects().FirstOrDefault(o => o.name == words[1] && o.activeInHierarchy), "no active object " + words[1])); break;
				case "call": Call(words[1], words.Skip(2).ToArray()); break;
				case "pref": Pref(words[1], int.Parse(words[2])); break;
				case "show": Show(Engine.Roots, ""); break;
				case "quit": Engine.quit = true; break;
				default: Console.WriteLine("can't read: " + line); break;
			}
		}
		catch (Exception e)
		{
			Console.WriteLine($"can't do '{line}': {(e.InnerException ?? e).Message}");
		}
	}

	/// <summary>
	/// A failed lookup becomes an ArgumentException whose message Command prints.
	/// </summary>
	static T Need<T>(T value, string missing) => value ?? throw new ArgumentException(missing);

	/// <summary>What a scene's button wires: a method of a script type in the scene, or of an object by its name.</summary>
	static void Call(string what, string[] args)
	{
		// Splits at the last dot: "UIManager.addcoins" gives target "UIManager" and name
		// "addcoins"; text with no dot makes Substring throw, which Command reports.
		string target = what.Substring(0, what.LastIndexOf('.')), name = what.Substring(target.Length + 1);
		// OrderBy is stable, so active objects come first in tree order and an active match wins
		// over an inactive one.
		var objects = Engine.Objects().OrderBy(o => !o.activeInHierarchy).ToList();
		// Components whose type name matches are tried before objects named after the target.
		var targets = objects.SelectMany(o => o.GetComponents<Component>()).Where(c => c.GetType().Name == target).Cast<object>().Concat(objects.Where(o => o.name == target));
		foreach (var t in targets)
		{
			var method = t.GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
			if (method != null)
			{
				// Each argument is converted to its parameter type with invariant culture, so "10"
				// becomes an int and "true" a bool.
				var values = method.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
				// Going through Run lets destroys and a level load requested by the call happen
				// right after it.
				Engine.Run(() => method.Invoke(t, values));
				return;
			}
		}
		Console.WriteLine("nothing in the scene has " + what);
	}

	/// <summary>A saved value by its StringKeys field name, with an index for the arrays: what earlier play saved.</summary>
	static void Pref(string key, int value)
	{
		// "Key_Sharks[3]" splits into "Key_Sharks", "3" and an empty part; a plain key gives one
		// part, and the stored PlayerPrefs key is the field's value, not its name.
		var parts = key.Split('[', ']');
		var field = Need(typeof(StringKeys).GetField(parts[0]), "no key " + parts[0]).GetValue(null);
		PlayerPrefs.SetInt(parts.Length > 1 ? ((string[])field)[int.Parse(parts[1])] : (string)field, value);
	}

	static void Show(IEnumerable<Transform> level, string indent)
	{
		foreach (var t in level)
		{
			var o = t.gameObject;
			// An inactive object prints "off" and its children are skipped.
			if (!o.activeSelf)
			{
				Console.WriteLine(indent + o.name + " off");
				continue;
			}
			var text = o.GetComponent<Text>();
			var gui = o.GetComponent<GUIText>();
			var bar = o.GetComponent<EnergyBar>();
			Console.WriteLine($"{indent}{o.name} {t.position} {t.localScale}" + (text == null ? "" : $" \"{text.text}\"" + Tint(text.color))
				+ (gui == null ? "" : Tint(gui.color)) + (bar == null ? "" : $" {bar.valueCurrent}/{bar.valueMax}"));
			Show(Enumerable.Range(0, t.childCount).Select(t.GetChild), indent + "  ");
		}
	}

	/// <summary>
	/// A colour left at its default prints nothing.
	/// </summary>
	static string Tint(Color color) => color.Equals(default(Color)) ? "" : " " + color;

	/// <summary>
	/// An object with the script and its inspector values; each public object field left null gets a
	/// child named after the field, with that component (a blank sprite for a Sprite).
	/// </summary>
	static T Add<T>(string name, GameObject parent = null, Action<T> set = null) where T : Component
	{
		var script = Child(name, parent).AddComponent<T>();
		// The setter runs before the filling, so fields it sets are kept.
		set?.Invoke(script);
		// Only GameObject, Sprite and Component fields are filled; arrays and other types stay
		// null, and components added here get no filling of their own.
		foreach (var f in typeof(T).GetFields().Where(f => !f.IsStatic && f.GetValue(script) == null))
		{
			if (f.FieldType == typeof(GameObject))
				f.SetValue(script, Child(f.Name, script.gameObject));
			else if (f.FieldType == typeof(Sprite))
				f.SetValue(script, new Sprite { name = f.Name });
			else if (f.FieldType.IsSubclassOf(typeof(Component)))
				f.SetValue(script, Child(f.Name, script.gameObject).AddComponent(f.FieldType));
		}
		return script;
	}

	static GameObject Child(string name, GameObject parent)
	{
		var child = new GameObject(name);
		// A null parent leaves the object among the roots.
		child.transform.parent = parent?.transform;
		return child;
	}

	static GameObject Off(GameObject o)
	{
		o.SetActive(false);
		return o;
	}

	static void LevelSelection()
	{
		Add<BackGroundController>("BackGroundController", null, b => b.backspeed = 0.05f);
		Add<PrivacyPolicy>("PrivacyPolicy");
		// The shop panel starts hidden.
		Off(Add<JuelPanel>("JuelPanel").JuelP);
		Add<MyAds>("MyAds", null, m => m.uibuttons = new[] { "adfish", "adprado", "adbus", "admissele" }.Select(n => Child(n, m.gameObject).AddComponent<Button>()).ToArray());
		Add<swimmingloder>("swimmingloder");
	}

	static void sharkrun1()
	{
		// The root is switched off before any template is added under it.
		prefabs = Off(new GameObject("Prefabs"));
		Add<BackGroundController>("BackGroundController", null, b => b.backspeed = 0.05f);
		Add<Decurations>("Decurations", null, d => d.DecurationObjects = new[] { "Rock", "Weed", "Coral" }.Select(n => Child(n, prefabs)).ToArray());
		string[] sharks = { "SandShark", "RockShark", "AquaShark", "LavaShark", "IronShark", "GreatWhiteShark", "MegShark", "SilverShark", "GoldenShark", "DiamondShark" };
		// SharkNumber is the array index, 0 for SandShark to 9 for DiamondShark.
		var players = sharks.Select((n, i) => Add<sharkblue>(n, prefabs, s => s.SharkNumber = i)).ToArray();
		// Each shark's Shield starts off, and its parent gives the ten shark templates in the same
		// order.
		Add<PlayerSpawner>("PlayerSpawner", null, p => p.Players = players.Select(s => Off(s.Shield).transform.parent.gameObject).ToArray());
		var ui = Add<UIManager>("UIManager", null, u =>
		{
			u.GamePlay = true;
			u.LifeTime = 100;
			u.megnettime = 10;
			u.Shieldtime = 8;
			u.LevelUpTextgamobject = Add<Destroy5>("FloatingText", prefabs).gameObject;
		});
		// Set after Add because these bars only exist once Add's filling has run after the setter.
		ui.SharkProgess.valueMax = 7;
		ui.Shield.valueMax = 8;
		foreach (var panel in new[] { ui.levelfaildplane, ui.MegnetPabel, ui.ShildPanel, ui.SaveMePanel, ui.levelcompletepanel, ui.MegnetColider })
			Off(panel);
		Add<Spaner>("Spaner", null, s =>
		{
			s.delay = 3;
			s.Enemies = new[] { Enemy(0, 2), Enemy(1, 0), Enemy(4, 5) };
		});
		Add<Timer>("Timer").gameObject.AddComponent<GUIText>();
		Add<whitebutton>("whitebutton");
	}

	static GameObject Enemy(int number, int level) =>
		Add<EnemyShark>("Enemy" + number, prefabs, e => { e.SharkNumber = number; e.SharkLevel = level; }).gameObject;
}
