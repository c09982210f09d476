using UnityEngine;

/// <summary>
/// Keeps the eight microbes ready across scenes. With enough memory they are made under this
/// object (the game scene moves it out of view); otherwise they are only loaded.
/// </summary>
public class objectCache : MonoBehaviour {
	
	public Object[] mikroplar;
	
	public void cacheStart(bool full){
		GameObject kept=GameObject.Find("objectCache");
		if(kept!=null && kept!=gameObject){
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
		mikroplar=new Object[8];
		for(int i=0;i<8;i++){
			mikroplar[i]=Resources.Load("mikrop_"+(i+1));
			if(full){
				GameObject mikrop=(GameObject)Instantiate(mikroplar[i],transform.position,Quaternion.identity);
				mikrop.transform.parent=transform;
				mikroplar[i]=mikrop;
			}
		}
	}
}
