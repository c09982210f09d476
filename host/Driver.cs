// The host's part of the engine: a player's input, one frame at a time. The tests use the same
// functions.
using System.Collections.Generic;
using UnityEngine;

public static class Driver
{
	/// <summary>Registers the scenes and prefabs, loads the scene and runs its first frame.</summary>
	public static void Start(string scene)
	{
		// The level editor's server is this machine.
		Settings.levelEditorURL = "http://127.0.0.1/level_editor_microbe/p.php";
		Scenes.Register();
		Engine.LoadScene(scene);
		Engine.Step();
	}

	/// <summary>An NGUI click on the active object of that name, then one frame.</summary>
	public static bool Click(string name)
	{
		bool delivered = UICamera.Click(GameObject.Find(name));
		Engine.Step();
		return delivered;
	}

	/// <summary>A mouse press and release over a world object, through Camera.main.</summary>
	public static bool Tap(string name)
	{
		if (!Press(name)) return false;
		Input.buttonUp = true;
		Engine.Step();
		return true;
	}

	/// <summary>Press on the object, move dx pixels over ten frames, release.</summary>
	public static bool Drag(string name, float dx)
	{
		if (!Press(name)) return false;
		for (int i = 0; i < 10; i++)
		{
			Input.mousePosition = Input.mousePosition + new Vector3(dx / 10f, 0, 0);
			Input.mouseX = dx / 10f;
			Engine.Step();
		}
		Input.buttonUp = true;
		Engine.Step();
		return true;
	}

	static bool Press(string name)
	{
		GameObject target = GameObject.Find(name);
		if (target == null || Camera.main == null) return false;
		Vector3 screen = Camera.main.WorldToScreenPoint(target.transform.position);
		Input.mousePosition = new Vector3(screen.x, screen.y, 0);
		Input.buttonDown = true;
		Engine.Step();
		return true;
	}

	/// <summary>The key held for one frame.</summary>
	public static void Key(KeyCode key)
	{
		Input.keysHeld.Add(key);
		Engine.Step();
	}

	/// <summary>Chooses an item of the popup list on the object of that name.</summary>
	public static bool Choose(string name, string item)
	{
		GameObject target = GameObject.Find(name);
		UIPopupList list = target == null ? null : target.GetComponent<UIPopupList>();
		if (list == null) return false;
		list.selection = item;
		Engine.Step();
		return true;
	}

	public static void Wait(float seconds) { Engine.Run(seconds); }

	/// <summary>Every active label and text mesh: its parent/object and its text.</summary>
	public static List<string> Labels()
	{
		List<string> found = new List<string>();
		foreach (UILabel label in Object.FindAll<UILabel>()) found.Add(Line(label, label.text));
		foreach (TextMesh mesh in Object.FindAll<TextMesh>()) found.Add(Line(mesh, mesh.text));
		return found;
	}

	static string Line(Component c, string text)
	{
		return (c.transform.parent != null ? c.transform.parent.name + "/" : "") + c.name + ": " + (text ?? "").Replace("\n", " ");
	}

	/// <summary>NAME, or PARENT/NAME as Labels prints it: active or not, and where.</summary>
	public static string Show(string name)
	{
		int slash = name.LastIndexOf('/');
		GameObject parent = slash < 0 ? null : Engine.Named(name.Substring(0, slash));
		Transform child = parent == null ? null : parent.transform.Find(name.Substring(slash + 1));
		GameObject found = slash < 0 ? Engine.Named(name) : child == null ? null : child.gameObject;
		if (found == null) return name + ": not in the scene";
		return name + (found.activeInHierarchy ? ": active" : ": not active") + " at " + found.transform.position;
	}
}
