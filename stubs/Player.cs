// Stand-in for the Unity player: starts gamelogic_engine as its scene would and runs its frames.
using System;
using System.Reflection;
using UnityEngine;

public static class Player {
	public static void Main(string[] args) {
		if (args.Length > 1) (Screen.width, Screen.height) = (int.Parse(args[0]), int.Parse(args[1]));
		var game = new gamelogic_engine();
		void Send(string message) => typeof(gamelogic_engine).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(game, null);
		foreach (var field in typeof(gamelogic_engine).GetFields())
			if (field.FieldType == typeof(Texture)) field.SetValue(game, new Texture { name = field.Name });
		Send("Awake");
		Send("Start");
		gamelogic_engine.is_show_prompt = true;
		// Unity calls OnGUI every frame. Here there is one pass per tap pair, and the first pass
		// has no tap.
		for (int i = 0; i == 0 || i + 1 < args.Length; i += 2) {
			GUI.tap = i < 2 ? null : (float.Parse(args[i]), float.Parse(args[i + 1]));
			Send("OnGUI");
			Console.WriteLine($"is_show_prompt {gamelogic_engine.is_show_prompt} is_active_menu {gamelogic_engine.is_active_menu}");
		}
	}
}
