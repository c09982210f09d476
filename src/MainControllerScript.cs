/*
 * Runs the menu scene: a main menu, a world selection and a paged level list, each a container
 * that switchDisplayMode shows while hiding the others. Start and OnEnable set device-dependent
 * quality, default prefs, the sound state and the rating check, with PlayerPrefs as the state that
 * survives restarts. Clicks are dispatched by object name in ButtonsOnClickListener, or arrive
 * through selectWorld and levelMustBeStarted. Choosing a world sets totalLevelCount and
 * totalPageCount before switching to the level list, which showLevelButtons builds 15 per page.
 * Invoke-based timers briefly lock the back key, the page buttons and level taps, and starting a
 * level destroys the menus before loading Game_e asynchronously.
 */
using UnityEngine;
using System.Collections;
using Prime31;
using System;
using System.Collections.Generic;

public class MainControllerScript : MonoBehaviour
{
	/// <summary>
	/// Screens the menu can show; Update and the BackButton branch read the current one to decide
	/// where going back leads.
	/// </summary>
	public enum displayMode {
		Main,
		SelectWorld,
		SelectLevel,
		ShowProcessBar
	};
	
	public int levelCount=10;
	public GameObject objectCache;
	public AsyncOperation asyncProcess;
	public GameObject backButton;
	public GameObject MainMenuContainer;
	public GameObject SelectWorldContainer;
	public GameObject SelectLevelContainer;
	public UIGrid selectWorldGrid;
	public GameObject progressView;
	public GameObject progressPercent;
	public GameObject progressUI;
	public AudioClip dunyaacildises;
	public GameObject rateButton;
	private string pType=string.Empty;
	public GameObject bg1;
	public GameObject bg2;
	public AsyncOperation async;
	public AudioSource Speaker;
	public GameObject[] WorldButtons; 
	public GameObject anases;
	public int selectedWorld=0;
	public WorldLevelTree worldObject;
	public bool publicSes=false;
	public GameObject successCurtain;
	public objectCache cacherObject;
	/// <summary>
	/// Starts true, so the back key is ignored until backbuttonunlock runs 0.4 s after enable or
	/// start. Each back step sets it again, so a held key (Update uses GetKey) moves only one
	/// screen per 0.4 s.
	/// </summary>
	public bool backButtonLock=true;
	public GameObject startSlowFixGO;
	public bool pShowed=false;
	public GameObject sesAcKapatButon;
	private Ray myRay;
	private RaycastHit myRaycastHit;
	public Camera nguiCamera;
	
	public GameObject rateGameobject;
	private bool tokenSent=false;
	/// <summary>
	/// Opens on world selection only when both prefs are 1; with either missing, PGet gives 0 and
	/// the main menu shows. OnEnable runs before Start, so switchDisplayMode creates worldObject
	/// itself here.
	/// </summary>
	private void OnEnable(){
        if (PGet("mustFocusWorld")==1 && PGet("nextButtonClicked")==1)
        {
            switchDisplayMode(displayMode.SelectWorld);
        }
		else
            switchDisplayMode(displayMode.Main);
		Invoke("backbuttonunlock",0.4f);
    }
	
	private void microbeCache(){
		
		// More than 290 MB of system memory passes true to cacheStart, otherwise false; Start
		// schedules this 0.6 s after it runs.
		if(SystemInfo.systemMemorySize>290)
			cacherObject.cacheStart(true);
		else
			cacherObject.cacheStart(false);
	}
	
	public void test(){
		
	}
	
