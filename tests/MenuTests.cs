/*
 * Checks the store and popup on a Scene subclass; xUnit makes a new instance, so a new scene, per
 * test, but Utils' flags, AppStore.AnswerPaid and the stub's component list are static and outlive
 * it.
 */
using Dig;
using Dig.Common;
using UnityEngine;
using Xunit;

public class MenuTests : Scene {
	[Fact]
	public void StoreShowsRemoveAdsAndSellsItOnlyPaid() {
		// Resets flags a prior test may have cleared.
		Utils.ShowBannerAds = Utils.ShowInterstitialAds = true;
		Store.Show();
		Assert.Equal(Utils.IAP_Name + Utils.IAP_Description + Utils.IAP_Price, Name.text + Description.text + Price.text);
		Assert.Equal("MenuButton", CloseButton.sprite);
		BuyRemoveAdsButton.Press();
		Assert.True(Utils.ShowBannerAds && Utils.ShowInterstitialAds);
		AppStore.AnswerPaid = true;
		BuyRemoveAdsButton.Press();
		Assert.False(Utils.ShowBannerAds || Utils.ShowInterstitialAds);
	}
	
	[Fact]
	public void PopupShowsAfterDelayWhileAdsAreOnAndGrows() {
		Popup.StartCoroutine(Popup.ShowAuto(0.5F));
		Utils.ShowBannerAds = Utils.ShowInterstitialAds = false;
		GameObject.Frame(0.5F);
		Assert.Equal(1F, PopupBox.transform.localScale.x);
		// Replaces the previous routine, since the stub keeps one per component.
		Popup.StartCoroutine(Popup.ShowAuto(0.5F));
		Utils.ShowInterstitialAds = true;
		GameObject.Frame(0.5F);
		Assert.False(Popup.Hide());
		GameObject.Frame(0.25F);
		Assert.Equal(0.5F, PopupBox.transform.localScale.x);
		GameObject.Frame(0.25F);
		Assert.Equal(0.85F, BlackBackground.color.a);
		Assert.True(Popup.Hide());
	}
}
