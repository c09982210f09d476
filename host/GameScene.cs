// The game scene (Game_e, also loaded as Game): [MainScript] with hexa and what hexa, HexaObject and
// karakterScript find by name or read through hexa's public fields.
using UnityEngine;

public static partial class Scenes
{
	static void Game()
	{
		Camera("GameCamera", -50, 60, true);
		GameObject uiCamera = Make("menuCamera", null, 0, 0, -100);
		uiCamera.AddComponent<UICamera>();
		GameObject mainScript = Make("[MainScript]");
		mainScript.AddComponent<AudioSource>();
		hexa h = mainScript.AddComponent<hexa>();
		h.mainSound = Make("mainSound");
		h.mainSound.AddComponent<AudioSource>();
		h.menuCamera = uiCamera;

		// The board is centred on the camera; the target layout stands apart from it.
		Make("StartPoint", null, -32.25f, 14.8f);
		Make("DemoPoint", null, 100, 100);
		GameObject objects = Make("Objects");
		Make("ortaYuvarlak", objects);
		h.altSagYuvarlak = Make("altSagYuvarlak", objects);
		Make("altSagYuvarlaksari", objects);
		h.simit = Make("simit", active: false);

		GameObject panel = Make("Panel");
		h.menuContainer = Make("menuContainer", panel);
		GameObject backButton = Button("BackButton", h.menuContainer, mainScript, "buttonsOnclickListener");
		GameObject settingsButton = Button("Settings", h.menuContainer, mainScript, "buttonsOnclickListener");
		GameObject restartButton = Button("Restart", h.menuContainer, mainScript, "buttonsOnclickListener");
		GameObject tipButton = Button("ShowTrick", h.menuContainer, mainScript, "buttonsOnclickListener");
		h.backButton = backButton;
		h.settingsButton = settingsButton;
		h.restartButton = restartButton;
		h.tipButton = tipButton;
		h.moveBackButton = Button("turnBack", h.menuContainer, mainScript, "buttonsOnclickListener").GetComponent<UIButton>();
		h.turnCount = Label("turnCount", h.menuContainer).gameObject;
		h.turnTotal = Label("turnTotal", h.menuContainer).gameObject;
		h.tipCount = Label("tipCount", h.menuContainer).gameObject;
		h.labelName = Label("labelName", h.menuContainer).gameObject;
		h.tipRefStart = Make("tipRefStart", panel, 0, 30);
		h.tipRefEnd = Make("tipRefEnd", panel, 0, 40);

		h.finishContainer = Make("finishContainer", panel);
		h.finishPanel = Make("finishPanel", h.finishContainer, active: false);
		h.finishObject = Make("finishObject", h.finishPanel);
		h.finishText = Label("finishText", h.finishPanel).gameObject;
		h.finishButtonRestart = Button("finishRestartButton", h.finishPanel, mainScript, "buttonsOnclickListener");
		h.finishButtonNext = Button("finishNextButton", h.finishPanel, mainScript, "buttonsOnclickListener");
		Button("finishHomeButton", h.finishPanel, mainScript, "buttonsOnclickListener");
		h.oyunBittiObje = Make("oyunBittiObje", panel, active: false);

		h.settingsUI = Make("settingsUI", panel, active: false);
		h.sesAcKapatButon = Checkbox("soundCheckbox", h.settingsUI, mainScript, "sesAcKapat");
		h.animationAcKapatButon = Checkbox("animationCheckbox", h.settingsUI, mainScript, "animAcKapat");
		Button("dialogCloseButton", h.settingsUI, mainScript, "buttonsOnclickListener");
		h.buyTipsUI = Make("buyTipsUI", panel, active: false);
		for (int i = 1; i <= 3; i++) Button("buyButton" + i, h.buyTipsUI, mainScript, "buttonsOnclickListener");
		Button("buydialogCloseButton", h.buyTipsUI, mainScript, "buttonsOnclickListener");

		GameObject tutorial = Make("Tutorial");
		h.tutorial_label = Label("tutorial_label", tutorial).gameObject;
		h.tutorial_arkaPerde = Make("tutorial_arkaPerde", tutorial);
		h.ok_sol = Make("ok_sol", h.tutorial_arkaPerde);
		h.ok_sag = Make("ok_sag", h.tutorial_arkaPerde);
		h.tutorial_Parmak = Make("tutorial_Parmak", tutorial, active: false);
		h.tutorial_Parmak.AddComponent<Renderer>();
		h.parmak = Make("parmak", h.tutorial_Parmak);
		h.parmakNoktasi = Make("parmakNoktasi", tutorial).transform;
		// Below the board, as on the device's screen.
		h.tutorial_next_button = Make("tutorial_next_button", tutorial, 0, -40, active: false);
		Make("nextBackground", h.tutorial_next_button);
		Label("nextLabel", h.tutorial_next_button, "Next");
		foreach (string name in new[] { "tutorial_on_balon", "tutorial_perde", "tutorial_ok_1", "tutorial_ok_2", "tutorial_ok_3", "tutorial_ok_4", "tutorial_balon_genis", "tutorial_balon" })
			typeof(hexa).GetField(name).SetValue(h, Make(name, tutorial, active: false));
		FillBlanks(h);
	}

	static GameObject Checkbox(string name, GameObject parent, GameObject target, string function)
	{
		GameObject go = Make(name, parent);
		go.AddComponent<UICheckbox>();
		return Message(go, target, function);
	}
}