	/// <summary>
	/// Does nothing but log unless ratekontrolu is 1. The first call only creates the ratepopup
	/// counter at 1 and sets rated to 0; later calls may show the rate popup and then advance the
	/// counter.
	/// </summary>
	private void rateDalgasi(){
		if(PlayerPrefs.GetInt("ratekontrolu")==1){
			print ("rate enabled");
			if(!PlayerPrefs.HasKey("ratepopup")){
				PlayerPrefs.SetInt("ratepopup",1);
				PlayerPrefs.SetInt("rated",0);
				
			}
			else{
				// Shows the popup when the counter is a multiple of 10 and rated is 0. Example:
				// counter 10 shows it and becomes 11, so the next showing is at 20.
				if(PlayerPrefs.GetInt("ratepopup",0)%10==0 && PlayerPrefs.GetInt("rated",0)==0)
					rateGameobject.transform.gameObject.SetActiveRecursively(true);
				
				PlayerPrefs.SetInt("ratepopup",PlayerPrefs.GetInt("ratepopup",0)+1);
			}
		}
		else
			print ("rate disabled");
	}

	
	/// <summary>
	/// Posts the game code, version code, platform, system language, device id and the stored
	/// Advertise string; WaitCheckService handles the reply. Runs from Start and each time the main
	/// menu shows.
	/// </summary>
	private void CheckService(){
		WWWForm request = new WWWForm();
        request.AddField("game_code", Options.gameCode);
        request.AddField("version", Options.gameVersionCode);
        request.AddField("platform", Application.platform.ToString());
        request.AddField("lang", Application.systemLanguage.ToString());
        request.AddField("device_id", SystemInfo.deviceUniqueIdentifier);
        request.AddField("old", PlayerPrefs.GetString("Advertise", string.Empty));

        WWW www = new WWW(Options.rateServiceURL, request);
		StartCoroutine(WaitCheckService(www));
		
	}
	
	/// <summary>
	/// Only a reply whose status is yes or no changes anything: yes stores ratekontrolu 1 and shows
	/// the rate button, no stores 0 and hides it. Request errors and empty bodies are only logged,
	/// and any other status leaves the pref and the button as they were.
	/// </summary>
	private IEnumerator WaitCheckService(WWW www)
    {
        yield return www;

        if (www.error == null)
        {
            if (www.text != string.Empty)
            {
                Hashtable ReturnedData = (Hashtable)Json.jsonDecode(www.text);

                if (ReturnedData is Hashtable)
                {
                    string result = (string)ReturnedData["status"];
                    if (result.Equals("yes"))
                    {
						PlayerPrefs.SetInt("ratekontrolu",1);
						rateButton.SetActiveRecursively(true);	
                    }
                    else if (result.Equals("no"))
                    {
						PlayerPrefs.SetInt("ratekontrolu",0);
						rateButton.SetActiveRecursively(false);
                    }
                }
                else
                {
                    Debug.Log("Service soft Error");     
                }
            }
            else
            {
                Debug.Log("No Service "+www.text);
            }
        }
        else
        {
            Debug.Log("Service Error");
        }
    }
	
	/// <summary>
	/// Each default pref below is written only if its key is missing, so stored choices survive
	/// restarts.
	/// </summary>
	void Start(){
		// Uses the same 290 MB limit as microbeCache; at or below it, quality drops to Fastest.
		if(SystemInfo.systemMemorySize<=290){
			
			QualitySettings.currentLevel=QualityLevel.Fastest;
		}
		CheckService();
		if(!PlayerPrefs.HasKey("ratekontrolu"))
			PlayerPrefs.SetInt("ratekontrolu",0);
		
        Invoke("backbuttonunlock", 0.4f);
		if(Options.firstStart){
			
			Options.firstStart=false;
		}
		
		// ARMv6 processors get startSlowFixGO and a default publicAnimation of 0; all others hide
		// it and default to 1.
		pType=SystemInfo.processorType.ToString();
		if(pType.Contains("ARMv6")){
			startSlowFixGO.transform.gameObject.SetActiveRecursively(true);
			if(!PlayerPrefs.HasKey("publicAnimation"))
				PlayerPrefs.SetInt("publicAnimation",0);
		}
		else{
			startSlowFixGO.transform.gameObject.SetActiveRecursively(false);
			if(!PlayerPrefs.HasKey("publicAnimation"))
				PlayerPrefs.SetInt("publicAnimation",1);
		}
		
		MCTools.Init();
		// Instantiates infoReceiver only when no object with that name exists, and renames the
		// clone so this Find matches it next time.
		if(GameObject.Find("infoReceiver")==null){
			GameObject monitorer=(GameObject)Instantiate(Resources.Load("infoReceiver"));
			monitorer.transform.name="infoReceiver";
		}
		Invoke ("microbeCache",0.6f);
		if(!PlayerPrefs.HasKey("tipCount"))
				PlayerPrefs.SetInt("tipCount",3);
		// Replaces any WorldLevelTree that OnEnable's switchDisplayMode created earlier.
		worldObject=new WorldLevelTree();
		// Sound defaults to on at first launch. The sprite on the first child of sesAcKapatButon
		// mirrors the state, with the same names sesAcKapat uses.
		if(!PlayerPrefs.HasKey("publicSes"))
			PlayerPrefs.SetInt("publicSes",1);
		if(PlayerPrefs.GetInt("publicSes",0)==1){
			publicSes=true;
			anases.audio.enabled=true;
			sesAcKapatButon.transform.transform.GetChild(0).transform.GetComponent<UISprite>().spriteName="ses_acik";
				
		}
		else{
			publicSes=false;
			anases.audio.enabled=false;
			sesAcKapatButon.transform.transform.GetChild(0).transform.GetComponent<UISprite>().spriteName="ses_kapali";	
		}
		
	}
	
