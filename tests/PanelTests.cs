/*
 * Drives a fresh panel through Host.Pass at a set screen size and set clicks, then checks the
 * static settings that the clicks changed. Each test first sets the fields it reads, because
 * values carry over between runs.
 */
using UnityEngine;
using Xunit;
using static GUISettingss;

// The fields are static: the tests share one class and set what they read.
public class PanelTests {
	static void Run (int width, int height, params float[] clicks) {
		Screen.width = width; Screen.height = height;
		GUISettingss panel = new GUISettingss();
		// A pass with no click first, so the panel draws once with nothing hit before any click
		// lands.
		Host.Pass(panel, null);
		// Clicks come as x, y screen pairs, and each pair gets its own pass.
		for (int i = 0; i < clicks.Length; i += 2) Host.Pass(panel, new Vector3(clicks[i], clicks[i + 1], 0));
	}

	[Fact]
	public void NarrowScreenIsScaledWideIsNot () {
		selectionLevel = 2; Run(640, 480, 220, 295);
		Assert.Equal(3, selectionLevel);
		selectionLevel = 2; Run(1920, 1080, 800, 650);
		Assert.Equal(3, selectionLevel);
	}

	[Fact]
	public void TopAndBottomGridsShareTheLevel () {
		selectionLevel = 2;
		Run(640, 480, 220, 200);
		Assert.Equal(0, selectionLevel);
		// The trailing 10, 10 click must leave the level at 4.
		Run(640, 480, 220, 320, 10, 10);
		Assert.Equal(4, selectionLevel);
	}

	[Fact]
	public void OnlyAChangedLevelRaisesNewGame () {
		selectionLevel = 2; startNewGame = false;
		Run(640, 480, 10, 10);
		Assert.False(startNewGame);
		Run(640, 480, 220, 200);
		Assert.True(startNewGame);
	}

	[Fact]
	public void SlidersSetVolumes () {
		volumeFX = 1; volumeBG = 0;
		Run(640, 480, 390, 205, 430, 255);
		Assert.Equal(0.5f, volumeFX);
		Assert.Equal(0.9f, volumeBG);
	}

	[Fact]
	public void TogglesFlip () {
		showHint = false; relaxMode = true;
		Run(640, 480, 400, 290, 400, 325);
		Assert.True(showHint);
		Assert.False(relaxMode);
	}
}
