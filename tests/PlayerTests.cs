/*
 * Feeds the frame loop scripted input lines and checks the frames it prints, each ending in the
 * label text and the sound state.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PlayerTests {
	/// <summary>
	/// Main reads until the input ends, so each input line is one frame.
	/// </summary>
	static string Run(string input){
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Player.Main();
		return output.ToString();
	}

	[Fact]
	public void EveryThirdCrashRequestsAnAd(){
		// Six lines make six frames, with collisions in frames 2, 4 and 5.
		Assert.EndsWith("died: 1\n[] SoundOn\n[Loading 1] SoundOn\ndied: 2\n[Loading 1] SoundOn\ndied: 3\ninterstitial ad requested\nshowing ad\n[Loading 1] SoundOn\n[Loading 2] SoundOn\n",
			Run("\nOnCollisionEnter\n\nOnCollisionEnter\nOnCollisionEnter\n\n"));
	}

	[Fact]
	public void LoadingScreenStepsThroughTexts(){
		string output = Run(new string('\n', 18));
		Assert.StartsWith("loading level 1\nLoading complete\n[] SoundOn\n[] SoundOn\n[Loading 1] SoundOn\n", output);
		Assert.EndsWith("[Loading 4] SoundOn\n[Loading 5] SoundOn\n[Loading 5] SoundOn\n[Loading 5] SoundOn\n[Loading 5] SoundOn\n", output);
	}

	[Fact]
	public void SoundButtonsSwapAndSave(){
		Assert.EndsWith("saved Sound = 0\n[] SoundOff\n", Run("\nmute\n"));
		Assert.Equal(0, AudioListener.volume);
		// AudioListener.volume is static, so this run starts with the 0 that the run above left.
		Assert.EndsWith("[] SoundOff\nsaved Sound = 1\n[] SoundOn\n", Run("\nSound\n"));
		Assert.Equal(1, AudioListener.volume);
	}
}
