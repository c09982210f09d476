/*
 * Runs the end of the success sequence. Calling sescalsinkonfetipatlasin plays the exit animation
 * 1.2 s later. After another 0.3 s, eskihalinedonsun re-enables mouse and touch input, hides
 * parlama and makes the world slider clickable again.
 */
using UnityEngine;

public class worldSuccessMessage : MonoBehaviour {

	public void gitsin(){
		transform.animation.Play("success_gitsin");
		Invoke("eskihalinedonsun",0.3f);
	}
	
	public void sescalsinkonfetipatlasin(){
		
		Invoke("gitsin",1.2f);
	}
	
	public void konfeti(){
		
	}
	
	public void eskihalinedonsun(){
		
		PlayerPrefs.SetInt("mustFocusWorld",0);
		GameObject.Find("Camera").transform.GetComponent<UICamera>().useMouse = true;
		GameObject.Find("Camera").transform.GetComponent<UICamera>().useTouch = true;
		
		GameObject.Find("parlama").transform.gameObject.SetActiveRecursively(false);
		
		GameObject.Find("WorldSelectContainer").transform.GetComponent<slideWithMangController>().isclickable =true ;
		
		PlayerPrefs.SetInt("nextButtonClicked",0);
	}
}
