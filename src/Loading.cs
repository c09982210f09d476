using UnityEngine;

/// <summary>
/// The loading overlay shown while a page or a scene is prepared. One object of its own, kept
/// across scenes; it is blank, as its art is missing.
/// </summary>
public class Loading {
	
	private static GameObject overlay;
	
	public static void goster(string text = null){
		if(overlay==null){
			overlay=new GameObject("Loading");
			Object.DontDestroyOnLoad(overlay);
		}
		overlay.SetActiveRecursively(true);
	}
	
	public static void gizle(){
		if(overlay!=null)
			overlay.SetActiveRecursively(false);
	}
}
