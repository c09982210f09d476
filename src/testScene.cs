using UnityEngine;

public class testScene : MonoBehaviour {
	public UIPanel panello;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Logs and shows a fixed tooltip text.
	/// </summary>
	private void tikla(){
			Debug.Log("test tikla");
			UITooltip.ShowText("fdsaf");
	}
}
