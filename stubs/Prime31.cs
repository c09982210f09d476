// Stand-ins for the Prime31 plug-ins: Json (decoding handed on to System.Text.Json), the Google
// billing plug-in (a stand-in that answers unpaid; only a test's own call may make it pay) and the
// AdMob and ChartBoost ad plug-ins (plain: no ad is ever cached).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;

namespace Prime31
{
	public class Json
	{
		/// <summary>Hashtable for objects, ArrayList for arrays, string, double, bool; null for text
		/// that is not JSON.</summary>
		public static object jsonDecode(string json)
		{
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(json)) return Convert(doc.RootElement);
			}
			catch (JsonException) { return null; }
		}

		static object Convert(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					Hashtable table = new Hashtable();
					foreach (JsonProperty p in e.EnumerateObject()) table[p.Name] = Convert(p.Value);
					return table;
				case JsonValueKind.Array:
					ArrayList list = new ArrayList();
					foreach (JsonElement item in e.EnumerateArray()) list.Add(Convert(item));
					return list;
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.Number: return e.GetDouble();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}
	}
}

public class GooglePurchase
{
	public string productId { get; internal set; }
}

public class GoogleSkuInfo { }

public class GoogleIAB
{
	/// <summary>Off: every purchase fails, as for a player who does not pay.</summary>
	static bool paying;

	/// <summary>For a test's own call only: makes purchases succeed.</summary>
	public static void answerPaidForTest(bool paid) { paying = paid; }

	public static void init(string publicKey) { }
	public static void setAutoVerifySignatures(bool shouldVerify) { }
	public static void queryInventory(string[] skus)
	{
		GoogleIABManager.InventoryAnswered(new List<GooglePurchase>(), new List<GoogleSkuInfo>());
	}
	public static void purchaseProduct(string sku)
	{
		if (paying) GoogleIABManager.PurchaseAnswered(new GooglePurchase { productId = sku }, null);
		else GoogleIABManager.PurchaseAnswered(null, "unpaid");
	}
	public static void consumeProduct(string sku) { }
	public static void consumeProducts(string[] skus) { }
}

public class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;

	internal static void InventoryAnswered(List<GooglePurchase> owned, List<GoogleSkuInfo> skus) { queryInventorySucceededEvent?.Invoke(owned, skus); }
	internal static void PurchaseAnswered(GooglePurchase bought, string error)
	{
		if (bought != null) purchaseSucceededEvent?.Invoke(bought);
		else purchaseFailedEvent?.Invoke(error);
	}
}

public enum AdMobAndroidAd { phone320x50, smartBanner }
public enum AdMobAdPlacement { TopCenter, BottomCenter }

public class AdMobAndroid
{
	public static bool bannerCreated, bannerHidden = true;
	public static void init(string publisherId) { }
	public static void createBanner(AdMobAndroidAd type, AdMobAdPlacement placement) { bannerCreated = true; }
	public static void hideBanner(bool shouldHide) { bannerHidden = shouldHide; }
}

public class ChartBoostAndroid
{
	public static int interstitialRequests;
	public static void init(string appId, string appSignature) { }
	public static void cacheInterstitial() { interstitialRequests++; }
	public static bool hasCachedInterstitial() { return false; }
	public static void showInterstitial() { }
}
