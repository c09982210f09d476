/*
 * Drives the MainMenu scene through Driver and Engine. The tests cover its first start and splash,
 * the defaults it writes to PlayerPrefs, settings for slow devices, the rate prompt and its
 * counter, the sound switch, the world strip, the level pages, Back and Escape, and the
 * celebration of a newly unlocked world. SystemInfo, GameServer.serviceStatus and PlayerPrefs are
 * set before Driver.Start, because the menu reads them when it starts. Several checks rely on
 * timed waits: the splash, the strip's snapping, and a pause of about 0.4 seconds before a second
 * page turn or Escape is accepted.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : Play
{
	/// <summary>
	/// Looked up by name on every read, so each Driver.Start gets the controller of the freshly
	/// loaded scene.
	/// </summary>
	static MainControllerScript Menu { get { return Engine.Named("[mainController]").GetComponent<MainControllerScript>(); } }

	/// <summary>
	/// Takes the object name of a world button, such as "World_2". The half-second waits let each
	/// page change finish before the next click.
	/// </summary>
	static void OpenLevelPage(string world)
	{
		Driver.Start("MainMenu");
		Driver.Wait(0.5f);
		Driver.Click("PlayButton");
		Driver.Wait(0.5f);
		Driver.Click(world);
		Driver.Wait(0.5f);
	}

	[Fact]
	public void StartShowsTheMainMenuSetsTheDefaultsAndHidesTheSplash()
	{
		Driver.Start("MainMenu");
		// After one second the defaults are in the prefs and the object cache holds 8 children.
		// After 0.6 more seconds the loading label shows, and after another 0.5 seconds the splash
		// is gone.
		Driver.Wait(1);
		Assert.True(Active("MainMenuContainer"));
		Assert.False(Active("SelectWorldContainer"));
		Assert.False(Active("SelectLevelContainer"));
		Assert.Equal(3, PlayerPrefs.GetInt("tipCount"));
		Assert.Equal(1, PlayerPrefs.GetInt("publicSes"));
		Assert.Equal(1, PlayerPrefs.GetInt("publicAnimation"));
		Assert.Equal(1, PlayerPrefs.GetInt("ratekontrolu"));
		Assert.True(Active("rateButton"));
		Assert.True(Active("infoReceiver"));
		Assert.Equal(8, Engine.Named("objectCache").transform.childCount);
		Assert.Equal(AndroidJavaObject.deviceEmail, MCTools.email);
		Driver.Wait(0.6f);
		Assert.Equal("Loading . . .", Text("loadingLabel"));
		Driver.Wait(0.5f);
		Assert.False(Active("cpuloading"));
		Assert.True(Menu.pShowed);
	}

	[Fact]
	public void SlowAndSmallDevicesGetTheirOwnDefaults()
	{
		// An ARMv6 processor together with 256 MB turns animations off, shows the slowDevice
		// notice, sets Fastest quality and leaves the object cache empty.
		SystemInfo.processorType = "ARMv6-compatible processor rev 7 (v6l)";
		SystemInfo.systemMemorySize = 256;
		Driver.Start("MainMenu");
		Driver.Wait(1);
		Assert.Equal(0, PlayerPrefs.GetInt("publicAnimation"));
		Assert.True(Active("slowDevice"));
		Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
		Assert.Equal(0, Engine.Named("objectCache").transform.childCount);
	}

	[Theory]
	[InlineData("no", 0, false)]
	[InlineData("", 1, true)]
	[InlineData("<html>busy</html>", 1, true)]
	public void OnlyAYesOrNoFromTheServiceChangesTheRateButton(string answer, int rateCheck, bool shown)
	{
		// Only "no" clears ratekontrolu and hides the button. An empty answer or an HTML page
		// leaves the value at 1 and the button shown.
		PlayerPrefs.SetInt("ratekontrolu", 1);
		GameServer.serviceStatus = answer;
		Driver.Start("MainMenu");
		Driver.Wait(0.2f);
		Assert.Equal(rateCheck, PlayerPrefs.GetInt("ratekontrolu"));
		Assert.Equal(shown, Active("rateButton"));
	}

	[Fact]
	public void TheSoundButtonSwitchesTheMusicAndItsSpriteAndBack()
	{
		Driver.Start("MainMenu");
		Driver.Click("sesAcKapatButon");
		Assert.Equal(0, PlayerPrefs.GetInt("publicSes"));
		Assert.Equal("ses_kapali", Engine.Named("sesSprite").GetComponent<UISprite>().spriteName);
		Assert.False(Engine.Named("anases").audio.enabled);
		Driver.Click("sesAcKapatButon");
		Assert.Equal(1, PlayerPrefs.GetInt("publicSes"));
		Assert.Equal("ses_acik", Engine.Named("sesSprite").GetComponent<UISprite>().spriteName);
		Assert.True(Engine.Named("anases").audio.enabled);
	}

	[Fact]
	public void TheRateCounterSeedsThenAsksAtEveryTenthReturnUntilRated()
	{
		PlayerPrefs.SetInt("ratekontrolu", 1);
		Driver.Start("MainMenu");
		// The first start seeds the counter at 1 without asking. At 10 the dialog opens and the
		// counter moves to 11, and once rated is 1 a count of 20 asks nothing.
		Assert.Equal(1, PlayerPrefs.GetInt("ratepopup"));
		Assert.False(Active("rateDialog"));

		PlayerPrefs.SetInt("ratepopup", 10);
		Driver.Start("MainMenu");
		Assert.True(Active("rateDialog"));
		Assert.Equal(11, PlayerPrefs.GetInt("ratepopup"));

		PlayerPrefs.SetInt("ratepopup", 20);
		PlayerPrefs.SetInt("rated", 1);
		Driver.Start("MainMenu");
		Assert.False(Active("rateDialog"));
	}

	[Fact]
	public void RatingOpensTheStoreAndGivesFiveHintsOnce()
	{
		Driver.Start("MainMenu");
		Driver.Click("rateButton");
		Assert.True(Active("rateDialog"));
		Driver.Click("rate");
		Assert.False(Active("rateDialog"));
		// Rating raises the hints from the default 3 to 8, marks rated and opens one URL. A second
		// press opens the store directly, with no dialog and no more hints.
		Assert.Equal(8, PlayerPrefs.GetInt("tipCount"));
		Assert.Equal(1, PlayerPrefs.GetInt("rated"));
		Assert.Single(Engine.openedUrls);

		Driver.Click("rateButton");
		Assert.False(Active("rateDialog"));
		Assert.Equal(2, Engine.openedUrls.Count);
		Assert.Equal(8, PlayerPrefs.GetInt("tipCount"));
	}

	[Fact]
	public void TheRateDialogClosesWithNoAndWithEscape()
	{
		Driver.Start("MainMenu");
		Driver.Click("rateButton");
		Driver.Click("no");
		Assert.False(Active("rateDialog"));
		Driver.Click("rateButton");
		Driver.Key(KeyCode.Escape);
		Assert.False(Active("rateDialog"));
	}

	[Fact]
	public void PlayOpensTheWorldPageWithOnlyOpenWorldsUnlocked()
	{
		Driver.Start("MainMenu");
		Driver.Click("PlayButton");
		Assert.True(Active("SelectWorldContainer"));
		Assert.True(Active("BackButton"));
		// By default only World_1 is open and World_3 cannot be pressed. Setting world_1 unlocks
		// World_2, so world_N opens the button World_(N+1).
		Assert.False(Engine.Named("World_1").transform.Find("lock").gameObject.activeInHierarchy);
		Assert.True(Engine.Named("World_2").transform.Find("lock").gameObject.activeInHierarchy);
		Assert.False(Engine.Named("World_3").GetComponent<UIButton>().enabled);

		PlayerPrefs.SetInt("world_1", 1);
		Driver.Start("MainMenu");
		Driver.Click("PlayButton");
		Assert.False(Engine.Named("World_2").transform.Find("lock").gameObject.activeInHierarchy);
		Assert.True(Engine.Named("World_2").GetComponent<worldSelectButton>().active);
	}

	[Fact]
	public void TappingAnOpenWorldOnTheStripOpensItsLevelsAndALockedOneDoesNothing()
	{
		Driver.Start("MainMenu");
		Driver.Click("PlayButton");
		Driver.Wait(0.5f);
		Driver.Tap("World_1");
		Driver.Wait(0.6f);
		Assert.True(Active("SelectLevelContainer"));
		Assert.Equal(0, PlayerPrefs.GetInt("selectedWorld"));

		Driver.Click("BackButton");
		Driver.Wait(0.5f);
		// Shifts the strip 440 units left before tapping the locked World_2, which must leave the
		// world page showing.
		Engine.Named("WorldSelectContainer").transform.position = new Vector3(-440, 0, 0);
		Driver.Tap("World_2");
		Driver.Wait(1);
		Assert.True(Active("SelectWorldContainer"));
		Assert.False(Active("SelectLevelContainer"));

		// A tap after a fast drag is not thrown by that drag's speed.
		PlayerPrefs.SetInt("world_1", 1);
		Driver.Start("MainMenu");
		Driver.Click("PlayButton");
		Driver.Wait(0.5f);
		Driver.Drag("World_1", 12000);
		Driver.Wait(1);
		Driver.Click("BackButton");
		Driver.Wait(0.5f);
		Driver.Click("sliderButton");
		Driver.Wait(1);
		Driver.Tap("World_2");
		Driver.Wait(1);
		Assert.True(Active("SelectLevelContainer"));
		// selectedWorld counts from 0, so World_2 gives 1.
		Assert.Equal(1, PlayerPrefs.GetInt("selectedWorld"));
	}

	[Fact]
	public void DraggingTheStripSnapsTheNearestWorldToTheCentre()
	{
		Driver.Start("MainMenu");
		Driver.Click("PlayButton");
		Driver.Wait(0.5f);
		Driver.Drag("World_1", -300);
		Driver.Wait(1);
		// Checked to one decimal place. A 300-unit drag to the left leaves World_2 centred, and
		// sliderButton puts it back at local x 0.
		Assert.Equal(0f, Engine.Named("World_2").transform.position.x, 1);
		Assert.True(Active("SelectWorldContainer"));

		Driver.Click("sliderButton");
		Driver.Wait(1);
		Assert.Equal(0f, Engine.Named("World_2").transform.localPosition.x, 1);
	}

	[Fact]
	public void WorldButtonsOpenTheirLevelsWhileTheStripHasNotMovedAndNotWhenLocked()
	{
		Driver.Start("MainMenu");
		Driver.Click("PlayButton");
		// The locked World_3 ignores the click, while the open World_1 opens its level page.
		Driver.Click("World_3");
		Assert.False(Active("SelectLevelContainer"));
		Driver.Click("World_1");
		Assert.True(Active("SelectLevelContainer"));
	}

	[Fact]
	public void LevelPagesShowFifteenNumberedButtonsWithLocksAndHintMarks()
	{
		PlayerPrefs.SetInt("world_1", 1);
		PlayerPrefs.SetInt("level_1_0", 1);
		PlayerPrefs.SetInt("tipused_1_0", 1);
		OpenLevelPage("World_2");
		// The first button on World_2's page reads 31. Its level 0 shows the hint mark from
		// tipused_1_0, and level 1 is still locked, so clicking it keeps the menu open.
		Assert.Equal("31", Text("label"));
		Assert.True(Engine.Named("level_0").transform.Find("question").gameObject.activeInHierarchy);
		Assert.True(Engine.Named("level_1").transform.Find("lock").gameObject.activeInHierarchy);
		Assert.Equal(15, Object.FindAll<beherButtonScript>().Length);
		Assert.False(Active("Prev"));

		Driver.Click("level_1");
		Driver.Wait(0.5f);
		Assert.Equal("MainMenu", Engine.loadedScene);
	}

	[Fact]
	public void NextAndPrevTurnPagesOnceWithinTheLock()
	{
		OpenLevelPage("World_1");
		Driver.Click("Next");
		Driver.Wait(0.1f);
		// Next shows levels 15 to 29 and hides itself. A Prev click straight after is ignored
		// until 0.4 seconds pass, so level_29 stays.
		Assert.True(Active("level_15"));
		Assert.True(Active("level_29"));
		Assert.False(Active("Next"));
		Assert.True(Active("Prev"));
		Driver.Click("Prev");
		Assert.True(Active("level_29"));
		Driver.Wait(0.4f);
		Driver.Click("Prev");
		Driver.Wait(0.1f);
		Assert.True(Active("level_0"));
		Assert.False(Active("level_15"));

		// Another world choice starts again at its first page.
		Driver.Wait(0.4f);
		// Choosing the world again after a page turn opens its first page, with Prev hidden.
		Driver.Click("Next");
		Driver.Click("BackButton");
		Driver.Click("World_1");
		Assert.True(Active("level_0"));
		Assert.False(Active("Prev"));
	}

	[Fact]
	public void BackAndEscapeStepBackOnePageAtATimeThenQuit()
	{
		OpenLevelPage("World_1");
		Driver.Click("BackButton");
		Assert.True(Active("SelectWorldContainer"));
		Driver.Click("BackButton");
		Assert.True(Active("MainMenuContainer"));

		OpenLevelPage("World_1");
		// A second Escape without a pause is ignored. After 0.4 seconds it steps back to the main
		// menu, and one more Escape there quits, while BackButton clicks step back with no pause.
		Driver.Key(KeyCode.Escape);
		Assert.True(Active("SelectWorldContainer"));
		Driver.Key(KeyCode.Escape);
		Assert.True(Active("SelectWorldContainer"));
		Driver.Wait(0.4f);
		Driver.Key(KeyCode.Escape);
		Assert.True(Active("MainMenuContainer"));
		Assert.False(Engine.quit);
		Driver.Wait(0.4f);
		Driver.Key(KeyCode.Escape);
		Assert.True(Engine.quit);
	}

	[Fact]
	public void AnUnlockedWorldIsCelebratedWithInputOffUntilTheMessageLeaves()
	{
		// Both prefs together bring the celebration up on start, with mouse input off so the click
		// is refused. After two seconds input returns, both prefs are reset to 0 and the strip
		// accepts clicks.
		PlayerPrefs.SetInt("mustFocusWorld", 1);
		PlayerPrefs.SetInt("nextButtonClicked", 1);
		Driver.Start("MainMenu");
		UICamera input = Engine.Named("Camera").GetComponent<UICamera>();
		Assert.True(Active("SelectWorldContainer"));
		Assert.True(Active("successCurtain"));
		Assert.True(Active("worldUnlockedMessage"));
		Assert.False(input.useMouse);
		Assert.False(Driver.Click("World_1"));

		Driver.Wait(2);
		Assert.True(input.useMouse);
		Assert.Equal(0, PlayerPrefs.GetInt("mustFocusWorld"));
		Assert.Equal(0, PlayerPrefs.GetInt("nextButtonClicked"));
		Assert.True(Engine.Named("WorldSelectContainer").GetComponent<slideWithMangController>().isclickable);
	}
}
