// The start: makes the menu scene and runs both screens.
using System;
using UnityEngine;
using Dig.Common;

namespace Dig {
	public class Scene {
		public tk2dSlicedSprite CloseButton, BlackBackground;
		public tk2dButton BuyRemoveAdsButton;
		public tk2dTextMesh Name, Description, Price;
		public StoreScreen Store;
		public DigfenderScreen Popup;
		/// <summary>
		/// Has no component, so the stub's GameObject.Find can't see it; the popup receives it
		/// through Serialize.
		/// </summary>
		public GameObject PopupBox = new GameObject("PopupBox");
		
		public Scene() {
			Make(out CloseButton, "StoreButton_Close");
			Make(out BuyRemoveAdsButton, "StoreButton_BuyRemoveAds");
			Make(out Name, "IAP_RemoveAdsName");
			Make(out Description, "IAP_RemoveAdsDescription");
			Make(out Price, "IAP_RemoveAdsPrice");
			Make(out BlackBackground, "BlackBackground");
			Make(out Store, "StoreScreen");
			Make(out Popup, "DigfenderScreen");
			// Sets the popup's private fields of these names by reflection; a missing field
			// throws.
			Popup.Serialize("BlackBackground", BlackBackground);
			Popup.Serialize("PopupBox", PopupBox);
		}
		
		static void Make<T>(out T component, string name) where T : MonoBehaviour, new() { component = new GameObject(name).AddComponent<T>(); }
		static void Main() { new Scene().Run(); }
		
		void Run() {
			Store.Show();
			Console.WriteLine($"Store: {Name.text} | {Description.text} | {Price.text}");
			// AnswerPaid is still false, so a purchase via Utils.PurchaseLicense leaves both ad
			// flags true.
			BuyRemoveAdsButton.Press();
			Console.WriteLine($"Ads still show: {Utils.ShowBannerAds || Utils.ShowInterstitialAds}");
			Store.Hide();
			Popup.StartCoroutine(Popup.ShowAuto(0.25F));
			// Six 0.125-second frames: the 0.25 delay falls to 0.125, then 0, resuming the routine
			// on the second frame.
			for (int i = 0; i < 6; i++) {
				GameObject.Frame(0.125F);
				Console.WriteLine($"Scale {PopupBox.transform.localScale.x}, alpha {BlackBackground.color.a}");
			}
			Console.WriteLine($"Hide accepted: {Popup.Hide()}");
		}
	}
}
