// The older level-select scenes, the level editor's user pick and one scene for the remaining
// scripts.
using UnityEngine;

public static partial class Scenes
{
	static void CategoryStrip()
	{
		Camera("Camera", -50, 80, true);
		Make("GameMan").AddComponent<gameManager>();
		LevelCategorySelect strip = Make("LevelCategorySelect").AddComponent<LevelCategorySelect>();
		strip.dragableObject = Make("categories");
		FillBlanks(strip);
	}

	static void LevelSelectScene()
	{
		Camera("Camera", -50, 40, true);
		Make("GameMan").AddComponent<gameManager>();
		LevelSelect select = Make("LevelSelect").AddComponent<LevelSelect>();
		select.startPoint = Make("startPoint", null, -20, 20);
		select.animStartPoint = Make("animStartPoint", null, 0, -40);
	}

	static void EditorPick()
	{
		Camera("Camera", -10, Screen.height / 2f, true).gameObject.AddComponent<UICamera>();
		GameObject pick = Make("selfPanel");
		GameObject list = Make("userPick", pick);
		list.AddComponent<UIPopupList>().items.Add("kimsin sen");
		popupScript script = list.AddComponent<popupScript>();
		Make("Drop-down List", pick);
		script.selfPanel = pick.AddComponent<UIPanel>();
		script.mainCamera = Make("editorCamera", active: false);
		script.mainObject = Make("editorObjects", active: false);
		script.panel = Make("editorPanel", active: false).AddComponent<UIPanel>();
	}

	static void RemainingScripts()
	{
		Camera("Camera", -10, 10, true).gameObject.AddComponent<UICamera>();
		GameObject eleman = Make("eleman");
		eleman.AddComponent<Collider>().size = new Vector3(2, 2, 2);
		eleman.AddComponent<Rigidbody>();
		Make("testi").AddComponent<testi>().smart = Make("smart");
		Make("dragTester").AddComponent<DragableComponent>();
		GameObject scene = Make("testScene");
		scene.AddComponent<testScene>().panello = scene.AddComponent<UIPanel>();
		Button("tooltipButton", scene, scene, "tikla");

		sariMikropanim mikrop = Make("sariMikrop").AddComponent<sariMikropanim>();
		mikrop.goz = Make("goz", mikrop.gameObject);
		mikrop.noktalar = new[] { Make("nokta_1", mikrop.gameObject, -1, 1), Make("nokta_2", mikrop.gameObject, 1, 1), Make("nokta_3", mikrop.gameObject, -1, -1), Make("nokta_4", mikrop.gameObject, 1, -1) };

		GameObject panels = Make("worldDrag", null, 0, -5);
		worldDragController drag = panels.AddComponent<worldDragController>();
		drag.cam = Engine.Named("Camera").GetComponent<Camera>();
		drag.dragableO1 = Make("panel_1", panels);
		drag.dragableO2 = Make("panel_2", panels);
		drag.dragableO3 = Make("panel_3", panels);
		foreach (GameObject panel in new[] { drag.dragableO1, drag.dragableO2, drag.dragableO3 }) panel.AddComponent<worldSelectButton>();
		Button("toLeft", panels, panels, "toLeft");
		Button("toRight", panels, panels, "toRight");
		Make("Main").AddComponent<Main>();
	}
}
