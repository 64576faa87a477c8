// Does the Unity engine's part: builds a scene and sends its scripts messages.
using System;
using System.Reflection;
using UnityEngine;

public static class Program {

	/// <summary>
	/// Only non-public instance methods are found; when the script has no such method the
	/// null-conditional call does nothing, so every script can be sent every message.
	/// </summary>
	public static void Send(object script, string message, params object[] args) {
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
	}

	static void Main() {
		var wave = new GameObject();
		var audio = wave.AddComponent<AudioSource>();
		var shift = wave.AddComponent<PitchShift>();
		var pitches = wave.AddComponent<RandomizePitches>();
		pitches.waves = new[] { shift };
		pitches.notes = new float[] { 0, 4, 7 };
		pitches.randomize = true;
		var offsets = wave.AddComponent<RandomizeOffsets>();
		offsets.renderers = new[] { wave.AddComponent<Renderer>(), new GameObject().AddComponent<Renderer>() };
		// Scripts get each message in this order, and OnAudioFilterRead hands all of them the same
		// data array, so each sees whatever the earlier ones wrote into it.
		MonoBehaviour[] scripts = { wave.AddComponent<Sinus>(), wave.AddComponent<Limiter>(), pitches, shift, offsets };
		var data = new float[8];
		// Every Start runs before any Update, and every Update before any audio call.
		foreach (var s in scripts) Send(s, "Start");
		foreach (var s in scripts) Send(s, "Update");
		foreach (var s in scripts) Send(s, "OnAudioFilterRead", data, 2);
		Console.WriteLine("samples: " + string.Join(" ", data));
		Console.WriteLine($"note {shift.note}: pitch {audio.pitch}, volume {audio.volume}");
		foreach (Renderer r in offsets.renderers) Console.WriteLine($"offset {r.material.mainTextureOffset.x}, {r.material.mainTextureOffset.y}");
	}
}
