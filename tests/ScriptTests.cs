using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share the stand-in's static clock and standard output.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	private readonly StringWriter output = new StringWriter();

	/// <summary>
	/// xUnit builds a new instance per test, so each starts with empty output and both clocks at
	/// zero.
	/// </summary>
	public ScriptTests()
	{
		Console.SetOut(output);
		Time.time = Time.realtimeSinceStartup = 0;
	}

	private static T Create<T>(string name) where T : Component => new GameObject(name, typeof(T)).GetComponent<T>();

	[Theory]
	[InlineData(typeof(main), "main2")]
	[InlineData(typeof(main_L1), "learn_a")]
	[InlineData(typeof(main_L2), "learn_b")]
	[InlineData(typeof(main_L3), "learn_c")]
	[InlineData(typeof(main_s1), "s_1")]
	[InlineData(typeof(main_s2), "s_2")]
	[InlineData(typeof(main_s3), "s_3")]
	public void MenuButtonLoadsItsLevelOnceAfterTheNextWholeSecond(Type script, string level)
	{
		// dynamic lets one test call OnMouseDown and Update on each script type.
		dynamic button = new GameObject(script.Name, script).GetComponent<MonoBehaviour>();
		Time.time = 3.7f;
		button.OnMouseDown();
		Time.time = 4.0f;
		button.Update();
		// A tap at 3.7 then an Update at exactly 4.0 loads nothing; two Updates at 4.1 load once.
		Assert.Equal("", output.ToString());
		button.OnMouseDown();
		Time.time = 4.1f;
		button.Update();
		button.Update();
		Assert.Equal("Loaded level " + level + "\n", output.ToString());
	}

	[Fact]
	public void StoreButtonOpensTheStorePage()
	{
		Create<www>("www").OnMouseDown();
		Assert.Equal("Opened URL https://play.google.com/store/apps/details?id=com.example.app\n", output.ToString());
	}

	[Fact]
	public void OnlyThePlayerReachingTheGoalWins()
	{
		Destroy goal = Create<Destroy>("Goal");
		goal.OnTriggerEnter(Create<Collider>("Enemy"));
		Assert.True(goal.gameObject);
		goal.OnTriggerEnter(Create<Collider>("Player"));
		Assert.Equal("Destroyed Goal\nLoaded level win\n", output.ToString());
	}

	[Fact]
	public void FpsCounterShowsTheRateThenRemovesItsDisplay()
	{
		// Fixes the decimal point so the rate reads 60.00 on any machine.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		ShowFps counter = Create<ShowFps>("Counter");
		counter.Start();
		Time.realtimeSinceStartup = 1.0f;
		for (int frame = 1; frame < 120; frame++)
			counter.Update();
		// Start ran at time 0, so 120 Updates by 2.0 match 60.00FPS, and 1000/60 gives 16.7ms.
		Time.realtimeSinceStartup = 2.0f;
		counter.Update();
		counter.OnDisable();
		Assert.Equal("FPS Display: 16.7ms 60.00FPS\nDestroyed FPS Display\n", output.ToString());
	}
}
