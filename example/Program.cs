// The start: does the host's part of Unity for the game's levels that need no layout.
// Level 0 (title and stage select), 1 (story) and 52 (ending) are built here; any other level is only reported.
// Commands, one a line: "move X Y" (a GUI point, from the top left; runs a frame), "click" (pressed in one frame,
// released in the next), "frames N". After each command it prints what the GUI drew, the levels loaded and the sounds started.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
	static void Main()
	{
		Application.levelNames = new[] { "op" };
		Application.loader = Build;
		Application.LoadLevel(0);
		Engine.Frame();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			Console.WriteLine("> " + line);
			if (word[0] == "move")
			{
				Input.mousePosition = new Vector3(float.Parse(word[1]), Screen.height - float.Parse(word[2]), 0);
				Engine.Frame();
			}
			else if (word[0] == "click")
			{
				Input.mouse[0] = true;
				Engine.Frame();
				Input.mouse[0] = false;
				Engine.Frame();
			}
			else if (word[0] == "frames")
				for (int i = int.Parse(word[1]); i > 0; i--) Engine.Frame();
			else
				Console.WriteLine("commands: move X Y, click, frames N");
			Report();
		}
	}

	static void Report()
	{
		foreach (var sound in Engine.sounds) Console.WriteLine("sound " + sound);
		Engine.sounds.Clear();
		foreach (var item in GUI.drawn.Distinct()) Console.WriteLine(item.kind + " " + item.rect + " " + item.text);
	}

	static void Build()
	{
		int level = Application.loadedLevel;
		string asked = "level " + (level < 0 ? Application.loadedLevelName : level.ToString());
		if (level != 0 && level != 1 && level != 52)
		{
			Console.WriteLine(asked + " asked for: its layout is not part of this code (engine scenes are not written)");
			return;
		}
		Console.WriteLine(asked + " loaded");
		var camera = new GameObject("Main Camera");
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		if (level == 0)
		{
			var title = camera.AddComponent<camera02>();
			title.koukaon = Blank<AudioClip>("camera02.koukaon");
			title.koukaon2 = Blank<AudioClip>("camera02.koukaon2");
			var select = camera.AddComponent<gamen>();
			select.koukaon = Blank<AudioClip>("gamen.koukaon");
			select.gazou = new Texture2D(68, 68) { name = "gazou" };
			select.gazou2 = new Texture2D(68, 68) { name = "gazou2" };
		}
		if (level == 1) camera.AddComponent<arasuji>().koukaon = Blank<AudioClip>("arasuji.koukaon");
		if (level == 52) camera.AddComponent<endroor>().koukaon = Blank<AudioClip>("endroor.koukaon");
	}

	// A blank placeholder: no sound or art files come with this code.
	static T Blank<T>(string name) where T : UnityEngine.Object, new()
	{
		return new T { name = name };
	}
}
