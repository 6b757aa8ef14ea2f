/*
 * Pops up a panel by fading in a dark backdrop and growing the box from zero to full size. Show
 * resets both and starts the animation that Update advances each frame, and ShowAuto calls Show
 * after a delay, only when Utils enables banner or interstitial ads.
 */
using UnityEngine;
using System.Collections;
using Dig.Common;

namespace Dig {
	
	public class DigfenderScreen : MonoBehaviour {
		[SerializeField] tk2dSlicedSprite	BlackBackground = null;
		[SerializeField] GameObject			PopupBox = null;

		bool	show = false;
		float	scaleSize = 0F;
		
		void Awake() {		
		}
		
		void Start() {
		}
		
		void Update() {
			if (show && scaleSize < 1F) {	
				// The factor 2 makes the grow-in last half a second; at 60 fps each frame adds
				// about 0.033.
				scaleSize += Time.deltaTime * 2F;
				if (scaleSize > 1F) {
					scaleSize = 1F;
					show = false;
				}
				// The backdrop's alpha peaks at 0.85, so the scene stays faintly visible.
				BlackBackground.color = new Color(1F, 1F, 1F, scaleSize * 0.85F);
				PopupBox.transform.localScale = new Vector3(scaleSize, scaleSize, 1F);	
			}
		}
		
		public IEnumerator ShowAuto(float delayTime) {
			yield return new WaitForSeconds(delayTime);
			if (Utils.ShowBannerAds || Utils.ShowInterstitialAds) {
				Show ();
			}
		}
		
		public void Show() {
			gameObject.SetActive (true);
			BlackBackground.color = new Color(1F, 1F, 1F, 0F);
			PopupBox.transform.localScale = new Vector3(0F, 0F, 1F);
			scaleSize = 0F;
			show = true;
		}
		
		public bool Hide() {
			// Returns false without hiding while the box is still at zero scale, as it is right
			// after Show and before the first Update step.
			if (gameObject.activeSelf && PopupBox.transform.localScale.x == 0) return false;
			gameObject.SetActive (false);
			return true;
		}
	}

}
