/*
 * Drives built scenes with messages as Program does, and checks the button's look, one spin per
 * click, and which clip each drum message plays.
 */
using UnityEngine;
using Xunit;
using static Program;

public class SceneTests {
	[Fact]
	public void HoverPressAndExitChangeTheButtonsLook () {
		var scene = Build();
		var button = scene[1].GetComponent<ButtonEventSpinner>();
		var material = scene[1].GetComponent<Renderer>().material;
		var first = material.color;
		Send(scene, "OnMouseEnter");
		Assert.Equal(button.colorOver, material.color);
		for (int i = 0; i < 2; i++)
			Send(scene, "OnMouseDown");
		Assert.Equal(button.colorPushed, material.color);
		Assert.Equal(new Vector3(2, 2, 1), button.transform.localScale);
		Send(scene, "OnMouseExit");
		Assert.Equal(first, material.color);
		Assert.Equal(new Vector3(1, 1, 1), button.transform.localScale);
	}

	[Fact]
	public void AClickSpinsOnceUntilTheSpinnerStops () {
		// The flag is static and outlives earlier scenes, so it is reset first.
		SpinnerScript.spinning = false;
		var scene = Build();
		var played = scene[1].GetComponent<AudioSource>().played;
		Send(scene, "OnMouseUpAsButton");
		Send(scene, "OnMouseUpAsButton");
		Assert.Single(played);
		for (int i = 0; i < 25; i++)
			Send(scene, "Update");
		Assert.False(SpinnerScript.spinning);
		// With the defaults of 20 and 1, the spinner turns 20+19+...+1 = 210 degrees over twenty
		// updates, and the spare five updates change nothing.
		Assert.Equal(210, scene[0].transform.eulerAngles.z);
	}

	[Fact]
	public void EachDrumPlaysItsOwnClip () {
		var scene = Build();
		var clips = scene[2].GetComponent<ButtonManagerScript>().audioClips;
		Send(scene, "PlayBassDrum");
		Send(scene, "PlaySnare");
		// Clips compare by reference, so these must be the very array entries.
		Assert.Equal(new[] { clips[0], clips[10] }, scene[2].GetComponent<AudioSource>().played);
	}
}
