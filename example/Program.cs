// Starts the game in "Menu" and drives its frames from typed input: set, send and run (see README).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Registers the scenes and launches Menu, then reads one command per line until input ends or a
// frame quits the game. A command with missing words or a bad number throws, and the catch below
// prints the message and goes on with the next line.
Scenes.Register();
Player.Launch("Menu");
string line;
while(!Application.hasQuit && (line = Console.ReadLine()) != null) {
	string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if(w.Length == 0 || w[0].StartsWith("#")) continue;
	try {
		if(w[0] == "set") {
			// Every word between set and the value forms the name, so "set Mouse X 1" sets "Mouse
			// X" to 1, and invariant culture reads "0.5" the same in any locale.
			Input.values[string.Join(" ", w[1..^1])] = float.Parse(w[^1], CultureInfo.InvariantCulture);
		} else if(w[0] == "send") {
			GameObject target = GameObject.Find(w[1]);
			if(target == null) Console.WriteLine("no active object " + w[1]);
			else if(w.Length < 4) target.SendMessage(w[2]);
			else target.SendMessage(w[2], bool.TryParse(w[3], out bool b) ? b : float.Parse(w[3], CultureInfo.InvariantCulture));
		} else if(w[0] == "run") {
			for(int i = int.Parse(w[1]); i > 0 && !Application.hasQuit; i--) Player.Frame();
			Print();
		} else {
			Console.WriteLine("commands: set NAME VALUE, send OBJECT MESSAGE [ARG], run N");
		}
	} catch(Exception e) {
		Console.WriteLine(e.Message);
	}
}
if(Application.hasQuit) Console.WriteLine("quit");

static void Print() {
	Console.WriteLine("level " + Application.loadedLevelName);
	foreach(GameObject o in Player.objects.Where(o => o.activeSelf)) {
		string parts = string.Concat(o.components.Select(c => c switch {
			Playable p when p.isPlaying => " playing",
			SpriteRenderer r when r.sprite != null => " sprite " + r.sprite.name,
			Rigidbody r => " velocity " + r.velocity,
			InvEquipment e => " equipped " + e.items.Count,
			_ => ""
		}));
		Console.WriteLine(o.name + " pos " + o.transform.position + " rot " + o.transform.localEulerAngles + parts);
	}
	if(GUI.drawn.Count > 0) Console.WriteLine("drew " + string.Join(" ", GUI.drawn.Select(t => t.name)));
}
