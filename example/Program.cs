// Plays the engine's part for src/: builds the scene, takes each argument as a tap on the button of that name or
// else as an object of that name entering the goal, then runs frames on the real clock.
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;

var scripts = typeof(www).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(MonoBehaviour)))
	.Select(type => new GameObject(type == typeof(Destroy) ? "Goal" : type.Name, type).GetComponent<MonoBehaviour>()).ToList();
void Call(string method, MonoBehaviour script) => script.GetType().GetMethod(method)?.Invoke(script, null);
scripts.ForEach(script => Call("Start", script));
foreach (string name in args)
{
	MonoBehaviour button = scripts.Find(script => script.name == name && script.GetType().GetMethod("OnMouseDown") != null);
	if (button)
		Call("OnMouseDown", button);
	else
		scripts.OfType<Destroy>().First().OnTriggerEnter(new GameObject(name, typeof(Collider)).GetComponent<Collider>());
}
Stopwatch clock = Stopwatch.StartNew();
while (clock.Elapsed.TotalSeconds < 2.5)
{
	Time.time = Time.realtimeSinceStartup = (float)clock.Elapsed.TotalSeconds;
	scripts.ForEach(script => Call("Update", script));
	Thread.Sleep(10);
}
scripts.OfType<ShowFps>().First().OnDisable();
