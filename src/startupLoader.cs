using UnityEngine;

public class startupLoader : MonoBehaviour {
	public GameObject main;
	public UILabel noktasayaci;
	public MainControllerScript mainScript;
	
	public int nokta;
	// Use this for initialization
	void Start () {
		InvokeRepeating("noktaarttir",0.5f,0.5f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	private void noktaarttir(){
		// A dot every 0.5 s; after three, each tick hides main and sets pShowed again.
		if(nokta < 3){
			noktasayaci.text+=" .";
			nokta++;
		}else{
			main.transform.gameObject.SetActiveRecursively(false);
			mainScript.pShowed = true;
		}
			
			
			
	}
}
