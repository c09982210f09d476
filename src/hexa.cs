/*
 * Runs one play scene of a hex puzzle in which tapping a cell turns its ring of neighbours, and
 * the goal is to match the order shown on a smaller demo board. Start reads the stored settings,
 * decides whether this is the first run and calls loadLevel, which builds the playable HexaObject
 * under StartPoint and the demo one under DemoPoint; prepareTutorial then starts the tutorial if
 * needed. Each frame, Update either advances the tutorial state machine on a click or, while
 * tableActive is true, raycasts taps into hexaMain. UI buttons arrive in buttonsOnclickListener by
 * GameObject name. levelFinished sets gameStatus, which gotoNextLevel reads to record progress and
 * load the next level. The hint balance lives in PlayerPrefs "tipCount", which in-app purchases
 * raise and hint use lowers.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Prime31;

public class hexa : MonoBehaviour {


	public GameObject tipsObject;

	public GameObject settingsUI;
	public GameObject buyTipsUI;

	/// <summary>
	/// The playable board. loadLevel rebuilds it, and Update and the button handlers call turn,
	/// gameRestart, turnBack and tipsAnim on it. finishNextButton sets it to null just before
	/// gotoNextLevel(true) builds a new one.
	/// </summary>
	public HexaObject hexaMain;
	/// <summary>
	/// The demo board that loadLevel builds on DemoPoint with isTemp set to true; this class only
	/// keeps the reference and replaces it on each load.
	/// </summary>
	private HexaObject hexaMainTemp;
	
	// yüzeye basış engeli
	public bool overQueee = false;

	public GameObject bear;

	public GameObject starPanel;

	// ses
	public GameObject mainSound;

		// animation
		public int turnIndex;
		public int totalTurnRight;

		public GameObject finishContainer;


		/// <summary>
		/// Both turnTotal and turnCount are passed to the main board through levelDetails, as
		/// turnTotalMonitor and levelClickMonitor.
		/// </summary>
		public GameObject turnTotal;
		public GameObject turnCount;
	// ses

	public AudioClip[] mikropSesleri;
	public AudioClip[] ihhsesleri;

	// dokunma sesi
	public AudioClip bastisesi;
	// ipucu sinyal
		public enum TypeUiTutorial {
			Start,
			Hint,
			TotalClickCount,
			ClickCounter,
			Settings,
			Back,
			End,
		};
		
		
		/// <summary>
		/// updateTutorial has one branch per value. The state moves forward only by ++, from
		/// tutorialObserver clicks, tutorialParmakEfekti, tutorial_6_bekleme, uiTutorialStateChange
		/// and the phase_6 branch itself, so phases are never skipped backwards. A value past
		/// phase_13 matches no branch.
		/// </summary>
		public enum eTutorialState
		{
			none = 0,
				phase_1,	// Microbes You
				phase_2,	// In the same Order
				phase_3,	// Click Microbe
				phase_4,	// Finger Action
				phase_5,	// Same Order
				phase_6,
				phase_7,	// Use Hint
				phase_8,	// Finish Level
				phase_9,
				phase_10,
				phase_11,
				phase_12,
				phase_13	// End
		};
	public TypeUiTutorial uiTutorialState;
	public eTutorialState tutorialState;
	// ipucu satın al
	public GameObject tipCount;
	/// <summary>
	/// Set when a hint is spent during the current level. gotoNextLevel writes it to PlayerPrefs as
	/// tipused_&lt;world&gt;_&lt;level&gt; and then clears it.
	/// </summary>
	private bool tipUsed = false;
	/// <summary>
	/// While this is true, the ShowTrick button is ignored. It is set when a hint is spent and
	/// cleared by unlockTip, which tipEksilt schedules 0.9 s later.
	/// </summary>
	private bool tipLock = false;
	
	// tutorial
		public Transform parmakNoktasi;
		public GameObject parmak;
		public bool tutorialMode;
		public GameObject menuContainer;
		public GameObject finishPanel;
		public GameObject finishObject;
		public GameObject finishText;
		public GameObject finishButtonRestart;
		public GameObject finishButtonNext;
		
		public GameObject backButton;
		public GameObject settingsButton;
		public GameObject restartButton;
		public GameObject tipButton;
		
		public GameObject tipRefEnd;
		public GameObject tipRefStart;
		public GameObject[] temizlenecekler;

		public GameObject buyItemsContainer;
		/// <summary>
		/// Cached copy of PlayerPrefs "tipCount", written into the tipCount label by tipEksilt and
		/// tipRefresh.
		/// </summary>
		private int itipCount;
		public GameObject labelName;
		public GameObject tutorial_Parmak;
		public GameObject tutorial_arkaPerde;
		public GameObject tutorial_on_balon;

		public GameObject sesAcKapatButon;
		public GameObject animationAcKapatButon;
		public GameObject konfeti;
		public GameObject oyunBittiMesaji;
		public GameObject oyunBittiObje;
		/// <summary>
		/// buyuksimitarkaya saves the two positions here and buyuksimitone restores them, so the
		/// restore must follow a save. Without a save, both objects would go back to the zero
		/// vector these fields start with.
		/// </summary>
		private Vector3 buyukPerdePos = new Vector3();
		private Vector3 startPointPos = new Vector3();
		public GameObject altSagYuvarlak;
		/// <summary>
		/// Reused by every frame's raycast in Update, so no new ray or hit is allocated per frame.
		/// </summary>
		private RaycastHit myhit = new RaycastHit();
		private Ray myray = new Ray();
		/// <summary>
		/// Filled by worldObject.getNextLevel. gotoNextLevel reads only its "worldFinished" and
		/// "gameFinished" keys, treating 1 as set.
		/// </summary>
		public Dictionary<string, int> bud = new  Dictionary<string, int>();
		
		/// <summary>
		/// Becomes true only through levelFinished(true) and false through levelFinished(false).
		/// gotoNextLevel does nothing unless it is true.
		/// </summary>
		private bool gameStatus=false;
		/// <summary>
		/// Both flags are copied from bud in gotoNextLevel and cleared again in whichever branch
		/// handles them. worldFinished is checked first, so when both are set the game-over branch
		/// does not run.
		/// </summary>
		private bool worldFinished_attr;
		private bool gameFinished_attr;
		
		/// <summary>
		/// Marker object that is handed to hexaMain.tipsAnim and turnObserver. It is hidden when a
		/// cell is tapped and before leaving the scene.
		/// </summary>
		public GameObject simit;
		
		// platform grid
		public bool tableActive = true;
		private string screenshotFilename;
		
		/// <summary>
		/// loadLevel greys out and disables this button on each load, then passes it to both boards
		/// through levelDetails.
		/// </summary>
		public UIButton moveBackButton;	//BİR KERE BUNURU dha sonrasında false oluyor
	
		// spriter
		
		public GameObject tutorial_perde;
		public GameObject tutorial_ok_1;
		public GameObject tutorial_ok_2;
		public GameObject tutorial_ok_3;
		public GameObject tutorial_ok_4;
		public GameObject tutorial_label;
		public GameObject menuCamera;
		public GameObject tutorial_next_button;
		
		/// <summary>
		/// While this is true, tutorialObserver ignores clicks. Each accepted click sets it, and
		/// unlockTutorialStateLock clears it 0.5 s later.
		/// </summary>
		private bool tutorialStateChangeUnlocked=false;
		

		public GameObject tutorial_balon_genis;
		public GameObject tutorial_balon;
		public GameObject ok_sol;
		public GameObject ok_sag;
		
		/// <summary>
		/// updateTutorial shows texts 1, 2 and 3 in phases 1 to 3, text 4 in phases 5 and 6, and
		/// texts 5 to 10 in phases 7 to 12.
		/// </summary>
		string tutorial_text_1 = "The object of\n the game is to \nsort these \nmicrobes.";
		string tutorial_text_2 = "In the same\n order of these.\n";
		string tutorial_text_3 = "Click any of these \nmicrobes to move\n its neighbours.\n";
		string tutorial_text_4 = "They must \nbe in the \nsame\n order.";
		string tutorial_text_5 = "Use hints if you\n get stuck.";
		string tutorial_text_6 = "Finish the level \nwith the required move count.";
		string tutorial_text_7 = "Check out \nyour current move count here.";
		string tutorial_text_8 = "You can also \naccess settings from here.";
		string tutorial_text_9 = "Click here \nto return to the main menu.";
		string tutorial_text_10 = "Have fun!";
		
		public AudioClip sessuccess;
		public AudioClip sesfail;
		public AudioClip satinAldi;
		
		public AudioClip sesoyunbitti;
		public AudioClip sesoyunbitti2;
				
		/// <summary>
		/// Mirrors PlayerPrefs "publicSes". Update and levelFinished read the pref directly instead
		/// of this field.
		/// </summary>
		public bool publicSes = true;
		/// <summary>
		/// Created in Start. It holds the selected world and level that loadLevel, gotoNextLevel
		/// and the button handlers read and change.
		/// </summary>
		private WorldLevelTree worldObject;
		
		
		/// <summary>
		/// Waits waitTime seconds, then plays the named legacy Animation clip on _object.
		/// LevelSuccessWithStars uses it with a 0.3 s delay.
		/// </summary>
		IEnumerator AnimationChain(float waitTime, string anim, GameObject _object)
		{
			yield return new WaitForSeconds(waitTime);
			_object.animation.Play(anim);

		}
		
		/// <summary>
		/// Turns the AudioSource on mainSound on or off. One-shot sounds played on this object's
		/// own AudioSource are not affected.
		/// </summary>
		void sesDurumu(bool durumu)
		{
			if (durumu) {
				mainSound.audio.enabled = true;
			} else {
				mainSound.audio.enabled = false;
			}
		}
		void animasyonDurumu(bool durumu)
		{
		}
		/// <summary>
		/// Runs only outside the tutorial. It shows a cached interstitial if one exists and
		/// requests another either way, then creates a bottom-centre smart banner and shows it.
		/// Start calls it after tutorialMode is decided, and tutorial phase_13 calls it again, so a
		/// first-run player sees no ads until the tutorial ends.
		/// </summary>
		void addAdmob(){
			if (!tutorialMode) {
				ChartBoostAndroid.init( Options.chartboostAppId, Options.chartboostSignature);		
				ChartBoostAndroid.cacheInterstitial();
				
				if (ChartBoostAndroid.hasCachedInterstitial()) {
					ChartBoostAndroid.showInterstitial();
					ChartBoostAndroid.cacheInterstitial();
				}else{
					ChartBoostAndroid.cacheInterstitial();
				}
				AdMobAndroid.init( Options.admobKey );
				AdMobAndroid.createBanner(AdMobAndroidAd.smartBanner, AdMobAdPlacement.BottomCenter );
				AdMobAndroid.hideBanner(false);
			}
		}
		
		
	
		public void curtainPassive(){
		}
		
	
		public void curtainActive(){
		}
	
		/// <summary>
		/// Plays the success sound without checking the sound setting, unlike levelFinished.
		/// </summary>
		public void levelSuccess(){
			this.transform.audio.PlayOneShot(sessuccess);
		}
	
		public void levelFail(){
			this.transform.audio.PlayOneShot(sesfail);
		}
		
		/// <summary>
		/// Plays "gamefinishedanim" on starPanel 0.3 s later through AnimationChain.
		/// </summary>
		public void LevelSuccessWithStars(int a){
			StartCoroutine(AnimationChain(0.3f,"gamefinishedanim",starPanel));
		
		}
		/// <summary>
		/// The same levelDetails dictionary is filled for the main board and then partly
		/// overwritten for the demo board. Keys not written again (levelClickMonitor,
		/// turnTotalMonitor, isLastLevel, tutorialMode) keep the values given to the main board,
		/// and levelViewMode is only ever set for the demo board.
		/// </summary>
		private void loadLevel(int w,int l, bool tutorialMode)
		{
			worldObject.setSelectedWorld(w);
			worldObject.setSelectedLevel(l);
			
			WorldLevelTree.levelObject b = worldObject.getLevel (w, l,tutorialMode);

			if(tutorialMode)
				labelName.GetComponent<UILabel>().text = "Tutorial";
			else
				labelName.GetComponent<UILabel>().text = "Level "+b.publicLevelId;


			GameObject startObject = GameObject.Find ("StartPoint");
			GameObject demoObject = GameObject.Find ("DemoPoint");
			
			
			// On the first load StartPoint has no children, so cleanup is skipped.
			// GetComponentsInChildren also returns the anchor's own Transform, which is why each
			// loop skips the object named after the anchor.
			if(startObject.transform.GetChildCount () > 0)
			{
				hexaMain = null;
				hexaMainTemp = null;
				Transform[] children = startObject.transform.GetComponentsInChildren<Transform> ();
				foreach (Transform child in children) {
					if (!child.name.Equals ("StartPoint")) {
						Destroy (child.transform.gameObject);
					}
				}
				
				Transform[] childrens = demoObject.transform.GetComponentsInChildren<Transform> ();
				foreach (Transform child in childrens) {
					if (!child.name.Equals ("DemoPoint")) {
						Destroy (child.transform.gameObject);
					}
				}
				
				// Hides any finish panel left over from the previous level before the new boards
				// appear.
				finishPanel.SetActiveRecursively (false);
				
			}

			moveBackButton.disabledColor = Color.grey;
			moveBackButton.isEnabled = false;
			
			
			b.levelDetails["levelClickMonitor"] =  turnCount;
			b.levelDetails["turnTotalMonitor"] =  turnTotal;
			b.levelDetails["startObject"] =  startObject;
			// The main board uses scaleFactor 2.0 and scaleFix 0.2; the demo board below
			// overwrites these with 0.9 and 0.4.
			b.levelDetails["scaleFactor"] = 2.0f;
			b.levelDetails["isTemp"] = false;
			b.levelDetails["scaleFix"] = 0.2f;
			b.levelDetails["showNumber"] = true;
			b.levelDetails["isLastLevel"] = b.isLastLevel;
			b.levelDetails["tutorialMode"] = tutorialMode;
			b.levelDetails["moveBackButton"] =  moveBackButton;
			
			hexaMain = new HexaObject(b.levelDetails);
			
			
		
			
			
			
			// demo object creating
			b.levelDetails["startObject"] =  demoObject;
			b.levelDetails["scaleFactor"] = 0.9f;
			b.levelDetails["isTemp"] = true;
			b.levelDetails["scaleFix"] = 0.4f;
			b.levelDetails["levelViewMode"] = true;
			b.levelDetails["showNumber"] = true;
			b.levelDetails["moveBackButton"] =  moveBackButton;

			if(hexaMainTemp != null){
				hexaMainTemp = null;
			}
						
			hexaMainTemp = new HexaObject (b.levelDetails);
		}
		
		
		void admobgeciksin() {
			AdMobAndroid.hideBanner(false);		
		}
		
		
		/// <summary>
		/// Reads the balance again from PlayerPrefs rather than from itipCount, lowers it by one,
		/// stores it and updates the label; for example, 3 becomes 2. Callers check for a balance
		/// above 0 first. The 0.9 s delayed unlockTip is the only place tipLock is released.
		/// </summary>
		void tipEksilt()
		{
			
			itipCount = PlayerPrefs.GetInt("tipCount");
			itipCount--;
			PlayerPrefs.SetInt("tipCount",itipCount);
			tipCount.transform.GetComponent<UILabel>().text = itipCount.ToString();
			Invoke("unlockTip",0.9f);
		}
		void unlockTip(){
			tipLock = false;
		}
		/// <summary>
		/// Only reads and displays the balance. A missing key reads as 0.
		/// </summary>
		void tipRefresh()
		{
			itipCount = PlayerPrefs.GetInt("tipCount");
			tipCount.transform.GetComponent<UILabel>().text = itipCount.ToString();
		}
	

		// Use this for initialization
	void Start () {
		// Moves objectCache, if the scene has one, to the fixed point (116, 116, 116).
		if (GameObject.Find ("objectCache")) {
			GameObject.Find("objectCache").transform.position = new Vector3(116.0f, 116.0f, 116.0f);
		}

		HOTween.Init (true, true, true);
		
		tipUsed = false;
		worldObject = new WorldLevelTree();
		GoogleIAB.init(Options.marketLkey);
		GoogleIAB.setAutoVerifySignatures(true);
		 
		// "tutorialPlayed" is written before the tutorial is shown, so the tutorial runs only on
		// the first launch, even if the player leaves it part way.
		if(!PlayerPrefs.HasKey("tutorialPlayed"))
		{
			PlayerPrefs.SetInt("tutorialPlayed",1);
			tutorialMode=true;
		}
		addAdmob ();
		
		// spriter Interface
		
		tutorial_arkaPerde.SetActiveRecursively(false);
		tutorial_on_balon.SetActiveRecursively(false);
		// A missing "publicSes" key reads as 0, so music starts off until the player turns it on.
		if(PlayerPrefs.GetInt("publicSes",0)==1){
			publicSes=true;
			mainSound.audio.enabled=true;
			sesAcKapatButon.transform.GetComponent<UICheckbox>().startsChecked = true;
		}else{
			publicSes=false;
			mainSound.audio.enabled=false;	
			sesAcKapatButon.transform.GetComponent<UICheckbox>().startsChecked = false;
		}
		
		// When animations are on, each StartPoint child whose name does not start with "TR_" must
		// have a first child carrying both tk2dAnimatedSprite and karakterScript, or the GetChild
		// and component calls fail.
		if(PlayerPrefs.GetInt("publicAnimation",0)==1){
			animationAcKapatButon.transform.GetComponent<UICheckbox>().startsChecked = true;
			PlayerPrefs.SetInt("publicAnimation",1);
			UnityEngine.GameObject obj = UnityEngine.GameObject.Find("StartPoint").gameObject;
			for(int i=0;i<=(obj.transform.GetChildCount()-1);i++){
				if(!obj.transform.GetChild(i).transform.name.StartsWith("TR_"))
				{
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<tk2dAnimatedSprite>().Play();
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<karakterScript>().animasyonlarCalissin = true;
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<karakterScript>().kapaklargorunsun = true;
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<karakterScript>().randomAnimasyon();
		
				}
			}
			
			
			
		}else{
			animationAcKapatButon.transform.GetComponent<UICheckbox>().startsChecked = false;
		}
		
		
		// prepareTutorial must come after loadLevel, because tutorial phase_4 later calls
		// hexaMain.turn on the board built here.
		tipRefresh();
		loadLevel(worldObject.getSelectedWorld(),worldObject.getSelectedLevel(),tutorialMode);
		
		prepareTutorial();
	}
	
	
	// tutorial
	void buttonsActivation(){
			// disable buttons
			if (tutorialMode) {
				// In the tutorial, this hides the backdrop, balloon and finger and stops board
				// taps, so clicks only advance the tutorial. prepareTutorial's updateTutorial call
				// then shows the backdrop and balloon again for phase_1.
				tutorial_arkaPerde.SetActiveRecursively(false);
				tutorial_on_balon.SetActiveRecursively(false);
				tutorial_Parmak.SetActiveRecursively(false);
				tableActive = false;
			}
			
	}
	
	public void dragEnable()
	{
	}
	
	
	
	public void finishButtonRefresh()
	{
	}
	/// <summary>
	/// Music volume goes to 0.5 here and back to 1.0 in sesiac; levelFinished(false) sets it to
	/// 0.4.
	/// </summary>
	public void sesazalt()
	{
		mainSound.transform.audio.volume = 0.5f;
	}
	public void sesiac()
	{
		mainSound.transform.audio.volume = 1.0f; 
	}

		
	/// <summary>
	/// HOTween completion callback. parms[0] is an alpha written as a string and parsed with the
	/// invariant culture, so "0.6" works under any locale; parms[1] is the label object. The
	/// ShowTrick animation passes 0.6, 0.4, 0.2 and 0.01. The last one is below 0.1, so the label
	/// clone is destroyed instead of faded.
	/// </summary>
	private void rakamAlfaAzalt(TweenEvent e)
	{
		if(e.parms!= null){
						
			float iVar = float.Parse(e.parms[0].ToString(), System.Globalization.CultureInfo.InvariantCulture);
			GameObject rakam = (GameObject)e.parms[1];
			if(iVar<0.1f)
			{
				Destroy(rakam.transform.gameObject);
			}
			else
			{
				rakam.transform.GetComponent<UILabel>().alpha = iVar;
			}
			
		}
	}
	
	
	/// <summary>
	/// Hides the banner, then loads the MainMenu scene asynchronously.
	/// </summary>
	public void gotoMainMenu()
	{
		
		AdMobAndroid.hideBanner(true);
		Application.LoadLevelAsync("MainMenu");
	}
		
	/// <summary>
	/// Stores the checkbox state in "publicAnimation" and starts or stops the sprite animation of
	/// every non-"TR_" child on StartPoint. Only the start path calls randomAnimasyon; the stop
	/// path just clears the two karakterScript flags.
	/// </summary>
	public void animAcKapat(){
		if(animationAcKapatButon.transform.GetComponent<UICheckbox>().isChecked)
		{
			PlayerPrefs.SetInt("publicAnimation",1);
			
			UnityEngine.GameObject obj = UnityEngine.GameObject.Find("StartPoint").gameObject;
			for(int i=0;i<=(obj.transform.GetChildCount()-1);i++){
				if(!obj.transform.GetChild(i).transform.name.StartsWith("TR_"))
				{
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<tk2dAnimatedSprite>().Play();
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<karakterScript>().animasyonlarCalissin = true;
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<karakterScript>().kapaklargorunsun = true;
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<karakterScript>().randomAnimasyon();
		
				}
			}
			
		}else{
			PlayerPrefs.SetInt("publicAnimation",0);
			UnityEngine.GameObject obj = UnityEngine.GameObject.Find("StartPoint").gameObject;
			for(int i=0;i<=(obj.transform.GetChildCount()-1);i++){
				if(!obj.transform.GetChild(i).transform.name.StartsWith("TR_"))
				{
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<tk2dAnimatedSprite>().Stop();
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<karakterScript>().animasyonlarCalissin = false;
					obj.transform.GetChild(i).transform.GetChild(0).transform.GetComponent<karakterScript>().kapaklargorunsun = false;
				}
			}
					
			
			
			
		}
	}
	/// <summary>
	/// Blocks board taps and shows the loading overlay until purchaseCheckFromGoogle finishes. The
	/// server receives the signature, the purchase data and t=verify_product as a POST form.
	/// </summary>
	public void purchaseCheck(string data, string signature)
	{
		tableActive = false;

		Loading.goster(null);


		Dictionary<string, string> packageInfo = new Dictionary<string, string>(); 
		packageInfo.Add("signature", signature);
		packageInfo.Add("data", data);
		
		WWWForm myform = new WWWForm();
		myform.AddField("signature", signature);
		myform.AddField("t", "verify_product");
		myform.AddField("purchase_data", data);
		
		WWW www = new WWW("http://api.example/microbe/purchase.php", myform);
		
		StartCoroutine(purchaseCheckFromGoogle(www));
	}
	
	/// <summary>
	/// After the request completes without a transport error, the reply is decoded as a JSON
	/// Hashtable. Hints are credited only when "status" reads exactly "true". Taps are re-enabled
	/// and the overlay is hidden whether the check passed, failed or errored.
	/// </summary>
	private IEnumerator purchaseCheckFromGoogle(WWW www)
	{
		yield return www;
		if(www.error == null){
			System.Collections.Hashtable gelen = ((System.Collections.Hashtable)Prime31.Json.jsonDecode(www.text));
			if (gelen["status"].ToString().Equals ("true"))
			{
				increaseHint((string)gelen["productId"]);
			}
			
		}
		tableActive = true;
		
		Loading.gizle();
	}
	/// <summary>
	/// Applies the checkbox to the music source, publicSes and the "publicSes" pref together, so
	/// all three stay in step.
	/// </summary>
	public void sesAcKapat()
	{
		if(sesAcKapatButon.transform.GetComponent<UICheckbox>().isChecked)
		{
			sesDurumu(true);
			publicSes = true;
			PlayerPrefs.SetInt("publicSes",1);
			
		}else{
			sesDurumu(false);
			publicSes = false;
			PlayerPrefs.SetInt("publicSes",0);
		}
	}
	/// <summary>
	/// Invoked 0.2 s after a buy button is pressed.
	/// </summary>
	private void satinaldisescal() {
		this.transform.audio.PlayOneShot (satinAldi);
	}
	/// <summary>
	/// Consumes the products listed in Options.hes first, then starts the purchase flow for the
	/// product id ne.
	/// </summary>
	private void purchaseThis(string ne){
		GoogleIAB.consumeProducts (Options.hes);
		GoogleIAB.purchaseProduct (ne);
	}
	
	/// <summary>
	/// Maps the three product ids to 10, 25 or 50 hints; any other id adds 0 but still refreshes
	/// the label. For example, a balance of 3 plus m_microbe_tip_25 is stored as 28.
	/// </summary>
	public void increaseHint(string product)
	{
		int sayi = 0;
		if (product.Equals ("m_microbe_tip_10")) {
			sayi = 10;
		}
		if (product.Equals ("m_microbe_tip_25")) {
			sayi = 25;
		}
		if (product.Equals ("m_microbe_tip_50")) {
			sayi = 50;
		}
		int tipsayi = PlayerPrefs.GetInt ("tipCount", 0);
		PlayerPrefs.SetInt("tipCount", tipsayi + sayi);
		tipRefresh ();
	}
	
	// world unlock, unlock işlemi yapamadık burada onu yapacağız sadece
	void worldUnlockedAttraction()
	{
		// Sets "mustFocusWorld" and leaves for MainMenu. gotoNextLevel also schedules gotoMainMenu
		// 0.3 s after calling this.
		PlayerPrefs.SetInt("mustFocusWorld",1);
		Application.LoadLevelAsync("MainMenu");
	}
	public void seTtipAnimPassive()
	{
		tableActive = true;
	}
	/// <summary>
	/// gotoNextLevel schedules this 0.4 s after moving on, to reopen board input and let the board
	/// turn again.
	/// </summary>
	public void unlockTurnable()
	{
		tableActive = true;
		hexaMain.turnable = true; 
	}
	
	/// <summary>
	/// Opens the buy dialog and blocks board taps; a buy button or buydialogCloseButton turns taps
	/// back on.
	/// </summary>
	private void satinAlEkraniGelsin()
	{
		buyTipsUI.SetActiveRecursively(true);
		
		tableActive = false;
	}
	/// <summary>
	/// Plays the end sound even when sound is switched off, then swaps finishContainer for the
	/// game-over object.
	/// </summary>
	public void gameOverAttraction()
	{

		this.transform.audio.PlayOneShot (sesoyunbitti);
		
		finishContainer.SetActiveRecursively (false);
		oyunBittiObje.SetActiveRecursively (true);

	}
	/// <summary>
	/// Shows the tutorial arrows, balloon and next button, then enters phase_1 through
	/// updateTutorial. Outside tutorial mode it does nothing.
	/// </summary>
	public void prepareTutorial()
	{
		if (tutorialMode) {
			// TUTORIAL'a
			
			tutorial_arkaPerde.SetActiveRecursively(true);
			tutorial_ok_1.SetActiveRecursively(true);
			tutorial_ok_2.SetActiveRecursively(true);
			
			tutorial_balon.SetActiveRecursively(true);
			tutorial_next_button.SetActiveRecursively(true);
			buttonsActivation();
			
			tutorialState = eTutorialState.phase_1;
			updateTutorial();
		}
	}
	
	void unlockTutorialStateLock(){
		tutorialStateChangeUnlocked=false;
	}
	/// <summary>
	/// Invoked 0.6 s after phase_4 begins. It hides the finger, turns the neighbours of cell 6 to
	/// the right on the real board and moves on to phase_5, so the tutorial level must have a cell
	/// with index 6.
	/// </summary>
	void tutorialParmakEfekti()
	{
		tutorial_Parmak.SetActiveRecursively(false);
		hexaMain.turn("right",6);
		tutorialState++;
		updateTutorial();
	}
	/// <summary>
	/// Advances one phase and runs updateTutorial after a 1 s delay instead of right away.
	/// </summary>
	void tutorial_6_bekleme()
	{
		tutorialState++;
		Invoke("updateTutorial",1.0f);
	}
	/// <summary>
	/// Sets the world z of altSagYuvarlaksari to 19.54012 and the local z of DemoPoint to 7.447697.
	/// demopointone sets them to 7.525723 and -4.958792, and the tutorial phases switch between the
	/// two.
	/// </summary>
	void demopointarkaya()
	{
		// demo
		UnityEngine.GameObject altSagYuvarlaksari = UnityEngine.GameObject.Find("altSagYuvarlaksari").gameObject;
		UnityEngine.GameObject demoObject = UnityEngine.GameObject.Find ("DemoPoint").gameObject;
		
		UnityEngine.GameObject.Find("altSagYuvarlaksari").transform.position = new Vector3(altSagYuvarlaksari.transform.position.x, altSagYuvarlaksari.transform.position.y, 19.54012f);
		UnityEngine.GameObject.Find("DemoPoint").transform.localPosition = new Vector3(demoObject.transform.position.x, demoObject.transform.position.y, 7.447697f);
	}
	void demopointone()
	{
		
			UnityEngine.GameObject altSagYuvarlaksari = UnityEngine.GameObject.Find("altSagYuvarlaksari").gameObject;
		UnityEngine.GameObject demoObject = UnityEngine.GameObject.Find ("DemoPoint").gameObject;
		
		UnityEngine.GameObject.Find("altSagYuvarlaksari").transform.position = new Vector3(altSagYuvarlaksari.transform.position.x, altSagYuvarlaksari.transform.position.y, 7.525723f);
		UnityEngine.GameObject.Find("DemoPoint").transform.position = new Vector3(demoObject.transform.position.x, demoObject.transform.position.y, -4.958792f);
	}
	
	/// <summary>
	/// a == 1 slides the wide balloon and a == 2 slides the label, over 0.4 s and 0.2 s. Any other
	/// value does nothing.
	/// </summary>
	IEnumerator tutorial_ui_animasyon(int a)
	{
		if(a == 1)
		{
			yield return new WaitForSeconds(0.0f);
			HOTween.To (tutorial_balon_genis.transform, 0.4f,
				new TweenParms().Prop ("localPosition", new Vector3 (1116.383f	,-11.73346f, 0f))
				.Ease(EaseType.EaseInOutCirc)
			);
		}
		if(a == 2)
		{
			yield return new WaitForSeconds(0.0f);
			HOTween.To (tutorial_label.transform, 0.2f,
				new TweenParms().Prop ("localPosition", new Vector3 (1116.383f, -13.61017f, -32.845f))
				.Ease(EaseType.EaseInOutCirc)
			);
		}
	}
	/// <summary>
	/// Advances the UI walkthrough one step and always refreshes. Only the step that reaches End
	/// moves tutorialState forward; for example, Back to End advances the phase, while Settings to
	/// Back does not.
	/// </summary>
	void uiTutorialStateChange()
	{
		uiTutorialState++;
		
		// kontrol et
		if (uiTutorialState == TypeUiTutorial.End) {
			tutorialState++;
		}
		
		updateTutorial();
		// uiTutorialState durumuna göre updatetutorial çalıştırılacak
		
		
	}
	/// <summary>
	/// Saves the current positions of ortaYuvarlak and StartPoint before pushing them back on z.
	/// phase_2 calls this and phase_3 undoes it with buyuksimitone.
	/// </summary>
	void buyuksimitarkaya()
	{
		// perde aktif edildiğinde arka olsun
		buyukPerdePos = UnityEngine.GameObject.Find("ortaYuvarlak").transform.position;
		startPointPos = UnityEngine.GameObject.Find("StartPoint").transform.position;
		
		UnityEngine.GameObject.Find("ortaYuvarlak").transform.position = new Vector3(buyukPerdePos.x, buyukPerdePos.y, 19.80873f);
		UnityEngine.GameObject.Find("StartPoint").transform.position = new Vector3(startPointPos.x, startPointPos.y, 118.47f);
	}
	void buyuksimitone()
	{
		UnityEngine.GameObject.Find("ortaYuvarlak").transform.position = buyukPerdePos;
		UnityEngine.GameObject.Find("StartPoint").transform.position = startPointPos;
	}
	/// <summary>
	/// Each phase is a separate if, not else-if, so a branch that increments tutorialState also
	/// lets the next branch run in the same call.
	/// </summary>
	void updateTutorial()
	{
		if (tutorialState == eTutorialState.none) {
			tutorial_ok_1.SetActiveRecursively(false);
			tutorial_ok_2.SetActiveRecursively(false);
			
		}
		
		if ( tutorialState == eTutorialState.phase_1 ) {
			// Phase 1 hides the HUD menu, shows the backdrop and front balloon, and places the
			// first text.
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_1;
			
			tutorial_ok_1.SetActiveRecursively(false);
			tutorial_ok_2.SetActiveRecursively(true);
			
			menuContainer.SetActiveRecursively(false);
			tutorial_arkaPerde.SetActiveRecursively(true);
			tutorial_on_balon.SetActiveRecursively(true);
			
			tutorial_on_balon.transform.localPosition = new Vector3(-160.3784f, 399.7419f, tutorial_on_balon.transform.position.z);
			tutorial_label.transform.localPosition = new Vector3(-155.5855f, 385.9264f, -32.84492f);
			// buttonlar kapatılır blur
			// sonrası click bekliyor
			
			demopointarkaya ();
		}
		
		if ( tutorialState == eTutorialState.phase_2 ) {
			// IN THE SAME ORDER
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_2;
			
			tutorial_ok_1.SetActiveRecursively(true);
			tutorial_ok_2.SetActiveRecursively(false);
			
			GameObject altSagYuvarlaksari = UnityEngine.GameObject.Find("altSagYuvarlaksari").gameObject;
			demopointone();
			UnityEngine.GameObject.Find("altSagYuvarlaksari").transform.position = new Vector3(altSagYuvarlaksari.transform.position.x, altSagYuvarlaksari.transform.position.y, 7.525723f);
			
			// perde aktif edildiğinde arka olsun
			
			buyuksimitarkaya();
		}
		
		// Phase 3 shows the finger and tweens it over 1 s to parmakNoktasi, swaps to the wide
		// balloon and restores the big ring's position. The next click moves on to phase_4.
		if ( tutorialState == eTutorialState.phase_3 ) {
			
			
			
			// Click to One of the Character
			
			// demopoint back
			// demopoint to first position
			
			GameObject altSagYuvarlaksari = UnityEngine.GameObject.Find("altSagYuvarlaksari").gameObject;
			UnityEngine.GameObject.Find("altSagYuvarlaksari").transform.position = new Vector3(altSagYuvarlaksari.transform.position.x, altSagYuvarlaksari.transform.position.y, 7.525723f);
			tutorial_label.transform.localPosition = new Vector3(-160.5647f, 382.3632f, -32.845f);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_3;
			
			tutorial_ok_1.SetActiveRecursively(false);
			tutorial_ok_2.SetActiveRecursively(false);
			
			Vector3 v = UnityEngine.GameObject.Find("altSagYuvarlaksari").transform.position; UnityEngine.GameObject.Find("altSagYuvarlaksari").transform.position = new Vector3(v.x, v.y, 20.0f);
			tutorial_perde.SetActiveRecursively(true);
			tutorial_Parmak.SetActiveRecursively(true);
			
			HOTween.To (parmak.transform, 1.0f,
				new TweenParms().Prop ("position", parmakNoktasi.position)
				.Ease(EaseType.EaseInOutCirc)
			);
			
			tutorial_balon_genis.SetActiveRecursively(true);
			tutorial_balon.SetActiveRecursively(false);
			tutorial_balon_genis.transform.localPosition = new Vector3(-161.8214f, 401.2841f, 7.20662f);
			
			demopointarkaya();
			buyuksimitone();
		}
		
		// Phase 4 swaps the finger's material for the "parmak2" resource and lets
		// tutorialParmakEfekti perform the demonstration turn.
		if ( tutorialState == eTutorialState.phase_4 ) {
			Material parmakmaterial = (Material)Resources.Load ("parmak2", typeof(Material));
			tutorial_Parmak.transform.renderer.material = parmakmaterial;
			Invoke("tutorialParmakEfekti",0.6f);
		}
		
		if ( tutorialState == eTutorialState.phase_5 ) {
			
			tutorial_perde.SetActiveRecursively(false);
			tutorial_balon_genis.SetActiveRecursively(false);
			tutorial_balon.SetActiveRecursively(true);
			tutorial_balon.transform.localPosition = new Vector3(-161.2277f, 405.918f);
			tutorial_label.transform.localPosition = new Vector3(-148.6086f, 387.7695f, -293.0001f);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_4;
			tutorial_label.transform.localScale = new Vector3(41.28337f, 41.28337f, 1.0f);
			// Ana alana alt ve sağda birse olsun
			
			
			GameObject altSagYuvarlaksari = UnityEngine.GameObject.Find("altSagYuvarlaksari").gameObject;
			UnityEngine.GameObject.Find("altSagYuvarlaksari").transform.position = new Vector3(altSagYuvarlaksari.transform.position.x, altSagYuvarlaksari.transform.position.y, 7.525723f);
			
			tutorial_ok_3.SetActiveRecursively(true);
			tutorial_ok_4.SetActiveRecursively(true);
			
			demopointone();
		}
		
		// Phase 6 brings the HUD back and slides the wide balloon and label in.
		if ( tutorialState == eTutorialState.phase_6 ) {
			
			tutorial_label.SetActiveRecursively(false);
			tutorial_ok_3.SetActiveRecursively(false);
			tutorial_ok_4.SetActiveRecursively(false);
			
			tutorial_arkaPerde.transform.position = new Vector3(-7.033683f, -13.36417f, -3.54855f);
			tutorial_balon.SetActiveRecursively(false);
			menuContainer.SetActiveRecursively(true);
			
			tutorial_balon_genis.transform.localScale = new Vector3(855.9718f, 215.7659f, 1.0f);
			tutorial_balon_genis.transform.localPosition = new Vector3(-0.003662109f, 782.8981f, 0.0f);
			tutorial_balon_genis.SetActiveRecursively(true);

			HOTween.To (tutorial_balon_genis.transform, 0.4f,
				new TweenParms().Prop ("localPosition", new Vector3 (-0.003662109f, -11.73346f, 0f))
				.Ease(EaseType.EaseInOutCirc)
			);
			
			
			tutorial_label.SetActiveRecursively(true);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_4;
			tutorial_label.transform.localPosition = new Vector3(-932.2924f, -13.61017f, -32.845f);
			tutorial_label.transform.localScale = new Vector3(36.92277f, 36.92277f, 1.0f);
			
			
			
			Vector3 v = UnityEngine.GameObject.Find ("altSagYuvarlak").transform.position;UnityEngine.GameObject.Find("altSagYuvarlak").transform.position = new Vector3(v.x, v.y, -9.312908f);

			

			HOTween.To (tutorial_label.transform, 0.2f,
				new TweenParms().Prop ("localPosition", new Vector3 (4.185791f, -13.61017f, -32.845f))
				.Ease(EaseType.EaseInOutCirc)
			);
			
			
			
			// After this increment the phase_7 branch below runs in this same call, and the
			// delayed updateTutorial runs phase_7 again 1 s later.
			tutorialState++;
			Invoke("updateTutorial",1.0f);
		}
		
		
		// Phases 7 to 12 each move the arrows and change the text; a click moves on to the next
		// one.
		if (tutorialState == eTutorialState.phase_7) {
			// burası ana menü için
			GameObject.Find ("ok_sol").transform.localPosition = new Vector3(0.7331359f, -279.6361f, 0f);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_5;
			// soldaki ok çıkıp
			
			
		}
		if (tutorialState == eTutorialState.phase_8) {
			ok_sag.SetActiveRecursively(false);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_6;
			// soldaki ok çıkıp
			ok_sol.transform.localPosition = new Vector3(-7.648621f, -196.8625f, 0f);
			
		}
		if (tutorialState == eTutorialState.phase_9) {
			ok_sol.SetActiveRecursively(false);
			ok_sag.SetActiveRecursively(true);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_7;
			// soldaki ok çıkıp
			ok_sag.transform.localPosition = new Vector3(-203.3146f, -195.1299f, -156.3536f);
			
			
		}
		if (tutorialState == eTutorialState.phase_10) {
			ok_sag.SetActiveRecursively(false);
			ok_sol.SetActiveRecursively(true);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_8;
			// soldaki ok çıkıp
			ok_sol.transform.localPosition =  new Vector3(-172.8285f, -985.9959f, -156.3535f);
			
			
		}
		
		if (tutorialState == eTutorialState.phase_11) {
			ok_sol.SetActiveRecursively(false);
			ok_sag.SetActiveRecursively(true);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_9;
			// soldaki ok çıkıp
			ok_sag.transform.localPosition =  new Vector3(168.8893f, -985.9959f, -156.3535f);
			
		}
		
		// Phase 12 puts altSagYuvarlak at altSagYuvarlaksari's depth, then hides it, and renames
		// the next button to "Start".
		if (tutorialState == eTutorialState.phase_12) {
			Vector3 v = UnityEngine.GameObject.Find ("altSagYuvarlak").transform.position;
			UnityEngine.GameObject.Find("altSagYuvarlak").transform.position = new Vector3(v.x, v.y, UnityEngine.GameObject.Find ("altSagYuvarlaksari").transform.position.z );
			ok_sol.SetActiveRecursively(false);
			ok_sag.SetActiveRecursively(false);
			
			menuContainer.SetActiveRecursively(false);
			tutorial_label.transform.GetComponent<UILabel>().text = tutorial_text_10;
			tutorial_next_button.transform.GetChild(1).GetComponent<UILabel>().text = "Start";
			ok_sag.transform.localPosition =  new Vector3(155.094f, -921.2334f, 0.0f);
			
			UnityEngine.GameObject.Find ("altSagYuvarlak").gameObject.SetActiveRecursively (false);
		}
		
		
		// Phase 13 ends the tutorial. It destroys both arrows, hides every tutorial object, clears
		// tutorialMode (so tutorialObserver stops), re-enables UI input, reloads the selected
		// level in normal mode and starts the ads.
		if (tutorialState == eTutorialState.phase_13) {
			Vector3 v = UnityEngine.GameObject.Find ("altSagYuvarlaksari").transform.position;
			UnityEngine.GameObject.Find("altSagYuvarlaksari").transform.position = new Vector3(v.x, v.y, 52.27718f);
			Destroy (ok_sag.transform.gameObject);
			Destroy (ok_sol.transform.gameObject);
			
			menuContainer.SetActiveRecursively(true);
			
			tutorial_arkaPerde.SetActiveRecursively(false);	
			tableActive = true;
			tutorial_balon_genis.SetActiveRecursively(false);	
			tutorial_ok_1.SetActiveRecursively(false);
			tutorial_ok_2.SetActiveRecursively(false);
			
			tutorial_label.SetActiveRecursively(false);
			// kapatılacak şeyler kapatılıyor
			
			
			tutorial_arkaPerde.SetActiveRecursively(false);	
			tutorial_on_balon.SetActiveRecursively(false);	
			menuContainer.SetActiveRecursively(true);
			tutorial_perde.SetActiveRecursively(false);
			tutorialMode = false;
			
			menuCamera.transform.GetComponent<UICamera>().useMouse = true;
			menuCamera.transform.GetComponent<UICamera>().useTouch = true;
			tutorial_next_button.SetActiveRecursively(false);
			
			loadLevel(worldObject.getSelectedWorld(),worldObject.getSelectedLevel(),tutorialMode);
			altSagYuvarlak.SetActiveRecursively(true);
			addAdmob();
			AdMobAndroid.hideBanner(false);
		}
	}
	
	
	/// <summary>
	/// Any left click anywhere advances one phase, at most once every 0.5 s; for example, two
	/// clicks 0.3 s apart advance only once.
	/// </summary>
	void tutorialObserver()
	{
		if(Input.GetMouseButtonDown(0))
		{
			if(!tutorialStateChangeUnlocked)
			{
				tutorialState++;
				tutorialStateChangeUnlocked = true;
				Invoke("unlockTutorialStateLock", 0.5f);
				updateTutorial();
			}
		}
	}
	
	
			
	void simitAktif(Vector3 v)
	{
		simit.transform.position = v;
		simit.transform.gameObject.SetActiveRecursively (true);
	}
	
	void simitPasif()
	{
		simit.transform.gameObject.SetActiveRecursively (false);
	}
	
	/// <summary>
	/// Called when billing is supported; it queries the inventory for the three hint products. The
	/// answer arrives in queryInventorySucceededEvent.
	/// </summary>
	void billingSupported()
	{
		string[] q = new string[]{ "m_microbe_tip_10", "m_microbe_tip_25", "m_microbe_tip_50" };
		GoogleIAB.queryInventory(q);
	}
	
	#region Billing extension methods
	
	/// <summary>
	/// OnDisable removes exactly the handlers added here, so enabling and disabling the component
	/// several times never stacks subscriptions.
	/// </summary>
	void OnEnable()
	{
		// Listen to all impoprtant events
		GoogleIABManager.billingSupportedEvent += billingSupported;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		GoogleIABManager.billingSupportedEvent -= billingSupported;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
	}
	
	void purchaseCompleteAwaitingVerificationEvent( string data, string signature )
	{
	}
	
	
	/// <summary>
	/// Credits the hints for the product bought, then consumes it so the same product can be bought
	/// again.
	/// </summary>
	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		increaseHint (purchase.productId.ToString());
		GoogleIAB.consumeProduct(purchase.productId);
	}
	
	
	void purchaseFailedEvent( string error )
	{
	}
	
	
	void consumePurchaseSucceededEvent( GooglePurchase purchase )
	{
	}
	
	
	void consumePurchaseFailedEvent( string error )
	{
	}

	/// <summary>
	/// Consumes every purchase the inventory query returns, without crediting hints. With no
	/// purchases, no consume call is made.
	/// </summary>
	void PreviousPurchasedItems(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
	{
		List<string> f = new List<string>();
		foreach (GooglePurchase purchase in purchases)
		{
			f.Add(purchase.productId);
		}
		if (f.Count > 0) 
			GoogleIAB.consumeProducts(f.ToArray());
	}

	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		PreviousPurchasedItems (purchases, skus);
	}
	
	
	void queryInventoryFailedEvent( string error )
	{
	}
	#endregion
	
	/// <summary>
	/// C# events keep duplicate subscriptions. If this runs while the OnEnable handlers are also
	/// attached, each shared handler runs twice per event.
	/// </summary>
	void initStore()
	{
		GoogleIAB.init(Options.marketLkey );
		GoogleIAB.setAutoVerifySignatures( true );
		
		string[] q = new string[]{ "m_microbe_tip_10", "m_microbe_tip_25", "m_microbe_tip_50" };
		GoogleIAB.queryInventory(q);
		
		// Listen to all impoprtant events
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
	}
	
	/// <summary>
	/// Blocks UI and board input, puts the label under the wide balloon and slides the balloon in
	/// over 0.4 s. Its completion runs worldUnlockedWait, which waits 0.7 s before calling
	/// worldUnlockedOut.
	/// </summary>
	void worldUnlockedIn()
	{
		menuCamera.transform.GetComponent<UICamera>().useMouse = false;
		menuCamera.transform.GetComponent<UICamera>().useTouch = false;
		
		tutorial_label.transform.GetComponent<UILabel>().text = "World Unlocked";
		
		tutorial_balon_genis.transform.localScale = new Vector3(855.9718f, 215.7659f, 1.0f);
		tutorial_balon_genis.transform.localPosition = new Vector3(-0.003662109f, 782.8981f, 0.0f);
		tutorial_label.transform.parent = tutorial_balon_genis.transform;
		
		tutorial_label.transform.localPosition = new Vector3 (0.0f,0.0f,0.0f);
		tutorial_label.transform.localScale = new Vector3(0.0572491f,0.2271147f,0.0f);
		
		tutorial_balon_genis.SetActiveRecursively(true);
		
		tableActive = false;
		HOTween.To (tutorial_balon_genis.transform, 0.4f,
			new TweenParms ()
			.Prop ("localPosition",new Vector3 (-0.003662109f, -11.73346f, 0f))
			.Ease(EaseType.EaseInOutCirc)
			.OnComplete(worldUnlockedWait)
		);
	}
	void worldUnlockedWait(){
		Invoke("worldUnlockedOut", 0.7f);
	}
	/// <summary>
	/// Final step of the world-unlocked popup. It hides the balloon and label and moves the label
	/// back under the object named "Tutorial", where the tutorial code expects it.
	/// </summary>
	void closeWorldUnlockedWait()
	{
		tutorial_label.SetActiveRecursively (false);
		tutorial_balon_genis.SetActiveRecursively (false);
		tutorial_label.transform.parent = GameObject.Find ("Tutorial").transform;
		tutorial_arkaPerde.SetActiveRecursively(false);	
		tutorial_balon_genis.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Gives input back, then slides the balloon out over 0.4 s. closeWorldUnlockedWait hides the
	/// popup once the slide ends.
	/// </summary>
	void worldUnlockedOut()
	{
		menuCamera.transform.GetComponent<UICamera>().useMouse = true;
		menuCamera.transform.GetComponent<UICamera>().useTouch = true;
		
		
		tableActive = true;
		HOTween.To (tutorial_balon_genis.transform, 0.4f,
			new TweenParms ()
			.Prop ("localPosition",new Vector3 (0.003662109f, -684.7572f, 0f))
			.Ease(EaseType.EaseInOutCirc)
			.OnComplete(closeWorldUnlockedWait)
		);

	}
	
	
	// event observers
	// Update is called once per frame
	
	void Update ()
	{
		
		// The tutorial check runs before the tableActive check, but tableActive is false during
		// the tutorial, so clicks never reach the board.
		if (tutorialMode) {
			tutorialObserver ();
		}
		
		// On Android, the back key clears both boards and the marker, then leaves for the main
		// menu.
		if (Application.platform == RuntimePlatform.Android) {
			if (Input.GetKeyDown (KeyCode.Escape)) {
				UnityEngine.GameObject startObject = UnityEngine.GameObject.Find ("StartPoint").gameObject;
				UnityEngine.GameObject demoObject = UnityEngine.GameObject.Find ("DemoPoint").gameObject;
				
				if (simit.transform.gameObject.active) {
					simit.transform.gameObject.SetActiveRecursively (false);
				}
				
				
				
				Transform[] children = startObject.transform.GetComponentsInChildren<Transform> ();
				foreach (Transform child in children) {
					if (!child.name.Equals ("StartPoint")) {
						Destroy (child.transform.gameObject);
					}
				}
				
				Transform[] childrens = demoObject.transform.GetComponentsInChildren<Transform> ();
				foreach (Transform child in childrens) {
					if (!child.name.Equals ("DemoPoint")) {
						Destroy (child.transform.gameObject);
					}
				}
				
				finishPanel.SetActiveRecursively (false);
				Loading.goster (null);
				AdMobAndroid.hideBanner (true);
				gotoMainMenu ();
			}
		}
		
		if (tableActive) {
			
			// The ray is rebuilt from the mouse position every frame, but a cast is only made when
			// the button is released.
			myray = Camera.main.ScreenPointToRay(Input.mousePosition); // veya Input.GetTouch(0).position
			if(Input.GetMouseButtonUp(0)){
				// Taps are ignored while the board is still turning, and the cast reaches at most
				// 1000 units.
				if (Physics.Raycast(myray, out myhit,1000) && !hexaMain.turning) {
					int result;
					// A cell collider is tagged "charss" and named with its integer slot index.
					// For example, collider "12" selects itemSlotTable[12].
					if (myhit.transform.tag == "charss" && int.TryParse (myhit.collider.name, out result)) {
						hexaMain.secondClickedObject = hexaMain.itemSlotTable [result];
						if(PlayerPrefs.GetInt("publicSes",0)==1)
						{
							hexaMain.itemSlotTable [result].subItem.transform.audio.PlayOneShot (bastisesi);
						}
						
						// Only cells with all six neighbours turn, so a tap on an edge cell plays
						// the sound but changes nothing.
						if (hexaMain.itemSlotTable [result].itemNeighbor.Count == 6) {
							hexaMain.turn ("right", result);
						}
						
						simitPasif ();
					}
					
					
					else {
						// The tip button is handled here as well as through
						// buttonsOnclickListener. When trueClickIndex equals clickCounter the tip
						// animation plays; otherwise the board restarts with turnAndShowTrick set.
						// This path does not spend a hint.
						if (myhit.transform.name == "tipsButton") {
							if (hexaMain.trueClickIndex == hexaMain.clickCounter) {
								hexaMain.tipsAnim (simit);
								
							} else {
								hexaMain.turnAndShowTrick = true;
								hexaMain.gameRestart ();
								
							}
						}
						
						if (myhit.transform.name == "restart") {
							
							hexaMain.gameRestart ();
						}
						
						// Any hit that is not a cell clears the stored first click.
						hexaMain.firstClickedObject = null;
					}
				}
				
			}
			// Runs every frame while taps are allowed, even without a click, and is passed the
			// marker object.
			hexaMain.turnObserver (simit);
		}
	}
	
	/// <summary>
	/// Destroys both boards, the "Objects" and "Panel" objects and the marker, then forces a
	/// garbage collection and unloads unused assets. Callers delay gotoMainMenu afterwards.
	/// </summary>
	void temizleHerseyi() {
		AdMobAndroid.hideBanner(true);
		if (simit.transform.gameObject.active) {
			simit.transform.gameObject.SetActiveRecursively (false);
		}
		
		Transform startObject = GameObject.Find ("StartPoint").transform;
		
		// Iterating a Transform visits only its direct children, which is enough here because
		// destroying a parent also destroys everything under it.
		foreach (Transform child in startObject) {
			Destroy (child.transform.gameObject );
		}
		
		UnityEngine.GameObject demoObject = UnityEngine.GameObject.Find ("DemoPoint").gameObject;
		
		Transform[] childrens = demoObject.transform.GetComponentsInChildren<Transform> ();
		foreach (Transform child in childrens) {
			if (!child.name.Equals ("DemoPoint")) {
				Destroy (child.transform.gameObject);
			}
		}
		
		Destroy (GameObject.Find ("Objects"));
		Destroy (GameObject.Find ("Panel"));
		// garbage collector dahil hepsini temizle
		
		System.GC.Collect(); 
		System.GC.WaitForPendingFinalizers();
		Resources.UnloadUnusedAssets();
		}
		
	/// <summary>
	/// Receives UI button messages. Every branch is keyed on the sender's exact, case-sensitive
	/// name, and nothing is handled during the tutorial. "Restart" here calls turnBack, while the
	/// raycast target "restart" in Update calls gameRestart.
	/// </summary>
	public void buttonsOnclickListener(GameObject bu)
	{
		if(!tutorialMode)
		{
			
			if(bu.transform.name.Equals("turnBack") && hexaMain.turning==false){
				hexaMain.turnBack();
			}
			
			
			if(bu.transform.name.Equals("haha")){
				// alert butonuyla tetiklenecek
				
				
				levelFinished(true);
			}
			
			if(bu.transform.name.Equals("haha2")){
				worldObject.setSelectedWorld(0);
				
				worldObject.setWorldPassive(1);
			}
			
			
			// Each buy button starts the purchase, then at once closes the dialog and reopens the
			// board, before the purchase result arrives.
			if(bu.transform.name.Equals("buyButton1")){
				purchaseThis("m_microbe_tip_10");
				Invoke ("satinaldisescal",0.2f);
				tableActive=true;
				buyTipsUI.SetActiveRecursively(false);
			}
			if(bu.transform.name.Equals("buyButton2")){
				
				purchaseThis("m_microbe_tip_25");
				Invoke ("satinaldisescal",0.2f);
				tableActive=true;
				buyTipsUI.SetActiveRecursively(false);
			}
			if(bu.transform.name.Equals("buyButton3")){
				purchaseThis("m_microbe_tip_50");
				Invoke ("satinaldisescal",0.2f);
				tableActive=true;
				buyTipsUI.SetActiveRecursively(false);
			}
			
			if(bu.transform.name.Equals("Settings")){
				tableActive=false;
				settingsUI.SetActiveRecursively(true);
			}
			
			if(bu.transform.name.Equals("dialogCloseButton")){
				tableActive=true;
				settingsUI.SetActiveRecursively(false);
			}
			
			if(bu.transform.name.Equals("buydialogCloseButton")){
				tableActive=true;
				buyTipsUI.SetActiveRecursively(false);
			}
			
			// On devices reporting 290 MB of memory or less, the scene switch waits 1.7 s instead
			// of 0.5 s; for example, 256 MB gives 1.7 s.
			if (bu.transform.name.Equals("BackButton")){
				Loading.goster (null);
				
				temizleHerseyi ();

				if(SystemInfo.systemMemorySize>290)
					Invoke("gotoMainMenu",0.5f);
				else
					Invoke("gotoMainMenu",1.7f);
			}
			// Spending a hint needs a positive balance, no pending tipLock and no turn in
			// progress. A zero balance opens the buy dialog instead.
			if(bu.transform.name.Equals("ShowTrick") && !tipLock && !hexaMain.turning){
				if(PlayerPrefs.GetInt("tipCount")>0){
					tipLock = true;
					// attraction
					tipUsed = true;
					// When the two counters are equal, the tip animation plays, board taps stop
					// and a clone of the hint counter flies to tipRefStart and then tipRefEnd over
					// two 0.5 s tweens while fading out. Otherwise the board restarts with
					// turnAndShowTrick set. Both paths spend one hint through tipEksilt.
					if (hexaMain.trueClickIndex == hexaMain.clickCounter) {
						hexaMain.tipsAnim (simit);
						tableActive = false;
						GameObject fakeInstanceJem = (GameObject)Instantiate(tipCount, tipCount.transform.position, tipCount.transform.rotation );
						fakeInstanceJem.transform.parent = tipCount.transform.parent.transform.parent;
						fakeInstanceJem.transform.localScale = tipCount.transform.localScale;
						Sequence mySequence = new Sequence(new SequenceParms());
						mySequence.Append(HOTween.To(fakeInstanceJem.transform, 0.5f, new TweenParms()
							.Prop("position", tipRefStart.transform.position)
							.OnComplete(rakamAlfaAzalt, new object[] { "0.6", fakeInstanceJem.transform.gameObject })
							.Prop("localScale", new Vector3(150, 150, 150))
							.OnComplete(rakamAlfaAzalt, new object[] {"0.4", fakeInstanceJem.transform.gameObject })
	
						));
						//	mid
						mySequence.Append(HOTween.To(fakeInstanceJem.transform, 0.5f, new TweenParms()
						.Prop("position", tipRefEnd.transform.position)
						.OnComplete(rakamAlfaAzalt, new object[] {"0.2", fakeInstanceJem.transform.gameObject })
						.Prop("localScale", new Vector3(50, 50, 50))
						.OnComplete(rakamAlfaAzalt, new object[] {"0.01", fakeInstanceJem.transform.gameObject })
		
						));
	
			
						mySequence.Play();
						
						tipEksilt();
						
					} else {
						
						/*
						IPUCU KULLANIMI
						*/
						
						hexaMain.turnAndShowTrick = true;
						hexaMain.gameRestart ();
						tipEksilt();
					}
					
				}else{
					
					satinAlEkraniGelsin();
					
				}
				
				
			}
			
			
			if(bu.transform.name.Equals("Restart")){
				hexaMain.turnBack();
			}
			
			// Calls gotoNextLevel(false), which saves progress and advances the selection without
			// building a level, before cleaning up and leaving for the menu.
			if(bu.transform.name.Equals("finishHomeButton")){
				if (simit.transform.gameObject.active) {
					simit.transform.gameObject.SetActiveRecursively (false);
				}

				Loading.goster (null);
				gotoNextLevel (false);
				Destroy (GameObject.Find ("levelFinish"));
				temizleHerseyi ();
				if(SystemInfo.systemMemorySize>290)
					Invoke("gotoMainMenu",0.5f);
				else
					Invoke("gotoMainMenu",1.7f);
			}

			// The HUD buttons come back at once, but the level only changes when no turn is in
			// progress. The old boards are dropped first and rebuilt by gotoNextLevel(true).
			if(bu.transform.name.Equals("finishNextButton")){
				backButton.transform.GetComponent<UIButtonMessage>().enabled = true;
				settingsButton.transform.GetComponent<UIButtonMessage>().enabled = true;
				restartButton.transform.GetComponent<UIButtonMessage>().enabled = true;
				tipButton.transform.GetComponent<UIButtonMessage>().enabled = true;
				
				if (!hexaMain.turning) {
					
					tableActive = false;
					hexaMain = null;
					hexaMainTemp = null;
					gotoNextLevel (true);
				}
			}

			// Re-enables the HUD buttons that levelFinished disabled, then restarts the same
			// level.
			if(bu.transform.name.Equals("finishRestartButton")){
				backButton.transform.GetComponent<UIButtonMessage>().enabled = true;
				settingsButton.transform.GetComponent<UIButtonMessage>().enabled = true;
				restartButton.transform.GetComponent<UIButtonMessage>().enabled = true;
				tipButton.transform.GetComponent<UIButtonMessage>().enabled = true;
				
				finishPanel.SetActiveRecursively(false);
				hexaMain.gameRestart();
			}
			
		}
		
	}
	/// <summary>
	/// Does nothing unless the last levelFinished call reported success. butondan is true only from
	/// the next button, and only then is the next level built here.
	/// </summary>
	private void gotoNextLevel(bool butondan=false){
		if(gameStatus){
			// ipucu bilgisi saklandı
			if(tipUsed){
				// The key combines the selected world and level; for example, world 2 level 5 with
				// a hint used stores "tipused_2_5" = 1.
				PlayerPrefs.SetInt("tipused_"+worldObject.getSelectedWorld().ToString()+"_"+worldObject.getSelectedLevel().ToString(), 1);
			}else{
				PlayerPrefs.SetInt("tipused_"+worldObject.getSelectedWorld().ToString()+"_"+worldObject.getSelectedLevel().ToString(),0);
			}
			
			// Takes the level first and the world second. The returned flags decide between the
			// world-unlocked, game-over and next-level paths.
			bud = worldObject.getNextLevel(worldObject.getSelectedLevel(),worldObject.getSelectedWorld());
			
			
			
			
			if(bud["worldFinished"]==1){
				// dünyai açtık Daha
				worldFinished_attr=true;
			}
			if(bud["gameFinished"]==1){
				// game Finished
				gameFinished_attr=true;
			}
			
			if(butondan && PlayerPrefs.GetInt("mustFocusWorld",0)==1)
			{
				// inappda world unlock edildi ve oyun focus edilecek
				PlayerPrefs.SetInt("nextButtonClicked",1);
			}
			if(worldFinished_attr)
			{
				Loading.goster(null);
			
				worldUnlockedAttraction();
				
				Invoke("gotoMainMenu",0.3f);
				
				if (simit.transform.gameObject.active) {
					simit.transform.gameObject.SetActiveRecursively (false);
				}
				
				worldFinished_attr=false;
				gameFinished_attr=false;
			}
			else{
				if(gameFinished_attr){
					
					AdMobAndroid.hideBanner(true);
					this.gameOverAttraction();
					
					worldFinished_attr=false;
					gameFinished_attr=false;
				}else{
				
				// Next-level path. Input reopens after 0.4 s and the hint flag resets. loadLevel
				// reads the selection back from worldObject after getNextLevel has run.
				Invoke("unlockTurnable",0.4f);
				
				// reset tip
				tipUsed = false;
				
					if(butondan){
						loadLevel(worldObject.getSelectedWorld(),worldObject.getSelectedLevel(), tutorialMode);
					}
					
					
				}
			}
		}
	}
	/// <summary>
	/// Freezes the board and disables the HUD buttons, which stay off until finishNextButton or
	/// finishRestartButton turns them on again. It then shows the finish panel with only Next on
	/// success or only Restart on failure. The panel object scales to 12.84169 on every axis over
	/// 0.5 s and calls dragEnable when the tween ends.
	/// </summary>
	public void levelFinished(bool success)
	{
		
		hexaMain.turnable = false;
		
		Vector3 v = new Vector3(12.84169f,12.84169f,12.84169f);
		
		
		backButton.transform.GetComponent<UIButtonMessage>().enabled = false;
		settingsButton.transform.GetComponent<UIButtonMessage>().enabled = false;
		restartButton.transform.GetComponent<UIButtonMessage>().enabled = false;
		tipButton.transform.GetComponent<UIButtonMessage>().enabled = false;
		
		finishPanel.SetActiveRecursively(true);
		finishButtonRestart.SetActiveRecursively(false);
		finishButtonNext.SetActiveRecursively(false);
		if(success){
			gameStatus=true;
			finishText.transform.GetComponent<UILabel>().text = "Success !";
			finishButtonNext.SetActiveRecursively(true);
			if (PlayerPrefs.GetInt("publicSes",0)==1) {
				this.transform.audio.PlayOneShot (sessuccess);
			}
			
		}else{
			// A failure clears gameStatus so gotoNextLevel will not advance. It also shows a
			// cached interstitial if one exists and lowers the music to 0.4, which stays until
			// something sets the volume again.
			gameStatus=false;
			if (ChartBoostAndroid.hasCachedInterstitial()) {
				ChartBoostAndroid.showInterstitial();
				ChartBoostAndroid.cacheInterstitial();
			}else{
				ChartBoostAndroid.cacheInterstitial();
			}
			finishText.transform.GetComponent<UILabel>().text = "Fail !";			
			finishButtonRestart.SetActiveRecursively(true);

			mainSound.transform.audio.volume = 0.4f;

			if (PlayerPrefs.GetInt("publicSes",0)==1) {
				
				this.transform.audio.PlayOneShot (sesfail);

				

			}
			
		}
		HOTween.To(finishObject.transform, 0.5f, new TweenParms()
			.Prop("localScale", v)
			.OnComplete(dragEnable) 
		);
	
	}
}