	/// <summary>
	/// Missing keys read as 0.
	/// </summary>
	private int PGet(string k){
        
        return PlayerPrefs.GetInt(k,0);
    }
	
	private void PSet(string k, int val){
        PlayerPrefs.SetInt (k, val);
    }
	private void sesDurumu(bool durumu){
		if(durumu)
		anases.audio.enabled=true;
		else
		anases.audio.enabled=false;	
		
	}
	
	/// <summary>
	/// Flips sound and stores publicSes, so Start restores the same state on the next launch.
	/// </summary>
	private void sesAcKapat(){
		if(!publicSes){
			sesDurumu(true);
			publicSes=true;
			PlayerPrefs.SetInt("publicSes",1);
			sesAcKapatButon.transform.transform.GetChild(0).transform.GetComponent<UISprite>().spriteName="ses_acik";
		}
		else{
			sesDurumu(false);
			publicSes=false;
			PlayerPrefs.SetInt("publicSes",0);
			sesAcKapatButon.transform.transform.GetChild(0).transform.GetComponent<UISprite>().spriteName="ses_kapali";
		}	
	}
	
	private void gizle(){
		
		Loading.gizle();
	}
	/// <summary>
	/// Expects WorldButtons to have at least getWorldCount entries, with world i at index i.
	/// Unlocked worlds hide their lock child and set worldSelectButton.active; locked ones show the
	/// lock and disable their UIButton.
	/// </summary>
	private void initWorlds(){
		
		for (int i=0; i<worldObject.getWorldCount(); i++) {
			if (worldObject.getWorldStatus(i)){
				WorldButtons[i].gameObject.transform.Find("lock").gameObject.active=false;
				WorldButtons[i].gameObject.transform.GetComponent<worldSelectButton>().active=true;
			}
			else{
				WorldButtons[i].gameObject.transform.Find("lock").gameObject.active=true;
				WorldButtons[i].gameObject.transform.GetComponent<UIButton>().enabled=false;
			}	
		}
	}
	private void backbuttonunlock(){
		backButtonLock=false;
	}
	
	void Update()
	{
	  // Back goes from the level list to world selection and from there to the main menu; on any
	  // other screen, including ShowProcessBar, it quits the app.
	  if (Application.platform == RuntimePlatform.Android && Input.GetKey(KeyCode.Escape) && !backButtonLock)
	  {
	   if (currentDisplayMode == displayMode.SelectLevel){
			backButtonLock=true;
	   		switchDisplayMode(displayMode.SelectWorld);
			Invoke("backbuttonunlock",0.4f);
	   }
	   else if(currentDisplayMode == displayMode.SelectWorld){
			backButtonLock=true;
	   		switchDisplayMode(displayMode.Main);
			Invoke("backbuttonunlock",0.4f);
	   }
	   else
	   Application.Quit();
	  }
	}
	/// <summary>
	/// asyncProcess keeps the load operation of Game_e so others can read its progress.
	/// </summary>
	private IEnumerator LoadLevel()
	{
      asyncProcess=Application.LoadLevelAsync("Game_e");
 
      yield return asyncProcess;
	}
	
