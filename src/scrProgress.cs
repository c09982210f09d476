/*
 * Saves or deletes a PNG in Application.persistentDataPath named after filename, each inside a
 * coroutine; scrHayde saves only for the exact task "save", and any other task deletes.
 */
using UnityEngine;
using System.Collections;
using System;

public class scrProgress : MonoBehaviour {
	public scrProgress(){
	}
	
	public void scrHayde(string task,string filename){
	
		if(task.Equals("save")){
			StartCoroutine(screenShootSave(filename));
		}else {
			StartCoroutine(screenShootDelete(filename));
		}
		
		
	}
	public IEnumerator screenShootSave(string filename) {
        Application.CaptureScreenshot(Application.persistentDataPath + "/" +filename+".png");
        // The wait follows the capture call; nothing runs after it.
        yield return new WaitForSeconds(12);
	}

	public IEnumerator screenShootDelete(string filename) {
        System.IO.File.Delete(Application.persistentDataPath + "/" + filename+".png");
        yield return new WaitForSeconds(12);
	}
	

}
