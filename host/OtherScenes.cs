// The older level-select scenes, the level editor's user pick and one scene for the remaining
// scripts.
using UnityEngine;

public static partial class Scenes
{
	static void CategoryStrip() { }
	static void LevelSelectScene() { }
	static void EditorPick() { }
	static void RemainingScripts() { }
}