	/// <summary>
	/// Rebuilds the current page of level buttons in three rows of five, for zero-based level
	/// indexes from (page-1)*perPage upward.
	/// </summary>
	private void showLevelButtons(){
		int i=0;
		int a=0;
		// Expects at least three entries in levelSelectRows. Destroy takes effect at the end of
		// the frame, so child indexes stay valid while this loop removes the old level_ buttons.
		for (a=0; a<=2; a++) {
			i=levelSelectRows[a].transform.childCount;
			for (int k=0; k<i; k++) {
				if (levelSelectRows[a].transform.GetChild(k).transform.name.StartsWith("level_")){
					Destroy(levelSelectRows[a].transform.GetChild(k).transform.gameObject);
				}
				
			}	
		}
		
		
		// Only the last page loads a remainder. Example with 32 levels: page 3 has 45 >= 32, so
		// loadRemain is 32-30 = 2 and Next hides; page 2 has 30 < 32, so all 15 load.
		int loadRemain=perPage;
		if ((levelSelectCurrentPage*perPage)>=totalLevelCount ){
		   loadRemain=totalLevelCount-((levelSelectCurrentPage-1)*perPage);
		   levelNextButton.SetActiveRecursively(false);	
		}else
			levelNextButton.SetActiveRecursively(true);
		
		if (levelSelectCurrentPage==1){
			levelPrevButton.SetActiveRecursively(false);
		}
		else
			levelPrevButton.SetActiveRecursively(true);
		
		// k2 is the zero-based level index; it advances once per button and feeds the name, the
		// tipused_ key and the WorldLevelTree lookups.
		int k2=(levelSelectCurrentPage-1)*perPage;
		for (a = 0; a<=2; a++) {
			int posx=-225;
			
			for (int j=0; j<5; j++) {
				// Decrementing before building means the button that brings loadRemain to 0 is
				// still made; then both loops stop.
				loadRemain--;
				// The spawn position is overwritten by localPosition once the button is parented.
				GameObject beher=(GameObject) Instantiate(Resources.Load("beherButton"),new Vector3(posx,0,0),Quaternion.identity);
				
				beher.transform.parent=levelSelectRows[a].transform;
				beher.transform.localScale=new Vector3(1f,1f,1f);
				beher.transform.GetComponent<UIButtonMessage>().target=GameObject.Find("[mainController]");
				
				// Columns 0 and 1 use posx (-225, then -115); columns 2 to 4 use fixed offsets
				// instead.
				float tempdistance=posx;
				if (j==2)
					tempdistance=-0.2318408f;
				if (j==3)
					tempdistance=115.4899f;
				if (j==4)
					tempdistance=235.4854f;
				beher.transform.localPosition=new Vector3(tempdistance,-32.65388f, 0);
				
				string prefname="tipused_";
				// The key is tipused_<world>_<index>; a stored 1 calls showQuestion on that
				// button.
				if (PlayerPrefs.GetInt(prefname+worldObject.getSelectedWorld()+"_"+k2,0)==1){
					
						beher.transform.GetComponent<beherButtonScript>().showQuestion();
				}
				// levelMustBeStarted splits this level_<index> name on '_' to recover the index,
				// and the cleanup above matches its prefix.
				beher.transform.name="level_"+k2.ToString();
				Dictionary<string, bool> levelSelectButtonOptions=worldObject.getLevelShowParams(worldObject.getSelectedWorld(),k2);
				int preInt=worldObject.getLevelRealNumber(worldObject.getSelectedWorld(),k2);
				// Locked levels get their click, offset and scale components disabled, so they
				// don't react to taps.
				if (levelSelectButtonOptions["lockFlag"]){
					beher.transform.GetComponent<UIButton>().enabled=false;
					beher.transform.GetComponent<UIButtonMessage>().enabled=false;
					beher.transform.GetComponent<UIButtonOffset>().enabled=false;
					beher.transform.GetComponent<UIButtonScale>().enabled=false;
					
				}
				beherButtonScript beherObject=beher.transform.GetComponent<beherButtonScript>();
				Dictionary<string, object> beherButtonControllers=new Dictionary<string, object>();
				beherButtonControllers.Add("tipFlag",levelSelectButtonOptions["tipFlag"]);
				beherButtonControllers.Add("lockFlag",levelSelectButtonOptions["lockFlag"]);
				// The displayed number is k2+1+preInt; for example, index 0 with preInt 0 shows 1.
				beherButtonControllers.Add("levelNumber",(k2+1+preInt).ToString());
				beherObject.setObject(beherButtonControllers);
				k2+=1;
				if(loadRemain<=0){
					break;
				}
				posx+=110;
			}
			if(loadRemain<=0){
					break;
			}	
		}
		
		
	}
	public GameObject[] levelSelectRows;
	public int[] eksenX;
	
