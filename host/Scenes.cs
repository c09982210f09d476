// The scenes and prefabs, as the engine would load them from the scene files, which are not part
// of the scripts. Each builder makes only what the scripts find by name or read through their
// public fields, named as the code spells them; the art is blank.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Scenes
{
	public static void Register()
	{
		Engine.scenes["MainMenu"] = MainMenu;
		Engine.scenes["Game_e"] = Game;
		Engine.scenes["Game"] = Game;
		Engine.scenes["LevelCategorySelect"] = CategoryStrip;
		Engine.scenes["LevelSelect"] = LevelSelectScene;
		Engine.scenes["LevelEditor"] = EditorPick;
		Engine.scenes["Scripts"] = RemainingScripts;
		if (Engine.resources.ContainsKey("beherButton")) return;
		Engine.Prefab("beherButton", BeherButton);
		for (int i = 1; i <= 8; i++)
		{
			int kind = i;
			Engine.Prefab("mikrop_" + kind, () => Mikrop(kind));
		}
		Engine.Prefab("categoryItem", CategoryItem);
		Engine.Prefab("infoReceiver", () => new GameObject("infoReceiver"));
		Engine.resources["parmak2"] = new Material { name = "parmak2" };
	}

	static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0, float z = 0, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.transform.position = new Vector3(x, y, z);
		go.active = active;
		return go;
	}

	static GameObject Button(string name, GameObject parent, GameObject target, string function, float x = 0, float y = 0)
	{
		GameObject go = Make(name, parent, x, y);
		go.AddComponent<UIButton>();
		return Message(go, target, function);
	}

	static GameObject Message(GameObject go, GameObject target, string function)
	{
		UIButtonMessage message = go.AddComponent<UIButtonMessage>();
		message.target = target;
		message.functionName = function;
		return go;
	}

	static UILabel Label(string name, GameObject parent, string text = "")
	{
		UILabel label = Make(name, parent).AddComponent<UILabel>();
		label.text = text;
		return label;
	}

	static Camera Camera(string name, float z, float size, bool main)
	{
		GameObject go = Make(name, null, 0, 0, z);
		if (main) go.tag = "MainCamera";
		Camera camera = go.AddComponent<Camera>();
		camera.orthographicSize = size;
		return camera;
	}

	/// <summary>As a scene file would: still-empty public GameObject fields get blank objects named
	/// after the field, sound fields blank clips.</summary>
	static void FillBlanks(Component c)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			if (f.GetValue(c) != null) continue;
			if (f.FieldType == typeof(GameObject)) f.SetValue(c, Make(f.Name, c.gameObject));
			else if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip());
			else if (f.FieldType == typeof(AudioClip[])) f.SetValue(c, new[] { new AudioClip(), new AudioClip(), new AudioClip(), new AudioClip() });
		}
	}

	static GameObject BeherButton()
	{
		GameObject go = Make("beherButton");
		go.AddComponent<UIButton>();
		go.AddComponent<UIButtonMessage>().functionName = "levelMustBeStarted";
		go.AddComponent<UIButtonOffset>();
		go.AddComponent<UIButtonScale>();
		go.AddComponent<beherButtonScript>();
		Label("label", go);
		Make("lock", go, active: false);
		Make("question", go, active: false);
		return go;
	}

	/// <summary>The root carries the collider and a karakterScript for the move; the child "mikrop"
	/// the face and its animations.</summary>
	static GameObject Mikrop(int kind)
	{
		GameObject root = Make("mikrop_" + kind);
		root.AddComponent<Collider>().size = new Vector3(0.5f, 0.5f, 1f);
		karakterScript mover = root.AddComponent<karakterScript>();
		root.AddComponent<tk2dAnimatedSprite>();
		GameObject body = Make("mikrop", root);
		karakterScript face = body.AddComponent<karakterScript>();
		body.AddComponent<tk2dAnimatedSprite>();
		body.AddComponent<Animation>();
		body.AddComponent<AudioSource>();
		body.AddComponent<Renderer>().size = new Vector3(0.5f, 0.5f, 1f);
		face.kimbu = kind;
		FillBlanks(face);
		face.yildirim.AddComponent<Animation>();
		foreach (FieldInfo f in typeof(karakterScript).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (f.FieldType == typeof(GameObject) || f.FieldType == typeof(AudioClip)) f.SetValue(mover, f.GetValue(face));
		return root;
	}

	static GameObject CategoryItem()
	{
		GameObject go = Make("categoryItem");
		go.AddComponent<Collider>().size = new Vector3(2f, 1f, 1f);
		go.AddComponent<categoryMenuItemScript>();
		Make("text", go).AddComponent<TextMesh>();
		return go;
	}

	static void MainMenu()
	{
		Camera camera = Camera("Camera", -10, Screen.height / 2f, true);
		UICamera uiCamera = camera.gameObject.AddComponent<UICamera>();
		GameObject controller = Make("[mainController]");
		controller.AddComponent<AudioSource>();
		MainControllerScript m = controller.AddComponent<MainControllerScript>();

		m.bg1 = Make("bg1");
		m.bg2 = Make("bg2");
		m.cpuloading = Make("cpuloading");
		startupLoader loader = m.cpuloading.AddComponent<startupLoader>();
		loader.main = m.cpuloading;
		loader.noktasayaci = Label("loadingLabel", m.cpuloading, "Loading");
		loader.mainScript = m;

		m.MainMenuContainer = Make("MainMenuContainer");
		Button("PlayButton", m.MainMenuContainer, controller, "ButtonsOnClickListener");
		m.rateButton = Button("rateButton", m.MainMenuContainer, controller, "ButtonsOnClickListener");
		m.sesAcKapatButon = Button("sesAcKapatButon", m.MainMenuContainer, controller, "sesAcKapat");
		Make("sesSprite", m.sesAcKapatButon).AddComponent<UISprite>();
		m.anases = Make("anases");
		m.anases.AddComponent<AudioSource>();
		m.startSlowFixGO = Make("slowDevice", active: false);
		m.rateGameobject = Make("rateDialog", active: false);
		m.rateGameobject.AddComponent<rateController>();
		Button("rate", m.rateGameobject, m.rateGameobject, "buttonEventListener");
		Button("no", m.rateGameobject, m.rateGameobject, "buttonEventListener");
		m.BackButton = m.backButton = Button("BackButton", null, controller, "ButtonsOnClickListener");

		m.SelectWorldContainer = Make("SelectWorldContainer");
		GameObject strip = Make("WorldSelectContainer", m.SelectWorldContainer);
		slideWithMangController slider = strip.AddComponent<slideWithMangController>();
		m.WorldButtons = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			GameObject world = Button("World_" + (i + 1), strip, controller, "ButtonsOnClickListener", 440 * i);
			world.AddComponent<worldSelectButton>();
			world.AddComponent<UIDragObject>();
			Make("lock", world, 440 * i);
			Make("face", world, 440 * i).AddComponent<Collider>().size = new Vector3(300, 300, 10);
			m.WorldButtons[i] = world;
		}
		slider.dragabeObjects = m.WorldButtons;
		slider.cam = camera;
		slider.mainController = m;
		m.sliderController = slider;
		Button("sliderButton", m.SelectWorldContainer, controller, "ButtonsOnClickListener", 0, -300);
		CustomDragMenu drag = Make("dragable", m.SelectWorldContainer).AddComponent<CustomDragMenu>();
		drag.mainCamera = camera;
		drag.dragableObj1 = m.WorldButtons[0];
		drag.dragableObj2 = m.WorldButtons[1];
		drag.dragableObj3 = m.WorldButtons[2];
		drag.buttons = new List<GameObject>();
		drag.allDragStartPoses = new List<Vector3>();

		m.SelectLevelContainer = Make("SelectLevelContainer");
		m.levelSelectRows = new[] { Make("row_1", m.SelectLevelContainer, 0, 100), Make("row_2", m.SelectLevelContainer), Make("row_3", m.SelectLevelContainer, 0, -100) };
		m.levelPrevButton = Button("Prev", m.SelectLevelContainer, controller, "levelSelectPrevButton", -200, -300);
		m.levelNextButton = Button("Next", m.SelectLevelContainer, controller, "levelSelectNextButton", 200, -300);

		m.successCurtain = Make("successCurtain");
		Make("parlama", m.successCurtain);
		m.worldUnlockedMessage = Make("worldUnlockedMessage", active: false);
		m.worldUnlockedMessage.AddComponent<worldSuccessMessage>();
		m.worldUnlockedMessage.AddComponent<Animation>();
		m.objectCache = Make("objectCache");
		m.cacherObject = m.objectCache.AddComponent<objectCache>();
		m.nguiCamera = camera;
		m.mainCamera = uiCamera;
		FillBlanks(m);
	}
}
