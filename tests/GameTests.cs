/*
 * Drives the game scene end to end through Driver and Engine. Each test seeds PlayerPrefs the way
 * the main menu would, starts "Game_e", taps microbes or clicks buttons, and waits simulated
 * seconds so moves, hints and delayed scene loads finish. Then it checks labels read through Text,
 * objects through Active, the saved prefs, and the board that hexa keeps in hexaMain. StartLevel,
 * Turn, Solve and Layout are shared by most tests, and the checks after a move depend on Turn's
 * wait.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests : Play
{
	/// <summary>
	/// Looked up by name on every read instead of being stored, so after StartLevel loads the scene
	/// again this returns the hexa of the new scene.
	/// </summary>
	static hexa Game { get { return Engine.Named("[MainScript]").GetComponent<hexa>(); } }

	/// <summary>
	/// Defaults are written only when missing, so a test that sets tipCount to 0 before calling
	/// this keeps its 0. For example, StartLevel(2, 29) sets world_2, level_2_29, selectedWorld 2
	/// and selectedLevel 29 before loading.
	/// </summary>
	static void StartLevel(int world, int level)
	{
		// What the main menu sets on a first start.
		foreach (string pref in new[] { "tipCount", "publicSes", "publicAnimation" })
			if (!PlayerPrefs.HasKey(pref)) PlayerPrefs.SetInt(pref, pref == "tipCount" ? 3 : 1);
		// Without this flag the scene opens the tutorial instead of the chosen level, as
		// TheFirstGameTeachesWithTheTutorialAndThenPlaysTheLevel shows.
		PlayerPrefs.SetInt("tutorialPlayed", 1);
		PlayerPrefs.SetInt("world_" + world, 1);
		PlayerPrefs.SetInt("level_" + world + "_" + level, 1);
		PlayerPrefs.SetInt("selectedWorld", world);
		PlayerPrefs.SetInt("selectedLevel", level);
		Driver.Start("Game_e");
	}

	/// <summary>
	/// The tap must land on the object named by the slot number, or the assert fails. The 1.5
	/// second wait lets the turn finish before the next tap or check.
	/// </summary>
	static void Turn(int slot)
	{
		Assert.True(Driver.Tap(slot.ToString()));
		Driver.Wait(1.5f);
	}

	/// <summary>Follows the level's tips, each on the microbe now standing on the tip's cell.</summary>
	static void Solve()
	{
		// The first tip is tapped as written because nothing has moved yet. Later tips go through
		// buzz, since after a turn the microbe on a cell is no longer the one with that cell's
		// number (buzz(6) is checked against tips in TheTipCheckFollowsTheTipsPath).
		HexaObject board = Game.hexaMain;
		for (int step = 0; step < board.levelTips.Count; step++)
			Turn(step == 0 ? board.levelTips[0] : board.buzz(board.levelTips[step]));
	}

	static Vector3[] Layout()
	{
		// Positions of the items on slots whose status is set, in table order. Comparing two of
		// these arrays checks both which slots are filled and where each item stands.
		return Game.hexaMain.itemSlotTable.Where(s => s.status).Select(s => s.item.transform.position).ToArray();
	}

	[Fact]
	public void StartingAnOpenLevelFromTheMenuLoadsTheGameWithItsBoard()
	{
		PlayerPrefs.SetInt("tutorialPlayed", 1);
		Driver.Start("MainMenu");
		Driver.Click("PlayButton");
		Driver.Click("World_1");
		Driver.Click("level_0");
		Driver.Wait(0.1f);
		Assert.Equal("Game_e", Engine.loadedScene);
		Assert.Equal("Level 1", Text("labelName"));
		Assert.Equal("0", Text("turnCount"));
		Assert.Equal("1", Text("turnTotal"));
		Assert.Equal("3", Text("tipCount"));
		Assert.Equal(19, Engine.Named("StartPoint").transform.GetComponentsInChildren<karakterScript>().Length / 2);
		Assert.Equal(19, Engine.Named("DemoPoint").transform.GetComponentsInChildren<karakterScript>().Length / 2);
		// The demo copy of microbe 7 must have a smaller world scale than the playing one.
		Assert.True(Engine.Named("demo_7").transform.lossyScale.x < Engine.Named("7").transform.lossyScale.x);
	}

	[Fact]
	public void ATurnMovesTheSixNeighboursClockwiseAndAnEdgeMicrobeDoesNothing()
	{
		StartLevel(2, 29);
		HexaObject board = Game.hexaMain;
		List<int> ring = new List<int>(board.itemSlotTable[12].itemNeighbor);
		// Cell 12 is surrounded by six cells, while cell 0 has a single neighbour. So Turn(0)
		// below changes nothing and the turn count stays at "0".
		Assert.Equal(new[] { 6, 7, 11, 13, 16, 17 }, ring.OrderBy(n => n));
		Assert.Single(board.itemSlotTable[0].itemNeighbor);
		Vector3 upperRight = board.itemSlotTable[ring[1]].item.transform.position;

		Turn(0);
		Assert.Equal("0", Text("turnCount"));
		Turn(12);
		Assert.Equal("1", Text("turnCount"));
		// After the turn, the table entry for ring[0] holds an item at the position the ring[1]
		// item had before, so slot entries follow the items as they rotate.
		Assert.Equal(upperRight, board.itemSlotTable[ring[0]].item.transform.position);
		Assert.True(Game.moveBackButton.isEnabled);
	}

	[Fact]
	public void FollowingTheTipsSolvesEveryLevelOfEveryWorld()
	{
		WorldLevelTree tree = new WorldLevelTree();
		// Every world and level counted by WorldLevelTree is started fresh. The failure message
		// names the level and the finish text shown.
		for (int world = 0; world < tree.getWorldCount(); world++)
			for (int level = 0; level < tree.getLevelCount(world); level++)
			{
				StartLevel(world, level);
				Solve();
				// The last level ends the game instead.
				Assert.True(Text("finishText") == "Success !" || Active("oyunBittiObje"), Text("labelName") + ": " + Text("finishText"));
			}
		Assert.True(Active("oyunBittiObje"));
	}

	[Fact]
	public void SuccessBeforeTheLimitEndsTheLevelAndTheLimitWithoutAMatchFailsIt()
	{
		StartLevel(0, 0);
		// Raising the limit from one turn to three shows that a match ends the level as soon as it
		// happens. The second run keeps the one-turn limit, and tapping 6 uses it up without a
		// match.
		Game.hexaMain.levelClickCount = 3;
		Turn(7);
		Assert.Equal("Success !", Text("finishText"));

		StartLevel(0, 0);
		Turn(6);
		Assert.True(Active("finishPanel"));
		Assert.Equal("Fail !", Text("finishText"));
		Assert.True(Active("finishRestartButton"));
		Assert.False(Active("finishNextButton"));
	}

	[Fact]
	public void TurnBackUndoesTheLastMove()
	{
		StartLevel(2, 29);
		Vector3[] before = Layout();
		Turn(12);
		Assert.NotEqual(before, Layout());
		Driver.Click("turnBack");
		Driver.Wait(1.5f);
		Assert.Equal("0", Text("turnCount"));
		Assert.Equal(before, Layout());
	}

	[Fact]
	public void RestartAfterAFailPutsEveryMicrobeBackOnItsStartCell()
	{
		StartLevel(0, 0);
		Vector3[] before = Layout();
		Turn(6);
		Driver.Click("finishRestartButton");
		Driver.Wait(1.5f);
		Assert.False(Active("finishPanel"));
		Assert.Equal("0", Text("turnCount"));
		Assert.Equal("1", Text("turnTotal"));
		Assert.Equal(before, Layout());
	}

	[Fact]
	public void TheBoardIsReadRowByRowAsTheLevelsAreWritten()
	{
		StartLevel(1, 3);
		HexaObject board = Game.hexaMain;
		board.levelGenerate();
		Assert.Equal(board.level.OrderBy(p => p.Key), board.currentLevelSequence.OrderBy(p => p.Key));
	}

	[Fact]
	public void TheTipCheckFollowsTheTipsPath()
	{
		StartLevel(2, 29);
		HexaObject board = Game.hexaMain;
		Assert.True(board.clickIsTrue(7));
		Assert.False(board.clickIsTrue(6));
		Turn(7);
		// trueClickIndex counts the tips matched so far. A turn off the path (buzz(12) here)
		// leaves it at 1.
		Assert.Equal(1, board.trueClickIndex);
		Assert.True(board.clickIsTrue(board.buzz(6)));
		Turn(board.buzz(12));
		Assert.Equal(1, board.trueClickIndex);

		// The ray goes straight down from the cell wherever the board stands.
		int onSix = board.buzz(6);
		Engine.Named("StartPoint").transform.position += new Vector3(300, 200, 0);
		Assert.Equal(onSix, board.buzz(6));
	}

	[Fact]
	public void AHintStrikesTheNextTipMicrobeAndHoldsTheBoardUntilTheStrikeEnds()
	{
		StartLevel(2, 29);
		// A hint costs one of the three default hints, in both the label and the pref. While the
		// marker "simit" sits over microbe 7, the board is locked until about 1.2 seconds have
		// passed.
		Driver.Click("ShowTrick");
		Assert.Equal("2", Text("tipCount"));
		Assert.Equal(2, PlayerPrefs.GetInt("tipCount"));
		Assert.True(Active("simit"));
		Assert.False(Game.tableActive);
		Assert.Equal(Engine.Named("7").transform.position.x, Engine.Named("simit").transform.position.x);
		Driver.Wait(1.2f);
		Assert.True(Game.tableActive);
	}

	[Fact]
	public void AHintOffTheTipsPathRestartsTheBoardFirst()
	{
		StartLevel(2, 29);
		// One turn off the tips' path is made first, so the hint has to undo it before marking the
		// next tip.
		Vector3[] before = Layout();
		Turn(12);
		Driver.Click("ShowTrick");
		Driver.Wait(1.5f);
		Assert.Equal("0", Text("turnCount"));
		Assert.Equal(before, Layout());
		Assert.True(Active("simit"));
	}

	[Fact]
	public void WithoutHintsTheBuyScreenOpensAndAnUnpaidPurchaseAddsNothing()
	{
		// Set before StartLevel so its default-filling loop leaves 0 in place. buyButton1 without
		// a paid answer closes the screen and adds nothing, and purchaseCheck with made-up data
		// adds nothing but frees the board again.
		PlayerPrefs.SetInt("tipCount", 0);
		StartLevel(0, 0);
		Driver.Click("ShowTrick");
		Assert.True(Active("buyTipsUI"));
		Driver.Click("buyButton1");
		Assert.False(Active("buyTipsUI"));
		Assert.Equal(0, PlayerPrefs.GetInt("tipCount"));
		Assert.Equal("0", Text("tipCount"));

		Game.purchaseCheck("purchase data", "signature");
		Driver.Wait(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("tipCount"));
		Assert.True(Game.tableActive);
	}

	[Fact]
	public void APaidPurchaseAddsItsHints()
	{
		PlayerPrefs.SetInt("tipCount", 0);
		StartLevel(0, 0);
		// Makes the store's test double report the purchase as paid, so buyButton2 adds its 25
		// hints.
		GoogleIAB.answerPaidForTest(true);
		Driver.Click("ShowTrick");
		Driver.Click("buyButton2");
		Assert.Equal(25, PlayerPrefs.GetInt("tipCount"));
		Assert.Equal("25", Text("tipCount"));
	}

	[Fact]
	public void SettingsStopTheBoardAndSwitchSoundAndAnimations()
	{
		StartLevel(0, 0);
		Driver.Click("Settings");
		Assert.True(Active("settingsUI"));
		Assert.False(Game.tableActive);
		Driver.Click("soundCheckbox");
		Assert.Equal(0, PlayerPrefs.GetInt("publicSes"));
		Assert.False(Game.mainSound.audio.enabled);
		Driver.Click("animationCheckbox");
		Assert.Equal(0, PlayerPrefs.GetInt("publicAnimation"));
		// The first child of microbe 7 carries both the animated sprite and the karakterScript,
		// which the animation checkbox switches together.
		Transform body = Engine.Named("7").transform.GetChild(0);
		Assert.False(body.GetComponent<tk2dAnimatedSprite>().playing);
		Assert.False(body.GetComponent<karakterScript>().animasyonlarCalissin);
		Driver.Click("animationCheckbox");
		Assert.True(body.GetComponent<tk2dAnimatedSprite>().playing);
		Driver.Click("dialogCloseButton");
		Assert.False(Active("settingsUI"));
		Assert.True(Game.tableActive);
	}

	[Fact]
	public void NextSavesTheHintUseAndLoadsTheNextLevel()
	{
		StartLevel(0, 0);
		// The hint is used before solving, so leaving through Next records tipused_0_0 and unlocks
		// level_0_1.
		Driver.Click("ShowTrick");
		Driver.Wait(1.2f);
		Turn(7);
		Driver.Click("finishNextButton");
		Driver.Wait(0.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("tipused_0_0"));
		Assert.Equal(1, PlayerPrefs.GetInt("level_0_1"));
		Assert.Equal("Level 2", Text("labelName"));
		Assert.False(Active("finishPanel"));
	}

	[Fact]
	public void AfterAWorldsLastLevelTheMenuCelebratesTheNextWorld()
	{
		// Level 29 is the last of world 0, so Next goes to the menu and unlocks world_1. The next
		// PlayButton click then shows the unlock celebration.
		StartLevel(0, 29);
		Solve();
		Driver.Click("finishNextButton");
		Driver.Wait(0.5f);
		Assert.Equal("MainMenu", Engine.loadedScene);
		Assert.Equal(1, PlayerPrefs.GetInt("world_1"));
		Driver.Click("PlayButton");
		Assert.True(Active("successCurtain"));
		Assert.True(Active("worldUnlockedMessage"));
		Assert.False(Engine.Named("World_2").transform.Find("lock").gameObject.activeInHierarchy);
	}

	[Fact]
	public void LeavingClearsTheBoardAndLoadsTheMenuAfterADelay()
	{
		StartLevel(0, 0);
		Driver.Click("BackButton");
		// BackButton clears the board and hides the banner at once; the menu loads only after the
		// wait.
		Assert.Empty(Engine.Named("StartPoint").transform.GetComponentsInChildren<karakterScript>());
		Assert.True(AdMobAndroid.bannerHidden);
		Driver.Wait(0.6f);
		Assert.Equal("MainMenu", Engine.loadedScene);

		// With 256 MB reported, finishHomeButton still shows "Game_e" after 0.6 seconds and
		// reaches "MainMenu" only by 1.8 seconds.
		SystemInfo.systemMemorySize = 256;
		StartLevel(0, 0);
		Turn(6);
		Driver.Click("finishHomeButton");
		Driver.Wait(0.6f);
		Assert.Equal("Game_e", Engine.loadedScene);
		Driver.Wait(1.2f);
		Assert.Equal("MainMenu", Engine.loadedScene);

		StartLevel(0, 0);
		Driver.Key(KeyCode.Escape);
		Driver.Wait(0.1f);
		Assert.Equal("MainMenu", Engine.loadedScene);
	}

	[Fact]
	public void TheFirstGameTeachesWithTheTutorialAndThenPlaysTheLevel()
	{
		// No prefs are set, so the tutorial plays. Three presses move microbe 7, seven more end
		// the tutorial and load Level 1, and the second start goes straight to Level 1.
		Driver.Start("Game_e");
		Assert.Equal("Tutorial", Text("labelName"));
		Assert.Contains("sort these", Text("tutorial_label"));
		Assert.False(AdMobAndroid.bannerCreated && !AdMobAndroid.bannerHidden);
		Vector3 before = Engine.Named("7").transform.position;
		for (int press = 0; press < 3; press++) { Assert.True(Driver.Tap("tutorial_next_button")); Driver.Wait(0.6f); }
		Driver.Wait(1.5f);
		Assert.NotEqual(before, Engine.Named("7").transform.position);
		Assert.Contains("same", Text("tutorial_label"));
		for (int press = 0; press < 7; press++) { Assert.True(Driver.Tap("tutorial_next_button")); Driver.Wait(1.1f); }
		Assert.Equal("Level 1", Text("labelName"));
		Assert.False(Game.tutorialMode);
		Turn(7);
		Assert.Equal("Success !", Text("finishText"));

		Driver.Start("Game_e");
		Assert.Equal("Level 1", Text("labelName"));
	}

	[Fact]
	public void TheBannerShowsWhileALevelPlaysAndAFailAsksForAnInterstitial()
	{
		StartLevel(0, 0);
		Assert.True(AdMobAndroid.bannerCreated);
		Assert.False(AdMobAndroid.bannerHidden);
		// Compared with the count before the turn, because earlier requests in the same run may
		// already have raised it.
		int asked = ChartBoostAndroid.interstitialRequests;
		Turn(6);
		Assert.Equal(asked + 1, ChartBoostAndroid.interstitialRequests);
	}
}
