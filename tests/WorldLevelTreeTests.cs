/*
 * Checks WorldLevelTree's progress rules against PlayerPrefs, which Play clears before each test.
 * Only world 0 level 0 starts open. getNextLevel unlocks and selects the following level or world
 * and persists it, so a new tree sees it.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class WorldLevelTreeTests : Play
{
	[Fact]
	public void FreshProgressOpensOnlyTheFirstWorldAndLevelAndASecondTreeSeesWhatWasSaved()
	{
		WorldLevelTree first = new WorldLevelTree();
		Assert.True(first.getWorldStatus(0));
		Assert.False(first.getWorldStatus(1));
		Assert.False(first.getWorldStatus(2));
		Assert.False(first.getLevelShowParams(0, 0)["lockFlag"]);
		Assert.True(first.getLevelShowParams(0, 1)["lockFlag"]);

		// Finishing world 0 level 0 opens and selects level 1. The second tree reads this back
		// from preferences.
		first.getNextLevel(0, 0);
		WorldLevelTree second = new WorldLevelTree();
		Assert.False(second.getLevelShowParams(0, 1)["lockFlag"]);
		Assert.Equal(1, second.getSelectedLevel());
	}

	[Fact]
	public void NextLevelMovesOnWithinAWorldThenToTheNextWorldThenEndsTheGame()
	{
		WorldLevelTree tree = new WorldLevelTree();
		Dictionary<string, int> within = tree.getNextLevel(4, 0);
		Assert.Equal(0, within["worldFinished"]);
		Assert.Equal(5, tree.getSelectedLevel());

		// Index 29 is the last of a world's 30 levels. Finishing it in world 0 opens and selects
		// world 1 level 0, while in world 2 it reports gameFinished instead of worldFinished.
		Dictionary<string, int> worldDone = tree.getNextLevel(29, 0);
		Assert.Equal(1, worldDone["worldFinished"]);
		Assert.Equal(0, worldDone["gameFinished"]);
		Assert.True(tree.getWorldStatus(1));
		Assert.False(tree.getLevelShowParams(1, 0)["lockFlag"]);
		Assert.Equal(1, tree.getSelectedWorld());
		Assert.Equal(0, tree.getSelectedLevel());

		Dictionary<string, int> gameDone = tree.getNextLevel(29, 2);
		Assert.Equal(1, gameDone["gameFinished"]);
		Assert.Equal(0, gameDone["worldFinished"]);
	}

	[Fact]
	public void GetLevelHandsOutACopyNumberedAcrossWorldsAndMarksOnlyTheVeryLastLevel()
	{
		WorldLevelTree tree = new WorldLevelTree();
		// Swapping levelFrom and levelTo on the handed-out details leaves the tree's own entry
		// unchanged, so each call returns a separate dictionary.
		WorldLevelTree.levelObject handed = tree.getLevel(0, 0, false);
		object from = handed.levelDetails["levelFrom"];
		handed.levelDetails["levelFrom"] = handed.levelDetails["levelTo"];
		handed.levelDetails["levelTo"] = from;
		Assert.Same(from, tree.getLevel(0, 0, false).levelDetails["levelFrom"]);

		// publicLevelId is one-based across worlds: 30 + 0 + 1 = 31.
		Assert.Equal(31, tree.getLevel(1, 0, false).publicLevelId);
		Assert.False(tree.getLevel(1, 29, false).isLastLevel);
		Assert.True(tree.getLevel(2, 29, true).isLastLevel);
	}

	[Fact]
	public void ShowParamsFollowTheOpenedLevelsAndUsedHintsAndNumbersCountEarlierWorlds()
	{
		WorldLevelTree tree = new WorldLevelTree();
		tree.setLevelActive(1, 3);
		// tipFlag follows the tipused_world_level preference for that exact level.
		PlayerPrefs.SetInt("tipused_1_3", 1);
		Dictionary<string, bool> shown = tree.getLevelShowParams(1, 3);
		Assert.False(shown["lockFlag"]);
		Assert.True(shown["tipFlag"]);
		Assert.False(tree.getLevelShowParams(1, 4)["tipFlag"]);
		// getLevelRealNumber counts only the levels of earlier worlds, 30 each, ignoring the level
		// index: (0,7) gives 0 and (2,5) gives 60.
		Assert.Equal(0, tree.getLevelRealNumber(0, 7));
		Assert.Equal(30, tree.getLevelRealNumber(1, 0));
		Assert.Equal(60, tree.getLevelRealNumber(2, 5));
	}
}