	private int totalLevelCount=0;
	
	private int totalPageCount=0;
    public GameObject levelPrevButton;
    public GameObject levelNextButton;
	/// <summary>
	/// Page buttons are ignored for 0.4 s after each page change.
	/// </summary>
	private bool levelPageButtonLocked=false;
	public GameObject cpuloading;
	
	
	
	
	private void levelPageButtonUnlock(){
		levelPageButtonLocked=false;	
	}
	/// <summary>
	/// Advances only below totalPageCount.
	/// </summary>
	public void levelSelectNextButton(){
		if(levelSelectCurrentPage<totalPageCount && !levelPageButtonLocked){
			levelSelectCurrentPage++;
			showLevelButtons();
			levelPageButtonLocked=true;
			Invoke("levelPageButtonUnlock",0.4f);
		}
	}
	/// <summary>
	/// Goes back only when above page 1.
	/// </summary>
	public void levelSelectPrevButton(){
		if(((levelSelectCurrentPage-1)>0) && !levelPageButtonLocked ){
			levelSelectCurrentPage--;
			showLevelButtons();
			levelPageButtonLocked=true;
			Invoke("levelPageButtonUnlock",0.4f);
		}
	}
	/// <summary>
	/// One-based page in the level list.
	/// </summary>
	private int levelSelectCurrentPage=1;
	public GameObject worldUnlockedMessage;
	public void successMetniGitsin(){
		worldUnlockedMessage.GetComponent<worldSuccessMessage>().gitsin();
	}
	private displayMode currentDisplayMode;
	
