using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-ins keep static state (clock, pending Invokes, loaded scene, console).
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class ScriptTests {
	readonly StringWriter log = new StringWriter ();

	public ScriptTests () {
		// xUnit builds a new ScriptTests for each test, so every test logs into its own empty
		// writer.
		Console.SetOut (log);
	}

	// As the engine does: Inspector fields filled, then Start called by name.
	static T Make<T> () where T : MonoBehaviour, new() {
		T script = new T ();
		foreach (var field in typeof (T).GetFields ())
			field.SetValue (script, Activator.CreateInstance (field.FieldType, field.Name));
		script.Invoke ("Start", 0);
		// Start was queued at now + 0, so passing zero seconds runs it before the script is
		// returned.
		MonoBehaviour.PassTime (0);
		return script;
	}

	static IEnumerable<string> Active (MonoBehaviour script) {
		// OfType drops the AudioSource and AudioClip fields, and ordinal sorting fixes the order
		// the assertions expect, e.g. "CrossSectionButton" before "MainMenu".
		return script.GetType ().GetFields ().Select (f => f.GetValue (script)).OfType<GameObject> ()
			.Where (o => o.activeSelf).Select (o => o.name).OrderBy (n => n, StringComparer.Ordinal);
	}

	static void Press (MonoBehaviour script, string button) {
		// The name must match a public method exactly, so the InlineData strings keep the scripts'
		// own spellings.
		script.GetType ().GetMethod (button).Invoke (script, null);
	}

	[Fact]
	public void GameManagerOpensOnTheMainMenu () {
		Assert.Equal (new[] { "CrossSectionButton", "MainMenu" }, Active (Make<GameMANAGER> ()));
	}

	[Fact]
	public void TwoDButtonShowsThePanelAndHidesThe3DModelAndDetail () {
		var game = Make<GameMANAGER> ();
		game.Three_D_Button ();
		game.Detail_Button ();
		game.Two_D_Button ();
		Assert.Equal (new[] { "CrossSectionButton", "Two2_Paneel" }, Active (game));
		Assert.Contains ("Played clip ButtonClick", log.ToString ());
	}

	[Fact]
	public void ThreeDButtonShowsTheModelAndHidesMenuAndPanels () {
		var game = Make<GameMANAGER> ();
		game.Two_D_Button ();
		game.Three_D_Button ();
		Assert.Equal (new[] { "CrossSectionButton", "ThreeD_Model" }, Active (game));
	}

	[Fact]
	public void CrossSectionAndBackSwapTheModelsAndButtons () {
		var game = Make<GameMANAGER> ();
		game.Three_D_Button ();
		game.Three_D_CrossSectionalButton ();
		Assert.Equal (new[] { "CrossSectionBackButton", "Three3D_CrossSectinal_Model" }, Active (game));
		game.Three_D_CrossSectiona_BacklButton ();
		Assert.Equal (new[] { "CrossSectionButton", "ThreeD_Model" }, Active (game));
	}

	[Fact]
	public void DetailButtonShowsTheDetailPanelAndHides2DAndMenu () {
		var game = Make<GameMANAGER> ();
		game.Two_D_Button ();
		game.Detail_Button ();
		Assert.Equal (new[] { "CrossSectionButton", "Detail_Pannel" }, Active (game));
	}

	[Fact]
	public void BackToMainMenuHidesThePanels () {
		var game = Make<GameMANAGER> ();
		game.Two_D_Button ();
		game.Detail_Button ();
		game.BackToMainMenuButton ();
		Assert.Equal (new[] { "CrossSectionButton", "MainMenu" }, Active (game));
	}

	[Theory]
	[InlineData ("OesophgusButn", "OesoTEXT")]
	[InlineData ("StomchButn", "StomchTEXT")]
	[InlineData ("LiverButn", "LiverTEXT")]
	[InlineData ("S_int_Butn", "S_IntestinTEXT")]
	[InlineData ("L_int_Butn", "L_IntestinTEXT")]
	[InlineData ("RectumButn", "RectunTEXT")]
	[InlineData ("AnusButn", "AnusTEXT")]
	public void EachOrganButtonShowsOnlyItsText (string button, string text) {
		var menu = Make<FallopianTubeButtonsMenu> ();
		Press (menu, button);
		Assert.Equal (new[] { text }, Active (menu));
	}

	[Fact]
	public void HelpWalksThreeStepsAndCloses () {
		var help = Make<HelpScript> ();
		// The second pass checks that after closing, HelpButton opens on Step1 again.
		for (int walk = 0; walk < 2; walk++) {
			help.HelpButton ();
			Assert.Contains ("HelpPAnnel", Active (help));
			Assert.Contains ("Step1Pannel", Active (help));
			help.Step1NextButton ();
			Assert.Equal (new[] { "HelpPAnnel", "Step2Pannel" }, Active (help));
			help.Step2NextButton ();
			Assert.Equal (new[] { "HelpPAnnel", "Step3Pannel" }, Active (help));
			help.Step3NextButton ();
			Assert.Empty (Active (help));
		}
	}

	[Theory]
	[InlineData ("Menu", 0, 0.5f)]
	[InlineData ("HumanEye", 1, 0.2f)]
	[InlineData ("ConjunctivaButton", 2, 0.2f)]
	[InlineData ("CorneaButton", 3, 0.2f)]
	[InlineData ("pupilButton", 4, 0.2f)]
	[InlineData ("ScleraButton", 5, 0.2f)]
	[InlineData ("RetinaButton", 6, 0.2f)]
	[InlineData ("UveaButton", 7, 0.2f)]
	public void SceneButtonClicksThenLoadsItsSceneAfterItsDelay (string button, int scene, float delay) {
		var levels = Make<LevelManager> ();
		// Setting -1 first lets a load of scene 0 (Menu) be told apart from no load at all.
		Application.LoadLevel (-1);
		Press (levels, button);
		Assert.Contains ("Played clip ClickSound", log.ToString ());
		// For delay 0.2 the clock moves 0.19 seconds, so the call is not due yet; the next 0.02
		// brings it to 0.21, and the load runs.
		MonoBehaviour.PassTime (delay - 0.01f);
		Assert.Equal (-1, Application.loadedLevel);
		MonoBehaviour.PassTime (0.02f);
		Assert.Equal (scene, Application.loadedLevel);
	}

	[Fact]
	public void StartAsksForTheBannerAndBackForTheInterstitialBeforeScene0 () {
		var levels = Make<LevelManager> ();
		levels.BackButton ();
		MonoBehaviour.PassTime (0.5f);
		// (?s) lets .* cross lines, and \s+ requires the scene load to follow the interstitial
		// request with no other log line between.
		Assert.Matches ("(?s)banner.*interstitial\\s+Loaded scene 0", log.ToString ());
	}
}
