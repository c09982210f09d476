/*
 * Connects Unity to an Android Java class: Init takes Unity's current activity, passes it to that
 * class's static register method, then copies the class's static email field into email, which
 * stays empty until Init runs.
 */
using UnityEngine;
 
public class MCTools {
 
 static AndroidJavaClass clazz;
 static AndroidJavaObject currentActivity;
 public static string email = string.Empty;
    public static void Init ()
    {
       AndroidJavaClass unityPlayer=new AndroidJavaClass("com.unity3d.player.UnityPlayer");
         currentActivity    = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
 
        clazz=new AndroidJavaClass("net.solnozo.tools.Main");
        
        // pass unity activity to java
        clazz.CallStatic ("register", currentActivity);
        email = clazz.GetStatic<string>("email");
    }    
 
}
