using UnityEngine;
using Dig.Common;

namespace Dig
{
    /// <summary>
    /// Controls the store screen in the main menu.
    /// The actual purchasing takes place on Utils.cs, and is called through this script. 
    /// </summary>
    public class StoreScreen : MonoBehaviour
    {
        public bool IsMainGame;
	
	private tk2dSlicedSprite CloseButton;
	private tk2dButton BuyRemoveAdsButton;
	
	private tk2dTextMesh IAP_RemoveAdsName;
	private tk2dTextMesh IAP_RemoveAdsDescription;
	private tk2dTextMesh IAP_RemoveAdsPrice;
	
	/// <summary>
	/// GameObject.Find only sees active objects, so every named object must exist and be active
	/// when Awake runs, or these lookups throw.
	/// </summary>
	void Awake () {		
		CloseButton = GameObject.Find ("StoreButton_Close").GetComponent <tk2dSlicedSprite>();
		BuyRemoveAdsButton = GameObject.Find ("StoreButton_BuyRemoveAds").GetComponent <tk2dButton>();
		
		IAP_RemoveAdsName = GameObject.Find ("IAP_RemoveAdsName").GetComponent <tk2dTextMesh>();
		IAP_RemoveAdsDescription = GameObject.Find ("IAP_RemoveAdsDescription").GetComponent <tk2dTextMesh>();
		IAP_RemoveAdsPrice = GameObject.Find ("IAP_RemoveAdsPrice").GetComponent <tk2dTextMesh>();
		
		BuyRemoveAdsButton.ButtonPressedEvent +=HandleBuyRemoveAdsButtonButtonPressedEvent;
	}
		
	void HandleBuyRemoveAdsButtonButtonPressedEvent (tk2dButton source)
	{		
		Utils.PurchaseLicense(Utils.PRODUCT_KEY_REMOVE_ADS);
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void Show(){		
		gameObject.SetActive (true);
		
		if (CloseButton != null)
			CloseButton.SetSprite("MenuButton");
		
		// Values are re-read on every Show, so later changes to the Utils fields appear the next
		// time the screen opens; each Commit rebuilds that text mesh.
		IAP_RemoveAdsName.text = Utils.IAP_Name;
		IAP_RemoveAdsName.Commit();
		IAP_RemoveAdsDescription.text = Utils.IAP_Description;
		IAP_RemoveAdsDescription.Commit();
		IAP_RemoveAdsPrice.text = Utils.IAP_Price;
		IAP_RemoveAdsPrice.Commit();
	}
	
	public void Hide(){		
		gameObject.SetActive (false);
	}
    }
}