	private bool succesAnimated=false;
	public UICamera mainCamera;
	/// <summary>
	/// Matches the three rows of five that showLevelButtons builds at most.
	/// </summary>
	private int perPage=15;
	private void switchDisplayMode(displayMode dpmode){
		if (worldObject==null)
			worldObject=new WorldLevelTree();
		
		// Update and ButtonsOnClickListener read this to route back actions.
		currentDisplayMode=dpmode;
        switch (dpmode)
        {
            case displayMode.Main:
				// Each return to the main menu, including from OnEnable, rechecks the service and
				// runs rateDalgasi, so the popup counter advances per visit.
				CheckService();
				rateDalgasi();
				backButton.SetActiveRecursively(false);
				bg1.active=true;
				bg2.active=false;
				if(pShowed)
					cpuloading.transform.gameObject.SetActiveRecursively(false);
				MainMenuContainer.SetActiveRecursively(true);
				if(PlayerPrefs.GetInt("ratekontrolu")==1)
					rateButton.SetActiveRecursively(true);				
				else
					rateButton.SetActiveRecursively(false);
	            SelectWorldContainer.SetActiveRecursively(false);
	            SelectLevelContainer.SetActiveRecursively(false);
                Resources.UnloadUnusedAssets();
				Loading.gizle();
                break;
			case displayMode.SelectLevel:
				print("back select level");
				Loading.goster();
				bg1.active=false;
				bg2.active=true;
				
				if(pShowed)
					cpuloading.transform.gameObject.SetActiveRecursively(false);
				backButton.SetActiveRecursively(true);
				MainMenuContainer.SetActiveRecursively(false);
				SelectWorldContainer.SetActiveRecursively(false);
	            SelectLevelContainer.SetActiveRecursively(true);
				Resources.UnloadUnusedAssets();
				// The caller must set totalLevelCount and totalPageCount before switching here. A world
				// just chosen opens at its first page.
				levelSelectCurrentPage=1;
				showLevelButtons();
                Invoke("gizle",0.3f);
                System.GC.Collect();
				break;
			case displayMode.SelectWorld:
				print("back select world");
				Loading.goster();
				bg1.active=false;
				bg2.active=true;
				
				if(pShowed)
					cpuloading.transform.gameObject.SetActiveRecursively(false);
				backButton.SetActiveRecursively(true);
				MainMenuContainer.SetActiveRecursively(false);
				if(!succesAnimated){
					SelectWorldContainer.SetActiveRecursively(true);
					successCurtain.transform.gameObject.SetActiveRecursively(false);
				}
				SelectLevelContainer.SetActiveRecursively(false);
				initWorlds();
				Resources.UnloadUnusedAssets();
				// With mustFocusWorld 1, plays the unlock sound, shows the curtain and message,
				// turns off mouse and touch on mainCamera and clicks on the WorldSelectContainer
				// slider, then calls successMetniGitsin 1.5 s later.
				if(PGet("mustFocusWorld")!=1){
                 	successCurtain.SetActiveRecursively(false);
				}
				else{
					transform.audio.PlayOneShot(dunyaacildises);
					successCurtain.SetActiveRecursively(true);
					worldUnlockedMessage.SetActiveRecursively(true);
					mainCamera.useMouse=false;
					mainCamera.useTouch=false;
					Invoke("successMetniGitsin",1.5f);
					GameObject.Find("WorldSelectContainer").transform.GetComponent<slideWithMangController>().isclickable=false;
				}
                Invoke("gizle",0.3f);
				break;
			case displayMode.ShowProcessBar:
				bg1.active=false;
				bg2.active=true;
				MainMenuContainer.SetActiveRecursively(false);
	            SelectWorldContainer.SetActiveRecursively(false);
	            SelectLevelContainer.SetActiveRecursively(false);
				progressUI.SetActiveRecursively(true);
				Loading.gizle();
				break;
			 }
	}
	public GameObject dragManager;
	public slideWithMangController sliderController;
	/// <summary>
	/// Each name is tested separately. BackButton goes to the main menu from world selection and to
	/// world selection from anywhere else. rateButton opens the store page once rated is 1,
	/// otherwise the rate popup.
	/// </summary>
	private void ButtonsOnClickListener ( GameObject clicked )
    {
		
		if (clicked.transform.name=="BackButton"){
			if (currentDisplayMode==displayMode.SelectWorld)
				switchDisplayMode(displayMode.Main);
			else
				switchDisplayMode(displayMode.SelectWorld);
		}
		
		if (clicked.transform.name=="rateButton"){
			if(PlayerPrefs.GetInt("rated")==1)
				Application.OpenURL("market://details?id=net.solnozo.microbe");	
			else
				rateGameobject.transform.gameObject.SetActiveRecursively(true);			
		}
		
		
		
		if (clicked.transform.name=="PlayButton"){
			Loading.goster();
			switchDisplayMode(displayMode.SelectWorld);
		}
		if (clicked.transform.name=="sliderButton"){
			GameObject Dragable2=GameObject.Find("dragable");
			Dragable2.transform.GetComponent<CustomDragMenu>().ortalasin(GameObject.Find("World_2"));	
		}
		
		
		
		if (clicked.transform.name=="World_1" ) {
			// World taps count only while sliderController.toplamYol is exactly 0. World_1 skips
			// the getWorldStatus check that World_2 and World_3 make.
			if(Mathf.Abs(sliderController.toplamYol)==0f){
				Loading.goster();
				selectedWorld=0;
				totalLevelCount=worldObject.getLevelCount(selectedWorld);
				// Rounds up: 32 levels over 15 per page is 2.13, giving 3 pages.
				totalPageCount=(int)Mathf.Ceil((float)totalLevelCount/perPage);
				worldObject.setSelectedWorld(selectedWorld);
				switchDisplayMode(displayMode.SelectLevel);
			}
		}
		
		if (clicked.transform.name=="World_2" )
			
			if(Mathf.Abs(sliderController.toplamYol)==0f){
				if (worldObject.getWorldStatus (1)) {
					Loading.goster();
					selectedWorld=1;
					
					totalLevelCount=worldObject.getLevelCount(selectedWorld);
					totalPageCount=(int)Mathf.Ceil((float)totalLevelCount/perPage);
					
					worldObject.setSelectedWorld(selectedWorld);
					switchDisplayMode(displayMode.SelectLevel);
				}
				
			}
		if (clicked.transform.name=="World_3" )
			
			if(Mathf.Abs(sliderController.toplamYol)==0f){
				if (worldObject.getWorldStatus (2)) {
					Loading.goster();
					selectedWorld=2;
					totalLevelCount=worldObject.getLevelCount(selectedWorld);
					totalPageCount=(int)Mathf.Ceil((float)totalLevelCount/perPage);
					worldObject.setSelectedWorld(selectedWorld);
					switchDisplayMode(displayMode.SelectLevel);
				}
			}
	}
	
