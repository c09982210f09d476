// Stand-in for the NGUI plug-in: a small working replacement of the widgets the game uses. A click
// reaches an object as NGUI's camera delivers it: the message OnClick.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public bool useMouse = true;
	public bool useTouch = true;

	/// <summary>Delivers a player's click to obj, unless an active UI camera has its mouse input off
	/// or the object's button is disabled. Returns whether the click was delivered.</summary>
	public static bool Click(GameObject obj)
	{
		if (obj == null || !obj.activeInHierarchy) return false;
		foreach (UICamera camera in Object.FindAll<UICamera>())
			if (!camera.useMouse) return false;
		UIButton button = obj.GetComponent<UIButton>();
		if (button != null && !button.isEnabled) return false;
		obj.SendMessage("OnClick");
		return true;
	}
}

public class UILabel : MonoBehaviour
{
	public string text { get; set; } = "";
	public float alpha { get; set; } = 1f;
}

public class UISprite : MonoBehaviour
{
	public string spriteName { get; set; }
}

public class UIButton : MonoBehaviour
{
	public Color disabledColor;
	public bool isEnabled { get; set; } = true;
}

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick()
	{
		if (enabled) (target ?? gameObject).SendMessage(functionName, gameObject);
	}
}

public class UICheckbox : MonoBehaviour
{
	public bool startsChecked = true;
	public bool isChecked { get; private set; }

	void Start() { isChecked = startsChecked; }
	void OnClick() { if (enabled) isChecked = !isChecked; }
}

public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();
	string chosen;

	/// <summary>Choosing an item tells the list's object through OnSelectionChange.</summary>
	public string selection
	{
		get { return chosen; }
		set { chosen = value; gameObject.SendMessage("OnSelectionChange", value); }
	}
}

public class UIDragObject : MonoBehaviour
{
	public bool mPressed;
}

public class UITooltip : MonoBehaviour
{
	public static string shownText;
	public static void ShowText(string tooltipText) { shownText = tooltipText; Debug.Log("[tooltip] " + tooltipText); }
}

public class UIGrid : MonoBehaviour { }
public class UIPanel : MonoBehaviour { }
public class UIButtonOffset : MonoBehaviour { }
public class UIButtonScale : MonoBehaviour { }
