using UnityEngine;


public class Main : MonoBehaviour {
		
	GameObject startPoint;


	GameObject newObject;

	/// <summary>
	/// This field is public, so Unity serializes it for the Inspector.
	/// </summary>
	public GameObject myPrefab;


	
	
	void Start () {
	

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