	/// <summary>
	/// selectWorld sets this for 0.9 s, so a tap landing on the newly built level buttons doesn't
	/// start a level.
	/// </summary>
	private bool levelSelectLocked=false;
	public GameObject BackButton;
	private void unlockLevelSelect(){
		levelSelectLocked=false;
	}
	/// <summary>
	/// Same steps as the World_ branches for any unlocked world index, plus the level-tap lock.
	/// </summary>
	public void selectWorld(int which){
			if (worldObject.getWorldStatus (which)) {
				Loading.goster();
				levelSelectLocked=true;
				selectedWorld=which;
				totalLevelCount=worldObject.getLevelCount(selectedWorld);
				totalPageCount=(int)Mathf.Ceil((float)totalLevelCount/perPage);
				worldObject.setSelectedWorld(which);
				switchDisplayMode(displayMode.SelectLevel);
				Invoke("unlockLevelSelect",0.9f);
			}	
	}
	
	/// <summary>
	/// Bu must be named level_&lt;index&gt;; int.Parse throws if the part after '_' isn't a number.
	/// Records the level, destroys the menu objects, frees memory, then starts loading Game_e.
	/// </summary>
	public void levelMustBeStarted (GameObject Bu){
		if (!levelSelectLocked) {
		string[] sayi=Bu.transform.name.Split('_');
		Loading.goster();
		worldObject.setSelectedLevel(int.Parse(sayi[1]));
		bg1.active=true;
		Destroy(GameObject.Find("bg2").transform.gameObject);
		
		Loading.goster();
		Destroy(SelectWorldContainer.transform.gameObject);
		Destroy(SelectLevelContainer.transform.gameObject);
		Destroy(MainMenuContainer.transform.gameObject);
		BackButton.transform.gameObject.SetActiveRecursively(false);
		Destroy(BackButton.transform.gameObject);
		Destroy(MainMenuContainer.transform.gameObject);
		Destroy(SelectLevelContainer.transform.gameObject);
		Destroy(SelectWorldContainer.transform.gameObject);
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		StartCoroutine("LoadLevel");
		}
	}
	
	/// <summary>
	/// Starts the same loading coroutine without tearing down the menus.
	/// </summary>
	void beklegit(){
		StartCoroutine("LoadLevel");
	}
	
}
