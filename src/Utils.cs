/*
 * Holds global ad switches and remove-ads store text; PurchaseLicense turns both ads off only when
 * billing reports paid and the key is the remove-ads one.
 */
namespace Dig.Common {
	public static class Utils {
		public const string PRODUCT_KEY_REMOVE_ADS = "remove_ads";
		public static bool ShowBannerAds = true;
		public static bool ShowInterstitialAds = true;
		public static string IAP_Name = "Remove Ads";
		public static string IAP_Description = "No more ads.";
		public static string IAP_Price = "$0.99";
		public static void PurchaseLicense(string productKey) {
			if (AppStore.Purchase(productKey) && productKey == PRODUCT_KEY_REMOVE_ADS)
				ShowBannerAds = ShowInterstitialAds = false;
		}
	}
}
