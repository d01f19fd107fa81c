using System;
using System.IO;
using Xunit;

// The scripts share statics, so these run one at a time, each on a fresh scene of the example.
public class DrumKitTests {

	public DrumKitTests () {
		File.Delete("PlayerPrefs.txt");
	}

	// What the stand-ins print for a new scene's start and then the lines, one frame each.
	static string Play (params string[] lines) {
		StringWriter output = new StringWriter();
		// Console output goes to a new writer for each Play, so the string starts with what the
		// scene's Start calls print.
		Console.SetOut(output);
		Example.BuildScene();
		foreach (string line in lines)
			Example.RunLine(line);
		return output.ToString().Replace("\r", "");
	}

	[Fact]
	public void DrumHitsPlayClickAndStepTheirAnimation () {
		foreach ((string drum, string clip, int x) in new[] { ("bass_drum", "kick", 200), ("snare", "snare", 500), ("hi_hat", "hi-hat", 800) })
			Assert.Matches(drum + ": plays " + clip + "\nmetronome: plays click\n" + drum + ": click = 1\nTestAnim1: IndexPos = \\d\nTestAnim2: IndexPos = \\d\n$", Play("touch began " + x + " 300"));
		Assert.Matches("snare: click = 2\nTestAnim1: IndexPos = \\d\nTestAnim2: IndexPos = \\d\nsnare: click = 0\n$", Play("event snare Click 1", "touch began 500 300", "event snare Click 2"));
		// Pixel (100, 100) is world (-4, -2), inside no box, so the frame adds nothing to a bare
		// scene's output.
		Assert.Equal(Play(), Play("touch began 100 100"));
	}

	[Fact]
	public void MouseTapsPlayTheObjectsClip () {
		// Pixel (950, 560) is world (4.5, 2.6), the centre of the share box.
		Assert.EndsWith("bass_drum: plays kick\nshare: plays share\n", Play("click 200 300", "click 950 560"));
	}

	[Fact]
	public void DrumIndicatorsEnd () {
		Assert.EndsWith("bass_drum: pos = False\nsnare: pos = False\nhi_hat: pos = False\n", Play("event bass_drum SetAnimeFalse", "event snare SetAnimeFalse", "event hi_hat SetAnimeFalse"));
	}

	[Fact]
	public void HitIndicatorsStepFromTheirPosition () {
		Assert.EndsWith("TestAnim1: IndexPos = 4\nTestAnim2: IndexPos = 4\nTestAnim1: IndexPos = 0\n", Play("event TestAnim1 EndTwo 3", "event TestAnim2 EndTwo 3", "touch began 500 300", "event TestAnim1 End"));
	}

	[Fact]
	public void MenuOpensClosesAndStartsARhythm () {
		string output = Play("click 40 560", "click 40 560", "click 40 560", "click 40 440", "click 40 260");
		Assert.StartsWith("menu: at (-5, 2.95, 0)\n", output);
		Assert.EndsWith("menu: Click = True\nmenu: Click = False\nmenu: Click = True\nrhythms: Sound = 2\nmenu: Click = False\n", output);
	}

	[Fact]
	public void RhythmPlaysDrivesTheDrumsAndEndsWithTheInterstitial () {
		Assert.EndsWith("rhythms: speed = 1.2\nrhythms: plays rhythm 2\nbass_drum: click = 1\nhi_hat: click = 1\nsnare: click = 1\nrhythms: Sound = 0\nAdmobVNTIS_Interstitial.showInterstitial()\n",
			Play("event rhythms StartAudio 1", "event rhythms ShowAnime_Bas", "event rhythms ShowAnime_HiHet", "event rhythms ShowAnime_Snare", "event rhythms EndAnim"));
	}

	[Fact]
	public void TempoSliderSetsSpeedAndIsRestored () {
		// Pixel x 700 and 820 give world x 2 and 3.2, and pixel y 58 gives -2.42, inside the Tempo
		// box, which spans x 1.63 to 4.63.
		Assert.EndsWith("polzunok: at (2, -2.42, -5)\npolzunok: at (3.2, -2.42, -5)\ntemp: shows tempo 2\ntemp: shows tempo 2\nrhythms: speed = 1.67\n", Play("touch began 700 58", "touch moved 820 58", "touch ended 820 58"));
		Assert.EndsWith("polzunok: at (3.2, -2.42, -5)\ntemp: shows tempo 2\n", Play());
		Assert.EndsWith("polzunok: at (3.2, -2.42, -5)\ntemp: shows tempo 2\ntemp: shows tempo 2\nrhythms: speed = 1.67\n", Play("touch began 670 58", "touch ended 670 58"));
	}

	[Fact]
	public void AdButtonsHandOnTheirCalls () {
		// All six clicks are at world y 2.6, and pixel x 300 to 800 give world x -2 to 3, one
		// click for each ad box in the order they were made.
		Assert.EndsWith("AdmobVNTIS.showBanner()\nshow banner: text 300 180\nAdmobVNTIS.hideBanner()\nAdmobVNTIS.setMargins(0.3, 0.3)\nAdmobVNTIS.setMargins(0.1, 0)\nAdmobVNTIS.setRules(ALIGN_PARENT_BOTTOM)\nAdmobVNTIS.setRules(ALIGN_PARENT_LEFT, CENTER_VERTICAL)\nAdmobVNTIS_Interstitial.showInterstitial()\n",
			Play("click 300 560", "click 400 560", "click 500 560", "click 600 560", "click 700 560", "click 800 560"));
	}
}
