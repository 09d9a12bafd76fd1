/*
 * Runs the two scripts without the engine: Start builds and wires them once, then Main passes each
 * console line to Frame, which sets that frame's input, updates body before rig and prints the
 * resulting state.
 */
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	public static AccelerometerInputJS rig;
	public static innerAccel body;

	public static void Start()
	{
		rig = new AccelerometerInputJS();
		body = new innerAccel();
		rig.Heli = body.gameObject;
		rig.originalRotation = new Transform();
		body.animation.Add("Roatation+ Wheels", new AnimationState());
		Time.deltaTime = 0.02f;
		rig.Start();
		body.Start();
	}

	public static void Frame(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		Input.acceleration = new Vector3 { x = float.Parse(words[0], CultureInfo.InvariantCulture), y = float.Parse(words[1], CultureInfo.InvariantCulture) };
		Input.keys.Clear();
		for (int i = 2; i < words.Length; i++)
		{
			KeyCode key;
			// Words that are not KeyCode names must name a public parameterless method of rig,
			// which is called by reflection.
			if (Enum.TryParse(words[i], out key))
				Input.keys.Add(key);
			else
				rig.GetType().GetMethod(words[i]).Invoke(rig, null);
		}
		body.Update();
		rig.Update();
		Console.WriteLine(rig.transform.position + " " + rig.transform.rotation + " " + body.transform.rotation + " " + rig.HeliSpeed);
	}

	static void Main()
	{
		Start();
		string line;
		while ((line = Console.ReadLine()) != null)
			Frame(line);
	}
}
