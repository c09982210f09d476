/*
 * Holds shared game-wide values: constant identifiers and the version code that CheckService
 * sends, the service addresses it and other code use, configurable keys, a string list, and
 * mutable static flags and dictionaries that live only for the app process.
 */
using UnityEngine;
using System.Collections.Generic;

public static class Settings
{
    public static bool remoteEditorActive = false;
    public static string levelEditorURL = "http://203.0.113.10/level_editor_microbe/p.php";
}

public static class Options
{
	public const string gameName = "Microbe Innovasion";
    public const string gameCode = "microbe";
    public const string gameBundle = "net.solnozo.microbe";
	public const string gameVersion = "1.0";
    /// <summary>
    /// Sent as the version field by CheckService; the version strings are separate from it.
    /// </summary>
    public const int gameVersionCode = 2;
	
	public static bool genelSes = false;
	
	static public string admobKey = "YOUR_ADMOB_KEY";
	
	static public string chartboostAppId="YOUR_CHARTBOOST_APP_ID";
	static public string chartboostSignature="YOUR_CHARTBOOST_APP_SIGNATURE";
	
	static public string marketLkey = "YOUR_MARKET_LICENSE_KEY";
	
	static public string bugSenseId = "YOUR_BUGSENSE_ID";
	
	static public string[] hes={
        "m_microbe_tip_10",
        "m_microbe_tip_25",
        "m_microbe_tip_50"
	};
	
	/// <summary>
	/// As a static field it resets to true each time the process starts, and Start clears it on the
	/// first menu load.
	/// </summary>
	static public bool firstStart=true;
	
	static public Dictionary<int, Vector3> posfixTemp=new Dictionary<int, Vector3>();
	static public Dictionary<int, Vector3> scalefixTemp=new Dictionary<int, Vector3>();
	
	public static string version = "1.0";
	public static string package_name = "net.solnozo.microbe";
	
	public const string advBannerURL = "http://gamecenter.solnozo.example/advertise/advertise_banner.php";
	public const string advertiseURL = "http://gamecenter.solnozo.example/advertise/advertise.php";
	
	public const string advertiseIMG = "http://gamecenter.solnozo.example/advertise/img/";
	/// <summary>
	/// CheckService posts here and expects a JSON reply whose status is yes or no.
	/// </summary>
	public const string rateServiceURL = "http://gamecenter.solnozo.example/microbe/service.php";
	
	public static string tokenUrl = "http://gamecenter.solnozo.example/token_v2.php";
	
	public static bool adShowed = false;
	
}
