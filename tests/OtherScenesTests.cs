/*
 * Drives the category strip, level select, level editor, a hand-built creation-mode board and the
 * script scene through Driver, then inspects the objects Engine finds by name. Each test starts a
 * scene before looking anything up and relies on Play's constructor for a clean state. Play's
 * Dispose then fails the test if Engine recorded any errors.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class OtherScenesTests : Play
{
	/// <summary>
	/// Looked up afresh on every read, so it always reflects the strip of the LevelCategorySelect
	/// scene started most recently.
	/// </summary>
	static LevelCategorySelect Strip { get { return Engine.Named("LevelCategorySelect").GetComponent<LevelCategorySelect>(); } }

	[Fact]
	public void TheCategoryStripShowsOneItemPerWorldParkedAtItsRightLimit()
	{
		Driver.Start("LevelCategorySelect");
		Assert.Equal("Lab 1", Engine.Named("category_0").transform.Find("text").GetComponent<TextMesh>().text);
		Assert.Equal("Lab 3", Engine.Named("category_2").transform.Find("text").GetComponent<TextMesh>().text);
		// Before any drag, the strip's container sits exactly at rightLimit.
		Assert.Equal(Strip.rightLimit, Engine.Named("categories").transform.position.x);
	}

	[Fact]
	public void DraggingTheStripStaysWithinItsLimitsAndEasesTowardTheCentredItem()
	{
		Driver.Start("LevelCategorySelect");
		// A rightward drag of 200 from the start is clamped to rightLimit, and a leftward drag of
		// 1000 to leftLimit; neither drag leaves the scene.
		Driver.Drag("category_0", 200);
		Assert.Equal(Strip.rightLimit, Engine.Named("categories").transform.position.x);
		Driver.Drag("category_0", -1000);
		Assert.Equal(Strip.leftLimit, Engine.Named("categories").transform.position.x);
		Assert.Equal("LevelCategorySelect", Engine.loadedScene);

		// Restarting resets the strip. After dragging category_1 left and a 1.5 s settle, the
		// strip eases that item to x = 0. Dragging right by 500 then returns the container to
		// rightLimit.
		Driver.Start("LevelCategorySelect");
		Driver.Drag("category_1", -100);
		Driver.Wait(1.5f);
		// Precision 0 compares after rounding to whole units, so the eased item only needs to land
		// within about half a unit of the centre.
		Assert.Equal(0f, Engine.Named("category_1").transform.position.x, 0);
		Driver.Drag("category_1", 500);
		Driver.Wait(1.5f);
		Assert.Equal(Strip.rightLimit, Engine.Named("categories").transform.position.x);

		// The nearest item has not reached the centre yet: it is the one centred.
		Driver.Start("LevelCategorySelect");
		Driver.Drag("category_0", -25);
		Driver.Wait(1.5f);
		Assert.Equal(0f, Engine.Named("category_0").transform.position.x, 0);
	}

	[Fact]
	public void TappingAnItemLoadsItsWorldsLevelsAndTappingALevelPlaysIt()
	{
		// Set before the scene starts, because Play's constructor deleted all preferences.
		PlayerPrefs.SetInt("tutorialPlayed", 1);
		Driver.Start("LevelCategorySelect");
		Driver.Tap("category_1");
		Driver.Wait(0.1f);
		Assert.Equal("LevelSelect", Engine.loadedScene);
		// The 4 s wait lets the level objects of world 1 appear. Levels 4 and 7 share a row, 8
		// sits lower, and there is no levelObject_30.
		Driver.Wait(4);
		Assert.Equal("5", Engine.Named("levelObject_5").transform.Find("text").GetComponent<TextMesh>().text);
		Assert.Equal(Engine.Named("levelObject_4").transform.position.y, Engine.Named("levelObject_7").transform.position.y);
		Assert.True(Engine.Named("levelObject_8").transform.position.y < Engine.Named("levelObject_7").transform.position.y);
		Assert.Null(Engine.Named("levelObject_30"));

		Driver.Tap("levelObject_5");
		Driver.Wait(0.1f);
		Assert.Equal("Game", Engine.loadedScene);
		// levelObject_5 of world 1 is titled Level 36: 30 levels of world 0, plus index 5, plus
		// one.
		Assert.Equal("Level 36", Text("labelName"));
	}

	[Fact]
	public void TheEditorShowsAtOnceWhenTheRemoteEditorIsOff()
	{
		// remoteEditorActive stays false as Play left it, so the editor camera, objects and panel
		// are active at once and selfPanel is not.
		Driver.Start("LevelEditor");
		Assert.True(Active("editorCamera"));
		Assert.True(Active("editorObjects"));
		Assert.True(Active("editorPanel"));
		Assert.False(Active("selfPanel"));
	}

	[Fact]
	public void TheRemoteEditorsUsersFillThePickAndChoosingOneShowsTheEditor()
	{
		// Set after Play's constructor, which resets the flag to false.
		Settings.remoteEditorActive = true;
		Driver.Start("LevelEditor");
		List<string> users = Engine.Named("userPick").GetComponent<UIPopupList>().items;
		// The three entries keep their padding spaces and are matched exactly.
		Assert.Equal(new[] { "kimsin sen", " editor ", " tester " }, users);
		// Choosing the first entry keeps the pick shown and the editor objects hidden. Choosing "
		// editor " hides the pick and its drop-down list and shows the editor.
		Driver.Choose("userPick", "kimsin sen");
		Assert.True(Active("userPick"));
		Assert.False(Active("editorObjects"));
		Driver.Choose("userPick", " editor ");
		Assert.False(Active("userPick"));
		Assert.False(Active("Drop-down List"));
		Assert.True(Active("editorCamera"));
		Assert.True(Active("editorPanel"));

		// A failed request hides the loading overlay too.
		Engine.Reset();
		// Scenes are registered again after Engine.Reset. The editor is then loaded directly
		// against a page that does not exist, so the request has failed by the end of the 0.1 s
		// wait.
		Scenes.Register();
		Settings.levelEditorURL = "http://127.0.0.1/level_editor_microbe/missing.php";
		Engine.LoadScene("LevelEditor");
		Driver.Wait(0.1f);
		Assert.False(Active("Loading"));
	}

	[Fact]
	public void CreationModeRecordsEachTurnAsATipAndWritesTheLevelAsCode()
	{
		Driver.Start("Game_e");
		// The board is built by hand. editorStart sits at y = -100 under an editor scaled to 0.01.
		// World 0 level 0's details are rewired to the scene's turn counters and back button, with
		// creation mode on.
		GameObject editor = new GameObject("editor");
		editor.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
		GameObject start = new GameObject("editorStart");
		start.transform.parent = editor.transform;
		start.transform.position = new Vector3(0, -100, 0);
		Dictionary<string, object> details = new WorldLevelTree().getLevel(0, 0, false).levelDetails;
		details["levelClickMonitor"] = Engine.Named("turnCount");
		details["turnTotalMonitor"] = Engine.Named("turnTotal");
		details["startObject"] = start;
		details["isTemp"] = false;
		details["isLastLevel"] = false;
		details["tutorialMode"] = false;
		details["moveBackButton"] = Engine.Named("turnBack").GetComponent<UIButton>();
		details["levelCreationMode"] = true;
		details["levelClickCount"] = 0;
		HexaObject board = new HexaObject(details);
		// Starts with tip {0,7}. In creation mode each observed turn records its argument, so two
		// turns of 12 write {0,12},{1,12} and the 7 is overwritten.
		board.levelTips = new Dictionary<int, int> { { 0, 7 } };
		board.levelFromSave();
		// Each turn is followed by a 1.5 s wait and turnObserver(null). The third turn, of 0, is
		// never observed and adds no tip, yet levelClickCount still reaches 3.
		for (int move = 0; move < 2; move++)
		{
			board.turn("right", 12);
			Driver.Wait(1.5f);
			board.turnObserver(null);
		}
		board.turn("right", 0);
		// levelToSave captures the end state, which is why the written levelFrom and levelTo
		// differ.
		board.levelToSave();

		Assert.Equal(3, board.levelClickCount);
		Dictionary<string, string> written = board.printGeneratedLevel();
		Assert.Contains("\"levelTips\", new Dictionary<int, int>  { {0,12}  ,{1,12} }", written["levelString"]);
		Assert.Contains("{\"levelClickCount\", (int)3 }", written["levelString"]);
		Assert.NotEqual(written["levelFrom"], written["levelTo"]);
		Assert.StartsWith("{ {0,", board.printLevel());
	}

	[Fact]
	public void ScreenshotsAreSavedAndDeletedUnderTheDataFolder()
	{
		Driver.Start("Scripts");
		// scrHayde with "save" writes board.png into Application.persistentDataPath, and with
		// "delete" removes it again.
		scrProgress shots = new GameObject("shots").AddComponent<scrProgress>();
		string file = Path.Combine(Application.persistentDataPath, "board.png");
		shots.scrHayde("save", "board");
		Assert.True(File.Exists(file));
		shots.scrHayde("delete", "board");
		Assert.False(File.Exists(file));
	}

	[Fact]
	public void TheRemainingScriptsDragLogShowTooltipsGlideAndStepPanels()
	{
		Driver.Start("Scripts");
		float before = Engine.Named("eleman").transform.position.x;
		Driver.Drag("eleman", 80);
		// A drag of 80 moves eleman by 80 × 0.025 = 2 units, checked to three decimals.
		Assert.Equal(before + 80 * 0.025f, Engine.Named("eleman").transform.position.x, 3);

		Driver.Click("tooltipButton");
		Assert.Equal("fdsaf", UITooltip.shownText);

		// goz moves within a second without any input.
		Vector3 eye = Engine.Named("goz").transform.position;
		Driver.Wait(1);
		Assert.NotEqual(eye, Engine.Named("goz").transform.position);

		// panel_3 starts at x = 2. toLeft from the first panel leaves it there, and three toRight
		// steps a second apart bring panel_3 to 0 and panel_1 to -2.
		Assert.Equal(2f, Engine.Named("panel_3").transform.position.x);
		Driver.Click("toLeft");
		Driver.Wait(1);
		Assert.Equal(2f, Engine.Named("panel_3").transform.position.x);
		Driver.Click("toRight");
		Driver.Wait(1);
		Driver.Click("toRight");
		Driver.Wait(1);
		Driver.Click("toRight");
		Driver.Wait(1);
		Assert.Equal(-2f, Engine.Named("panel_1").transform.position.x);
		Assert.Equal(0f, Engine.Named("panel_3").transform.position.x);
	}
}
