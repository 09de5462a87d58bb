/*
 * Runs the store, the in-app purchases and restores, the tutorial popups, the interstitial ads,
 * the per-tick score update and the customization screen for profile badges and backgrounds. All
 * persistent state lives in PlayerPrefs. The score ("gamescore"), the per-tick income
 * ("territorytotal") and "levelindicate" are decimal strings parsed into BigInteger, so each key
 * must already hold a number: PlayerPrefs.GetString returns an empty string for a missing key, and
 * BigInteger.Parse throws on that. Unlocks, equipped items and flags are ints set to 1 or 0. The
 * customization screen reads "currentlevelN" keys to decide whether an item can be equipped, and
 * otherwise sends the player to the store's accessories tile.
 */
using System.Collections;
using System.Collections.Generic;
using UAP = Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.iOS;
using AudienceNetwork;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Coroutine that waits `wait` seconds and then shows an interstitial. The AdMob interstitial
	/// is used if it is already loaded. Otherwise an Audience Network interstitial is created in
	/// the shared interstitialAd field, replacing any earlier one, and loaded.
	/// </summary>
	IEnumerator waitforAdmob(float wait)
	{
		yield return new WaitForSeconds (wait);
		// Only a ready AdMob interstitial is shown; this call does not start a load.
		if (Prime31.AdMob.isInterstitialReady ()) {
			Prime31.AdMob.displayInterstitial ();  
		} else {


			// Create the interstitial unit with the placement ID
			interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");

			// Set delegates to get notified on results
			interstitialAd.Register(this.gameObject);
			// The ad is shown as soon as it finishes loading, so there is no separate show step.
			interstitialAd.InterstitialAdDidLoad = delegate() {
				Debug.Log("Interstitial ad loaded.");

				// Show the ad
				interstitialAd.Show();
			};
			// If the Audience Network load fails, the Unity Ads "gamelaunch" placement is shown,
			// but only when that placement is ready; otherwise no ad appears.
			interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
				Debug.Log("Interstitial ad failed to load with error: " + error);
				if (Advertisement.IsReady("gamelaunch")) {
					Advertisement.Show("gamelaunch", new ShowOptions());
				}
			};
			interstitialAd.InterstitialAdWillLogImpression = delegate() {
				Debug.Log("Interstitial ad logged impression.");

			};
			interstitialAd.InterstitialAdDidClick = delegate() {
				Debug.Log("Interstitial ad clicked.");

			};


			// Loading starts only after all delegates are assigned, so the load or failure result
			// reaches the handlers above.
			interstitialAd.LoadAd ();
		}
	}

	/// <summary>
	/// Adds a fixed 35-digit amount to the score. The label is written from the raw digits without
	/// the six-character check the purchase handlers use.
	/// </summary>
	public void tempSMALLExtra(){
		System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) +  System.Numerics.BigInteger.Parse("90000000000000000000000000000000000");
		PlayerPrefs.SetString ("gamescore", gamescore+"");
		gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
	}
	/// <summary>
	/// The on and off buttons set "autoclickerlifeon" to opposite values, 0 here and 1 below, and
	/// swap which of the two indicator objects is visible.
	/// </summary>
	public void autoClickerOnClick(){
		PlayerPrefs.SetInt ("autoclickerlifeon", 0);
		autoClickLifeOn.SetActive (false);
		autoClickLifeOff.SetActive (true);
	}
	public void autoClickerOffClick(){
		PlayerPrefs.SetInt ("autoclickerlifeon", 1);
		autoClickLifeOn.SetActive (true);
		autoClickLifeOff.SetActive (false);
	}

	public void applicationQuitYesClick(){
		Application.Quit ();
	}

	public void applicationQuitYesClose(){
		QuitApplication.SetActive (false);
	}
	/// <summary>
	/// Ends the first tutorial panel by returning to the main menu with the pointer hand shown. The
	/// bottom bar is hidden here and shown again when tutorial2 closes.
	/// </summary>
	public void tutorialCloseClick(){
		tutorial.SetActive (false);
		mainMenu.SetActive (true);
		weedpacket.SetActive (true);
		bottom.SetActive (false);
		tutorialHand.SetActive (true);
	}

	/// <summary>
	/// Advances the tutorial from panel 1 to panel 2.
	/// </summary>
	public void tutorial1CloseClick(){
		tutorial1.SetActive (false);
		tutorial2.SetActive (true);
	}
	public void tutorial2CloseClick(){
		bottom.SetActive (true);
		tutorial2.SetActive (false);
		// The third panel appears only when both flags are 1, that is, after the tutorial popup
		// was clicked and operations are unlocked.
		if (PlayerPrefs.GetInt ("tutorialPopUpClick") == 1 && PlayerPrefs.GetInt ("operationsunlock") == 1) {
			tutoria3.SetActive (true);
		}
		// Marks the tutorial finished whether or not the third panel was shown.
		PlayerPrefs.SetInt ("didtutorialfinish", 1);
	}
	public void tutoria3CloseClick(){
		tutoria3.SetActive (false);
		// Clears the flag so the third panel is not shown again by tutorial2CloseClick.
		PlayerPrefs.SetInt ("tutorialPopUpClick", 0);
	}

	public void ConvertionOfTotalClose(){

		commonPopUp.SetActive (false);
	}


	private void ScheduleNotificationForiOSWithMessage(string text, System.DateTime fireDate){
	}
	private void ScheduleNotificationForiOSWithMessage3Days(string text, System.DateTime fireDate){
	}

	private void ScheduleNotificationForiOSWithMessage7Days(string text, System.DateTime fireDate){
	}

	private void ScheduleNotificationForiOSWithMessage12Days(string text, System.DateTime fireDate){
	}
	/// <summary>
	/// Every store button below follows the same pattern. It shows the waiting popup and starts an
	/// asynchronous purchase whose callback applies the reward and hides the popup on either
	/// result. It then immediately highlights its own store tile.
	/// </summary>
	public void cashBoostClick(){
		storewaitPopUp.SetActive (true);
		var productId = "creditboostpresidenttycoon";
		// The lambda may run after this method returns. The highlight loop below does not wait for
		// the purchase result.
		UAP.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
			// Adds 2,000,000 to the stored score. For example, "500000" becomes 2500000.
			System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse (2000000+"") + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", gamescore+"");
			// Scores of up to six characters (999999 at most) are shown as raw digits. Longer
			// ones, such as the 7-character 2500000, go through Calculations for display.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
				// Sets "noFbiOnpurchase" to 1 after every successful score or income purchase.
				PlayerPrefs.SetInt("noFbiOnpurchase",1);
				storewaitPopUp.SetActive (false);
			}
			// A failed or cancelled purchase only logs the error and dismisses the waiting popup;
			// PlayerPrefs is unchanged.
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		// Clears the highlight on the first 12 store tiles, so storeTransperntBox must hold at
		// least 12 entries, then lights this button's tile.
		for (int i = 0; i <12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [0].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same flow as cashBoostClick, with a reward of 6,000,000 and store tile 1.
	/// </summary>
	public void extraBoostClick(){
		storewaitPopUp.SetActive (true);
		var productId = "extraboostpresidenttycoon";
		UAP.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
			System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse (6000000+"") + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", gamescore+"");
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
				PlayerPrefs.SetInt("noFbiOnpurchase",1);
				storewaitPopUp.SetActive (false);

			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [1].gameObject.SetActive (true);
	}
	/// <summary>
	/// Same flow, with a reward of 1,000,000,000 and tile 2.
	/// </summary>
	public void crazyBoostClick(){
		storewaitPopUp.SetActive (true);
		var productId = "crazyboostpresidenttycoon";
		UAP.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
			System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse (1000000000+"") + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", gamescore+"");
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
				PlayerPrefs.SetInt("noFbiOnpurchase",1);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [2].gameObject.SetActive (true);
	}
	public void superCrazyBoostClick(){
		storewaitPopUp.SetActive (true);
		var productId = "supercrazyboostpresidenttycoon";
		UAP.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );

			if (didSucceed) {
			// 10000000000 is beyond the int range, so this literal is a long. Converting it to
			// text and parsing it gives the same BigInteger either way.
			System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse (10000000000+"") + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", gamescore+"");
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
				PlayerPrefs.SetInt("noFbiOnpurchase",1);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [3].gameObject.SetActive (true);
	}



	/// <summary>
	/// This consumable does not change the score. On success it opens the autoclicker popup and
	/// closes the store. The reward is applied elsewhere.
	/// </summary>
	public void autoClickerClick(){
		storewaitPopUp.SetActive (true);
		var productId = "autoclickerpresidenttycoon";
		UAP.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
				autoclickerPopUp.SetActive (true);
				store.SetActive (false);
				storewaitPopUp.SetActive (false);


			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [5].gameObject.SetActive (true);
	}

	public void doubleBalanceClick(){
		storewaitPopUp.SetActive (true);
		var productId = "doublecreditbalancepresidenttycoon";
		UAP.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
				// Doubles the stored score. For example, "750000" becomes 1500000, which has 7
				// characters, so it is shown through Calculations.
				System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse (2+"") * System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
			PlayerPrefs.SetString ("gamescore", gamescore+"");
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
				PlayerPrefs.SetInt("noFbiOnpurchase",1);
					storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [6].gameObject.SetActive (true);
	}
	public void doubleMoneyPerSecondClick(){
		storewaitPopUp.SetActive (true);
		var productId = "doublevotespersecondpresidenttycoon";
		UAP.IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
				// Doubles the per-tick income rather than the score. For example, a
				// "territorytotal" of 5 becomes 10. The label is not touched here; the new rate
				// shows up through timerFun.
				System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal"));
			PlayerPrefs.SetString ("territorytotal", gamescore+"");
				PlayerPrefs.SetInt("noFbiOnpurchase",1);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [7].gameObject.SetActive (true);
	}
	/// <summary>
	/// The three non-consumable products (accessories, lifetime autoclicker and ad removal) are the
	/// ones Restoreclick handles, with the same effects as here.
	/// </summary>
	public void unlockAllAccessoriesClick(){
		storewaitPopUp.SetActive (true);
		var productId = "unlockallaccessoriespresidenttycoon";
		UAP.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
				// Sets "currentlevel1" through "currentlevel30" to 1. The loop starts at 1, so
				// that is 30 keys. This covers every unlock key the customization checks below
				// read (1, 8, 16 and 28).
				for (int i = 1; i <31; i++) {
					PlayerPrefs.SetInt ("currentlevel"+i,1);
				}
				claimgiftLabel.text = "Unlocked All Accessories";
				commonClaimReward ();
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [4].gameObject.SetActive (true);
	}
	public void autoclickerlifeClick(){
		storewaitPopUp.SetActive (true);
		var productId = "autoclickerlifepresidenttycoon";
		UAP.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
				// "autoclickerlifeonce" records the purchase, and "autoclickerlifeon" switches the
				// feature on. The on/off buttons above change only the second key.
				PlayerPrefs.SetInt("autoclickerlifeonce",1);PlayerPrefs.SetInt("autoclickerlifeon",1);
				store.SetActive (false);
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [11].gameObject.SetActive (true);
	}
	 public void removeAdsClick(){
		storewaitPopUp.SetActive (true);
		var productId = "removeadspresidenttycoon";
		UAP.IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
			{
			Debug.Log("purchasing product "+productId+" result: " + didSucceed );
			if (didSucceed) {
				PlayerPrefs.SetInt("purchasednoads",1);
				// Ad removal persists the "purchasednoads" flag and then tears down the AdMob
				// banner and the AdViewTest instance right away.
				Prime31.AdMob.destroyBanner(); 
				AdViewTest.instance.OnDestroy();
				storewaitPopUp.SetActive (false);
			}
			if (!didSucceed) {
				Debug.Log("purchase error: " + error );
				storewaitPopUp.SetActive (false);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [8].gameObject.SetActive (true);
	}
	/// <summary>
	/// The callback runs once for each restored product id. Each id is matched by substring, and
	/// the matching purchase effects are reapplied without the waiting popup. Ids that are not
	/// listed, such as the consumables, are only logged.
	/// </summary>
	public void Restoreclick(){
		UAP.IAP.restoreCompletedTransactions( productId =>
		{
			Debug.Log( "restored purchased product: " + productId );
			if (productId.Contains ("unlockallaccessoriespresidenttycoon")) {
				for (int i = 1; i <31; i++) {
					PlayerPrefs.SetInt ("currentlevel"+i,1);
				}
				claimgiftLabel.text = "Unlocked All Accessories";
				commonClaimReward ();
			}
			if (productId.Contains ("removeadspresidenttycoon")) {
				PlayerPrefs.SetInt("purchasednoads",1);
				Prime31.AdMob.destroyBanner(); 
				AdViewTest.instance.OnDestroy();
			}
			if (productId.Contains ("autoclickerlifepresidenttycoon")) {
				PlayerPrefs.SetInt("autoclickerlifeonce",1);
				PlayerPrefs.SetInt("autoclickerlifeon",1);
			}
		});
		for (int i = 0; i < 12; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [9].gameObject.SetActive (true);
	}
	/// <summary>
	/// One income tick. The current "territorytotal" is added to "gamescore" and also to
	/// "levelindicate". For example, a score of 100 and a rate of 5 give a score of 105.
	/// </summary>
	void timerFun(){
		timer++;
		System.Numerics.BigInteger gamescore = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal"));
		PlayerPrefs.SetString ("gamescore", gamescore+"");
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}
		// "levelindicate" accumulates the same per-tick income as the score, but it is never
		// reduced here.
		System.Numerics.BigInteger gamescore1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotal")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("levelindicate"));
		PlayerPrefs.SetString ("levelindicate", gamescore1+"");

	}
	public void CustomizeClick(){
		// Opens customization only when none of the listed panels or popups is visible, so it
		// cannot stack over another modal.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !trophies.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !storePopUp.activeSelf) {
			customization.SetActive (true);
			customizeProfileBadgesScroll.SetActive (true);
			customizeBackgroundsTab.SetActive (false);
			customizeProfileBadgesTab.SetActive (true);

			// Refreshes badge button states before the screen is seen, then hides the backgrounds
			// list.
			CustomizeCommonAll ();
		
			customizeBackgroundsScroll.SetActive (false);
		}
	}
	/// <summary>
	/// Badge slots 0, 1 and 2 are unlocked by "currentlevel1", "currentlevel16" and
	/// "currentlevel28", and are equipped when "profileBabges1/2/3" is 1. Each button reads
	/// "Equipped", "Equip" or "Get".
	/// </summary>
	void CustomizeCommonAll(){
		if (PlayerPrefs.GetInt ("currentlevel1") == 1) {
			if (PlayerPrefs.GetInt ("profileBabges1") == 1) {
				CustomizePrice [0].text = "Equipped";profilebadges[0].SetActive(true);
			} else {
				CustomizePrice [0].text = "Equip";profilebadges[0].SetActive(false);
			}

			// The unlock label is hidden only for unlocked slots. The locked branch leaves that
			// label as it was.
			customizeunlocklabel [0].gameObject.SetActive (false);
		} else {
			CustomizePrice [0].text = "Get";
			profilebadges[0].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
			if (PlayerPrefs.GetInt ("profileBabges2") == 1) {
				CustomizePrice [1].text = "Equipped";profilebadges[1].SetActive(true);
			} else {
				CustomizePrice [1].text = "Equip";profilebadges[1].SetActive(false);
			}
			 

			customizeunlocklabel [1].gameObject.SetActive (false);
		} else {
			CustomizePrice [1].text = "Get";
			profilebadges[1].SetActive(false);
		}

		if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
			if (PlayerPrefs.GetInt ("profileBabges3") == 1) {
				CustomizePrice [2].text = "Equipped";profilebadges[2].SetActive(true);
			} else {
				CustomizePrice [2].text = "Equip";profilebadges[2].SetActive(false);
			}
			 

			customizeunlocklabel [2].gameObject.SetActive (false);
		} else {
			CustomizePrice [2].text = "Get";
			profilebadges[2].SetActive(false);
		}

	}
	/// <summary>
	/// Same as CustomizeCommonAll, for background slots 0, 1 and 2, which are unlocked by
	/// "currentlevel1", "currentlevel8" and "currentlevel16" and tracked by
	/// "profileBabgesBGs1/2/3".
	/// </summary>
	void CustomizeCommonAllBgs(){
		if (PlayerPrefs.GetInt ("currentlevel1") == 1) {
			if (PlayerPrefs.GetInt ("profileBabgesBGs1") == 1) {
				CustomizePriceBGs [0].text = "Equipped"; BGS[0].SetActive (true);
			} else {
				CustomizePriceBGs [0].text = "Equip";BGS[0].SetActive (false);
			}
			 

			customizeunlocklabelBGs [0].gameObject.SetActive (false);
		} else {
			CustomizePriceBGs [0].text = "Get";BGS[0].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
			if (PlayerPrefs.GetInt ("profileBabgesBGs2") == 1) {
				CustomizePriceBGs [1].text = "Equipped";BGS[1].SetActive (true);
			} else {
				CustomizePriceBGs [1].text = "Equip";BGS[1].SetActive (false);
			}
			 

			customizeunlocklabelBGs [1].gameObject.SetActive (false);
		} else {
			CustomizePriceBGs [1].text = "Get";BGS[1].SetActive (false);
		}

		if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
			if (PlayerPrefs.GetInt ("profileBabgesBGs3") == 1) {
				CustomizePriceBGs [2].text = "Equipped";BGS[2].SetActive (true);
			} else {
				CustomizePriceBGs [2].text = "Equip";BGS[2].SetActive (false);
			}
			 

			customizeunlocklabelBGs [2].gameObject.SetActive (false);
		} else {
			CustomizePriceBGs [2].text = "Get";BGS[2].SetActive (false);
		}

	}
	public void CustomizeScrollPBClick(){
		customizeProfileBadgesScroll.SetActive(true);
		CustomizeCommonAll ();
		customizeBackgroundsScroll.SetActive(false);
		customizeBackgroundsTab.SetActive (false);
		customizeProfileBadgesTab.SetActive (true);
	}
	/// <summary>
	/// Switches to the backgrounds tab and recomputes its buttons after the list becomes visible.
	/// </summary>
	public void CustomizeScrollBGClick(){
		customizeProfileBadgesScroll.SetActive(false);
		customizeBackgroundsScroll.SetActive(true);
		customizeBackgroundsTab.SetActive (true);
		customizeProfileBadgesTab.SetActive (false);
		CustomizeCommonAllBgs ();
	}

	public void CustomizeClose(){
		customization.SetActive (false);
	}
	/// <summary>
	/// Equips badge index `value` and unequips every other. Array index i maps to key
	/// "profileBabges"+(i+1). For example, value 1 clears indices 0 and 2 onward and sets
	/// "profileBabges2" to 1.
	/// </summary>
	void CommonprofileBabges(int value){
		for (int i = 0; i < value; i++) {
			if (PlayerPrefs.GetInt ("profileBabges"+(i+1)) == 1) {
				CustomizePrice [i].text = "Equip";PlayerPrefs.SetInt ("profileBabges"+(i+1),0);
				customizeunlocklabel [i].gameObject.SetActive (false);
				CustomizeTransperntBox [i].gameObject.SetActive (false);profilebadges[i].SetActive(false);
			}
		}
		// Starts at value+1, so the chosen slot is skipped by both loops and set only by the lines
		// below.
		for (int i = value+1; i < CustomizePrice.Length; i++) {
			if (PlayerPrefs.GetInt ("profileBabges"+(i+1)) == 1) {
				CustomizePrice [i].text = "Equip";PlayerPrefs.SetInt ("profileBabges"+(i+1),0);
				customizeunlocklabel [i].gameObject.SetActive (false);
				CustomizeTransperntBox [i].gameObject.SetActive (false);profilebadges[i].SetActive(false);
			}
		}
		// Equipping the chosen slot happens after the clears, so it ends as the single equipped
		// badge even if it was already 1.
		CustomizePrice [value].text = "Equipped";PlayerPrefs.SetInt ("profileBabges"+(value+1),1);
		customizeunlocklabel[value].gameObject.SetActive(false);
		CustomizeTransperntBox [value].gameObject.SetActive (true);profilebadges[value].SetActive(true);
	}
	/// <summary>
	/// Background version of CommonprofileBabges. Index i maps to "profileBabgesBGs"+(i+1). For
	/// example, value 0 clears slots 1 onward and sets "profileBabgesBGs1" to 1.
	/// </summary>
	void CommonBGs(int value){
		
		for (int i = 0; i < value; i++) {
			
			if (PlayerPrefs.GetInt ("profileBabgesBGs"+(i+1)) == 1) {
				CustomizePriceBGs [i].text = "Equip";PlayerPrefs.SetInt ("profileBabgesBGs"+(i+1),0);
				customizeunlocklabelBGs [i].gameObject.SetActive (false);
				CustomizeTransperntBoxBGs [i].gameObject.SetActive (false);BGS[i].SetActive(false);
			}
		}
		
		for (int i = value+1; i < CustomizePrice.Length; i++) {
			
			if (PlayerPrefs.GetInt ("profileBabgesBGs"+(i+1)) == 1) {
				CustomizePriceBGs [i].text = "Equip";PlayerPrefs.SetInt ("profileBabgesBGs"+(i+1),0);
				customizeunlocklabelBGs [i].gameObject.SetActive (false);
				CustomizeTransperntBoxBGs [i].gameObject.SetActive (false);BGS[i].SetActive(false);
			}
		}
		CustomizePriceBGs [value].text = "Equipped";PlayerPrefs.SetInt ("profileBabgesBGs"+(value+1),1);
		customizeunlocklabelBGs[value].gameObject.SetActive(false);
		CustomizeTransperntBoxBGs [value].gameObject.SetActive (true);BGS[value].SetActive(true);
	}

	/// <summary>
	/// An unlocked badge is equipped and the buttons are refreshed. A locked one closes
	/// customization and opens the store scrolled to the accessories area, with tile 4, the
	/// unlock-all-accessories product, highlighted.
	/// </summary>
	public void profileBabges1Click(){
		if (PlayerPrefs.GetInt ("currentlevel1") == 1) {
			CommonprofileBabges (0);
			CustomizeCommonAll ();
		} else {
			customization.SetActive (false);
			store.SetActive (true);
			// Sets both the clip offset and the panel position so the store list opens at the
			// accessories entries rather than at the top.
			storeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -685f);
			storeScrollViewSetValues.transform.localPosition = new Vector3 (0, 600f, 0);
			for (int i = 0; i < 12; i++) {
				storeTransperntBox [i].gameObject.SetActive (false);
			}
			storeTransperntBox [4].gameObject.SetActive (true);
		}
	}
	/// <summary>
	/// Same as profileBabges1Click, for badge slot 1 gated by "currentlevel16".
	/// </summary>
	public void profileBabges2Click(){
		if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
			CommonprofileBabges (1);
			CustomizeCommonAll ();
		} else {
			customization.SetActive (false);
			store.SetActive (true);
			storeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -685f);
			storeScrollViewSetValues.transform.localPosition = new Vector3 (0, 600f, 0);
			for (int i = 0; i < 12; i++) {
				storeTransperntBox [i].gameObject.SetActive (false);
			}
			storeTransperntBox [4].gameObject.SetActive (true);
		}
	}
	/// <summary>
	/// Same, for badge slot 2 gated by "currentlevel28".
	/// </summary>
	public void profileBabges3Click(){
		if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
			CommonprofileBabges (2);
			CustomizeCommonAll ();
		} else {
			customization.SetActive (false);
			store.SetActive (true);
			storeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -685f);
			storeScrollViewSetValues.transform.localPosition = new Vector3 (0, 600f, 0);
			for (int i = 0; i < 12; i++) {
				storeTransperntBox [i].gameObject.SetActive (false);
			}
			storeTransperntBox [4].gameObject.SetActive (true);
		}
	}


	/// <summary>
	/// Background counterpart of profileBabges1Click. Slot 0 is gated by "currentlevel1", and a
	/// locked slot leads to the same store tile.
	/// </summary>
	public void Bgs1Click(){
		if (PlayerPrefs.GetInt ("currentlevel1") == 1) {
			CommonBGs (0);
			CustomizeCommonAllBgs ();
		} else {
			customization.SetActive (false);
			store.SetActive (true);
			storeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -685f);
			storeScrollViewSetValues.transform.localPosition = new Vector3 (0, 600f, 0);
			for (int i = 0; i < 12; i++) {
				storeTransperntBox [i].gameObject.SetActive (false);
			}
			storeTransperntBox [4].gameObject.SetActive (true);
		}
	}
	/// <summary>
	/// Background slot 1, gated by "currentlevel8".
	/// </summary>
	public void Bgs2Click(){
		if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
			CommonBGs (1);
			CustomizeCommonAllBgs ();
		} else {
			customization.SetActive (false);
			store.SetActive (true);
			storeScrollViewSetValuesUP.clipOffset = new Vector2 (0, -685f);
			storeScrollViewSetValues.transform.localPosition = new Vector3 (0, 600f, 0);
			for (int i = 0; i < 12; i++) {
				storeTransperntBox [i].gameObject.SetActive (false);
			}
			storeTransperntBox [4].gameObject.SetActive (true);
		}
	}


}
