/*
 * Chooses between two start-up paths. With the remote editor off, it reveals the main camera, main
 * object and panel at once. With it on, it posts a getusers request to the level editor URL, fills
 * this object's popup list with the returned usernames and waits for a choice. Picking an entry
 * then hides the popup and reveals the same main objects.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class popupScript : MonoBehaviour {
	public GameObject mainCamera;
	public GameObject mainObject;
	public UIPanel panel;
	public UIPanel selfPanel;
	/// <summary>
	/// Maps each listed username, in its quote-stripped form, to the userid text from the same JSON
	/// entry.
	/// </summary>
	private Dictionary<string,string> creator_ids = new Dictionary<string,string>();
	// Use this for initialization
	void Start () {
		if(!Settings.remoteEditorActive){
			mainCamera.SetActiveRecursively(true);
			mainObject.SetActiveRecursively(true);
			panel.transform.gameObject.SetActiveRecursively(true);
			selfPanel.transform.gameObject.SetActiveRecursively(false);
		}else{
			//get userlist
			WWWForm form = new WWWForm();
	        form.AddField( "task","getusers");
	        WWW www = new WWW(Settings.levelEditorURL,form);
	        StartCoroutine(getUserList(www));	
		}
	}
	
	 /// <summary>
	 /// Runs when the popup list reports a new selection. Any item other than the literal "kimsin
	 /// sen" closes the popup.
	 /// </summary>
	 void OnSelectionChange ( string selectedItemName  )
     {
			if(selectedItemName != "kimsin sen"){
				 gameObject.transform.gameObject.SetActiveRecursively(false);
				 GameObject.Find("Drop-down List").SetActiveRecursively(false);
				mainCamera.SetActiveRecursively(true);
				mainObject.SetActiveRecursively(true);
				panel.transform.gameObject.SetActiveRecursively(true);
			}
     }
	
	private void fillUsers(JSONObject users){
		if(users.list.Count >0){
			print("kac tane"+users.list.Count.ToString());
			for(int i = 0 ; i< users.list.Count;i++){
				 print(users[i]["username"]);
				 // ToString keeps the JSON quotes, so they are replaced by spaces and "bob"
				 // becomes " bob ". A repeated username makes Dictionary.Add throw.
				 transform.GetComponent<UIPopupList>().items.Add(users[i]["username"].ToString().Replace('"',' '));
				 creator_ids.Add(users[i]["username"].ToString().Replace('"',' '),users[i]["userid"].ToString());
			}
		}
	}
	
	IEnumerator getUserList(WWW www){
		yield return www;
		Loading.goster(null); 
        if (www.error == null) {
              if (www.text != "secure_error") {
                  print("gelen #" + www.text+"#");
				  JSONObject info = new JSONObject(www.text); 
				  fillUsers(info);
				  
              } else {
                  Debug.Log("Secure Error");
              }                
        }else {
            Debug.Log("No Connection !");         
        }      
		Loading.gizle();
	}
	// Update is called once per frame
	void Update () {
		
	}
}
