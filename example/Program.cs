// Plays the engine's part for the scripts in src/: builds the scene, takes each argument as a tap on the
// button of that name or else as an object of that name entering the goal, then runs frames on the real clock.
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;

static class Program
{
	static void Call(MonoBehaviour script, string method) => script.GetType().GetMethod(method)?.Invoke(script, null);

	static void Main(string[] args)
	{
		var scripts = new[] { typeof(main), typeof(main_L1), typeof(main_L2), typeof(main_L3), typeof(main_s1), typeof(main_s2), typeof(main_s3), typeof(www), typeof(Destroy), typeof(ShowFps) }
			.Select(type => new GameObject(type == typeof(Destroy) ? "Goal" : type.Name, type).GetComponent<MonoBehaviour>()).ToList();
		scripts.ForEach(script => Call(script, "Start"));
		foreach (string name in args)
		{
			MonoBehaviour button = scripts.Find(script => script.name == name && script.GetType().GetMethod("OnMouseDown") != null);
			if (button)
				Call(button, "OnMouseDown");
			else
				scripts.OfType<Destroy>().First().OnTriggerEnter(new GameObject(name, typeof(Collider)).GetComponent<Collider>());
		}
		Stopwatch clock = Stopwatch.StartNew();
		while (clock.Elapsed.TotalSeconds < 2.5)
		{
			Time.time = Time.realtimeSinceStartup = (float)clock.Elapsed.TotalSeconds;
			scripts.ForEach(script => Call(script, "Update"));
			Thread.Sleep(10);
		}
		scripts.OfType<ShowFps>().First().OnDisable();
	}
}
