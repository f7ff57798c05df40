// Does the engine's part for the four scripts: creates them, fills their Inspector fields, calls Start,
// then reads button presses written Script.Method from standard input, one a line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

var scripts = new List<MonoBehaviour> { new GameMANAGER (), new FallopianTubeButtonsMenu (), new HelpScript (), new LevelManager () };
foreach (var script in scripts) {
	foreach (var field in script.GetType ().GetFields ())
		field.SetValue (script, Activator.CreateInstance (field.FieldType, field.Name));
	script.Invoke ("Start", 0);
}
MonoBehaviour.PassTime (0);

for (string line; (line = Console.ReadLine ()) != null;) {
	string[] press = line.Trim ().Split ('.');
	var script = scripts.Find (s => s.GetType ().Name == press[0]);
	var method = script != null && press.Length == 2 ? script.GetType ().GetMethod (press[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) : null;
	if (method == null) {
		Console.WriteLine ("No such press: " + line);
		continue;
	}
	method.Invoke (script, null);
	MonoBehaviour.PassTime (1);
	var active = scripts.SelectMany (s => s.GetType ().GetFields ().Select (f => f.GetValue (s))).OfType<GameObject> ().Where (o => o.activeSelf);
	Console.WriteLine ("Active: " + string.Join (", ", active.Select (o => o.name)));
}
