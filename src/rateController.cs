/*
 * Hides this rating prompt on the Android back key or on either of its buttons. The rate button
 * also opens a store page and, the first time only, grants five extra tips.
 */
using UnityEngine;

public class rateController : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Application.platform == RuntimePlatform.Android) 
		{
    	    if (Input.GetKey(KeyCode.Escape)) 
    	    {
    			transform.gameObject.SetActiveRecursively(false);
    	    }
        }
	}
	
	public void buttonEventListener(GameObject ga){
		if(ga.transform.name.Equals("rate")){
			Application.OpenURL("market://details?id=net.solnozo.microbe"); 
			transform.gameObject.SetActiveRecursively(false);
			
			// rated reads 0 when unset, so the bonus is given only once: a tipCount of 2 becomes
			// 7.
			if(PlayerPrefs.GetInt("rated")==0){
				PlayerPrefs.SetInt("rated",1);
				PlayerPrefs.SetInt("tipCount",PlayerPrefs.GetInt("tipCount",0)+5);				
			}
			
			
		}
			
		if(ga.transform.name.Equals("no")){
			transform.gameObject.SetActiveRecursively(false);
		}
	}
}
