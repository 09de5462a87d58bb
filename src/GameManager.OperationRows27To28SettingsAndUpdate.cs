/*
 * Handles buying the last two operation rows, the settings and ranking buttons, and the per-frame
 * game loop. All progress lives in PlayerPrefs as decimal strings that are parsed to BigInteger on
 * every read. Purchases, taps and Update therefore share state mainly through those keys, plus a
 * few fields. Update hit-tests taps with ReturnClickedObject, pays out through AutoClickerCommon,
 * refreshes labels and opens the raid popup when the score passes stored thresholds. It also
 * drives two timed autoclickers whose once-per-second invokes count down and then fade the timer
 * display through autoclickertimefunction.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Prime31;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys one level of operation row 27 when the stored score covers its stored price; otherwise
	/// it opens the store popup and changes nothing.
	/// </summary>
	public void MultiNationConglomerateLSDClick(){
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice27"))) {
			newScore =(BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice27")));
			PlayerPrefs.SetString ("gamescore", newScore.ToString ());
			// Scores of up to six digits show raw, so "999999" prints as is and "1000000" goes
			// through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
			}
			PlayerPrefs.SetString ("operationsLevel27",(BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27"))+BigInteger.Parse("1")).ToString() );
			OperationsLevel [27].text = PlayerPrefs.GetString ("operationsLevel27");
			// The capacity gain uses the benefit as it stands before the next line raises it. With
			// a benefit of B, capacity grows by B, and only then does the benefit become B plus
			// the fixed step.
			PlayerPrefs.SetString ("totalcapacity",(BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"))).ToString());
			PlayerPrefs.SetString ("operationsBenifit27",(BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"))+BigInteger.Parse("400000000000000000000000")).ToString() );
			OperationsBenifit [27].text = Calculations(PlayerPrefs.GetString ("operationsBenifit27"));
			// The price doubles with each level, so a price P is charged once and the next
			// purchase costs 2P.
			PlayerPrefs.SetString ("operationsPrice27", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"))*BigInteger.Parse("2")).ToString());
			OperationsPrice [27].text = Calculations(PlayerPrefs.GetString ("operationsPrice27"));

			// Clears the highlight on all 29 operation rows so that only the row just bought stays
			// marked.
			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [27].gameObject.SetActive (true);

		} else {
			storePopUp.SetActive (true);

		}
	}


	/// <summary>
	/// Same purchase flow as row 27, except that the old benefit is added to "totalhrs" instead of
	/// "totalcapacity", and the benefit grows by a larger fixed step.
	/// </summary>
	public void MoonBaseMauiWauiClick(){
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice28"))) {
			newScore =(BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice28")));
			PlayerPrefs.SetString ("gamescore", newScore.ToString ());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text ="$ "+ Calculations(PlayerPrefs.GetString ("gamescore"));
			}
			PlayerPrefs.SetString ("operationsLevel28",(BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28"))+BigInteger.Parse("1")).ToString() );
			OperationsLevel [28].text = PlayerPrefs.GetString ("operationsLevel28");
			PlayerPrefs.SetString ("totalhrs",(BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"))).ToString());
			PlayerPrefs.SetString ("operationsBenifit28",(BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"))+BigInteger.Parse("600000000000000000000000")).ToString() );
			OperationsBenifit [28].text = Calculations(PlayerPrefs.GetString ("operationsBenifit28"));
			PlayerPrefs.SetString ("operationsPrice28", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"))*BigInteger.Parse("2")).ToString());
			OperationsPrice [28].text =  Calculations(PlayerPrefs.GetString ("operationsPrice28"));

			for (int i = 0; i < 29; i++) {
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}

			OperationsTransperntBox [28].gameObject.SetActive (true);

		} else {
			storePopUp.SetActive (true);

		}
	}


	/// <summary>
	/// Each settings button hides all eight ranking highlight boxes and then lights only its own,
	/// so one box is marked at a time. This one uses index 5 and opens an external page in the
	/// browser.
	/// </summary>
	public void connectfb(){

		for (int i = 0; i < 8; i++) {
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [5].gameObject.SetActive (true);

		Application.OpenURL ("https://www.facebook.com/example.studio/");
	}

	/// <summary>
	/// Stores 0 in "music" to mean music is on. It also swaps the buttons, so that the one still
	/// showing is the one that turns music off again.
	/// </summary>
	public void MusicOn(){
		PlayerPrefs.SetInt ("music",0);
		musicon.SetActive (false);
		musicoff.SetActive (true);
		mainaud.SetActive (true);
		mainaud.transform.GetComponent<AudioSource> ().enabled = true;

		for (int i = 0; i < 8; i++) {
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [3].gameObject.SetActive (true);
	}


	/// <summary>
	/// Stores 1 in "music" and disables both the audio object and its AudioSource component, which
	/// silences playback.
	/// </summary>
	public void MusicOff(){
		PlayerPrefs.SetInt ("music",1);
		musicon.SetActive (true);
		musicoff.SetActive (false);
		mainaud.SetActive (false);
		mainaud.transform.GetComponent<AudioSource> ().enabled = false;

		for (int i = 0; i < 8; i++) {
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [2].gameObject.SetActive (true);

	}
	/// <summary>
	/// Requests a screenshot named "screenshot.png", builds its full path under persistentDataPath
	/// and hands that path to ScreenshotFinishedSaving through savedImagePath.
	/// </summary>
	public void share(){
		Application.CaptureScreenshot ("screenshot.png");
		savedImagePath = Application.persistentDataPath + "/screenshot.png";
		ScreenshotFinishedSaving ();

		for (int i = 0; i < 8; i++) {
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [7].gameObject.SetActive (true);
	}

	public void rateUs(){
		EtceteraAndroid.openReviewPageInPlayStore(false);
	}

	public void feedback(){
		Application.OpenURL ("https://forms.example/feedback");

		for (int i = 0; i < 8; i++) {
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [4].gameObject.SetActive (true);
	}

	/// <summary>
	/// Closes the native inline web view and hides the panel that frames it; both steps are needed
	/// to leave the view fully shut.
	/// </summary>
	public void feedbackClose(){
		EtceteraAndroid.inlineWebViewClose ();
		inlinewebView.SetActive (false);

	}

	public void MoreGames(){
		moreGamesPopup.SetActive (true);

		for (int i = 0; i < 8; i++) {
			rankingTransperntBox [i].gameObject.SetActive (false);
		}

		rankingTransperntBox [0].gameObject.SetActive (true);
	}

	public void moreGamesPopupClose(){
		moreGamesPopup.SetActive (false);
	}

	/// <summary>
	/// Each of these handlers only opens one fixed link from the more-games popup and leaves the
	/// popup open.
	/// </summary>
	public void moreGamesgamedev(){
		Application.OpenURL ("http://moregames.example/gamedev");
	}

	public void moreGamesoil(){
		Application.OpenURL ("http://moregames.example/oil");
	}

	public void moreGamestubetycoon(){
		Application.OpenURL ("http://moregames.example/tubetycoon");
	}

	public void moreGamesdiamond(){
		Application.OpenURL ("http://moregames.example/diamond");
	}

	public void moreGamessocialnetwork(){
		Application.OpenURL ("http://moregames.example/socialnetwork");
	}

	public void moreGamespetpugs(){
		Application.OpenURL ("http://moregames.example/petpugs");
	}

	public void moreGameshomeDesign(){
		Application.OpenURL ("http://moregames.example/homedesign");
	}

	public void moreGamesCafe(){
		Application.OpenURL ("http://moregames.example/cafe");
	}



	/// <summary>
	/// Casts a ray from the camera through the pointer and returns the object whose collider it
	/// hits first, or null when nothing is hit. hit is filled by Physics.Raycast in either case.
	/// </summary>
	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast (ray.origin, ray.direction * 10, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}

	/// <summary>
	/// Setting calimGiftOnce lets Update show tutoria3 once the ClaimGift panel is no longer
	/// active.
	/// </summary>
	public void farmUnlockclose(){
		farmUnlockpopup.SetActive (false);
		calimGiftOnce = true;

	}

	public void weedpacketclick(){


	}



	// Update is called once per frame
	void Update () {


		// The magic ball icon shows only while the "magicballshow" pref is 0 and no buffer
		// countdown is running.
		if (PlayerPrefs.GetInt ("magicballshow") == 0 && !magicbufferbool) {
			magicBallIconIcon.SetActive (true);
		} else {
			magicBallIconIcon.SetActive (false);
		}

		// Once the buffer counter passes 30, this stops the repeating buffer invoke and pins the
		// counter at 31 so the branch stays settled. It also clears magicbufferbool, which lets
		// the icon above reappear.
		if (magicbuffertime > 30) {
			CancelInvoke ("magicballBufferFunct");
			magicbuffertime = 31;
			magicbufferbool = false;
		}

		// The first time the score reaches 500, this shows the farm icon and the unlock popup. It
		// then sets "operationsunlock" to 1 so later frames skip this block.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500")) {
			
			if(PlayerPrefs.GetInt("operationsunlock")==0){
				farmIcon.SetActive (true);
				PlayerPrefs.SetInt ("operationsunlock", 1);
				farmUnlockpopup.SetActive (true);
			}

		}

		// Fires at most once for each farmUnlockclose call, because it resets the flag right after
		// showing the tutorial.
		if (!ClaimGift.activeSelf && calimGiftOnce) {
			tutoria3.SetActive (true);


			calimGiftOnce = false;

		}

				// A tap counts only when no panel, popup or tutorial is open and the hit object is
				// named "WeedPacket", which target holds from the press just above. Tapping also clears
				// "noFbiOnpurchase", which lets the raid checks below run again.
				if (Input.GetMouseButtonDown(0)) target = ReturnClickedObject(out RaycastHit hit);
				if (Input.GetMouseButtonDown(0) && !Reputation.activeSelf && !Territory.activeSelf &&  !Operations.activeSelf && !customization.activeSelf&& !farm.activeSelf && !store.activeSelf && !trophies.activeSelf && !ClaimGift.activeSelf 
					&& !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
					&& !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !storePopUp.activeSelf && target!= null && target.name=="WeedPacket") {
	
				// A valid tap pays out through AutoClickerCommon and enlarges the packet to 1.1
				// scale. The mouse-up check below restores the scale to 1.
				audio.PlayOneShot (weedclick);
					PlayerPrefs.SetInt ("noFbiOnpurchase", 0);
					AutoClickerCommon ();
					weedpacketscale.transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);


			// After the first paid tap pushes the score above 2, the hand hint is hidden for good
			// through "tutorialHand" and the next tutorial opens.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > 2 && PlayerPrefs.GetInt ("tutorialHand") == 0) {
				tutorialHand.SetActive (false);
				PlayerPrefs.SetInt ("tutorialHand", 1);
				tutorial1.SetActive (true);
			} 

		}

		if (Input.GetMouseButtonUp (0)) {
			weedpacketscale.transform.localScale = new Vector3 (1f, 1f, 1f);
		}

				// These labels are rebuilt from the stored strings every frame, so they follow
				// changes made anywhere else without any extra refresh call.
				farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString ("totalhrs")) + "/Hr";
				farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString ("earnedvalue")) +" / " + Calculations(PlayerPrefs.GetString("totalcapacity"));
				territoryLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("territorytotal"));

		if (PlayerPrefs.GetInt ("magicmoneyperclicktwohours") == 1) {
			weedPerClickLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("tatalreput")) + " " + "+ 25%";
		} else {
			weedPerClickLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("tatalreput"));
		}
				levelCalucation ();
				gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();

		// Each of the five raid checks fires once, when the score reaches its "fbirideN" threshold
		// and its "fbiN" flag is still 0. It opens the raid panel on scene 1 with all five cards
		// face down and marks the flag. Several checks can pass in the same frame; they set the
		// same state.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
					fbi.SetActive (true);
					fbiScene1.SetActive (true);
					fbiScene2.SetActive (false);
					fbiScene3.SetActive (false);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "card_single";
			}

					PlayerPrefs.SetInt ("fbi1", 1);
					PlayerPrefs.SetInt("trackfbi",1);
				} 

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "card_single";
			}

			PlayerPrefs.SetInt ("fbi2", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		} 

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "card_single";
			}
			PlayerPrefs.SetInt ("fbi3", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		} 

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "card_single";
			}
			PlayerPrefs.SetInt ("fbi4", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		} 

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0) {
			fbi.SetActive (true);
			fbiScene1.SetActive (true);
			fbiScene2.SetActive (false);
			fbiScene3.SetActive (false);
			for (int i = 0; i < 5; i++) {
				fbicards [i].spriteName = "card_single";
			}
			PlayerPrefs.SetInt ("fbi5", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		} 


		// Starts the once-per-second tapautoclicker countdown only once, because autoClickerBool
		// then stays true until the countdown ends. This flag is shared with the auto variant
		// below.
		if (PlayerPrefs.GetInt ("autoclicker") == 1 && !autoClickerBool) {

			InvokeRepeating ("tapautoclicker", 1f, 1f);
			autoClickerBool = true;
		}

		// While the 60-tick countdown runs, AutoClickerCommon pays out once per frame, not once
		// per tick.
		if (tapautoclickertimer < 60) {
			if (PlayerPrefs.GetInt ("autoclicker") == 1) {
				AutoClickerCommon ();
			}
		}

		// Same start logic for the 30-tick auto variant. Because autoClickerBool is shared, this
		// does not start while the other countdown holds the flag.
		if (PlayerPrefs.GetInt ("autoclickerauto") == 1 && !autoClickerBool) {

			InvokeRepeating ("tapautoclickerauto", 1f, 1f);
			autoClickerBool = true;
		}


		if (tapautoclickertimerAuto < 30) {
			if (PlayerPrefs.GetInt ("autoclickerauto") == 1) {
				AutoClickerCommon ();
			}
		}

		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
			autoClickLife.SetActive (true);
		} else {
			autoClickLife.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
			autoClickLifeOn.SetActive (true);
			autoClickLifeOff.SetActive (false);
		} else {
			
			autoClickLifeOn.SetActive (false);
			autoClickLifeOff.SetActive (true);

		}

		// A permanent autoclicker, unlocked by "autoclickerlifeonce" and switched on by
		// "autoclickerlifeon", pays out every frame. It does this only while the timed
		// "autoclicker" is off, so the two do not add up.
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt ("autoclicker") == 0 && PlayerPrefs.GetInt ("autoclickerlifeon") == 1 ) {
			AutoClickerCommon();
		}


		// The back key opens the quit dialog. It also shows an interstitial ad when no-ads has not
		// been bought and an ad is already loaded.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			QuitApplication.SetActive (true);

			if (PlayerPrefs.GetInt ("purchasednoads") == 0 && PlayerPrefs.GetInt ("purchasednoads") == 0) {
				if (AdMob.isInterstitialReady ()) {
					AdMob.displayInterstitial ();
				}
			}
		}

	}


	/// <summary>
	/// Pays out one tap with a random multiplier n of 1 to 3, because Random.Range with ints
	/// excludes the upper bound of 4. The gain is n times "tatalreput", plus n times a 25% bonus
	/// when the magic boost is on. For example, with a reputation of 10 and the boost on, the bonus
	/// is 250/100 = 2, so a roll of 2 adds 10+10+2+2 = 24.
	/// </summary>
	void AutoClickerCommon(){


		int randomnumber;

		randomnumber = Random.Range (1, 4);

		if (randomnumber == 1) {
			BigInteger magicpercentage,magicmoney;
			if(PlayerPrefs.GetInt("magicmoneyperclicktwohours")==1){
				// The bonus uses integer division, so any fraction is dropped: a reputation of 3
				// gives 75/100 = 0.
				magicpercentage =BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),BigInteger.Parse("25"));
				magicmoney = BigInteger.Divide(magicpercentage, BigInteger.Parse("100"));	}else{
				magicmoney = 0;	
			}


			BigInteger scoreAfterTap =BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + magicmoney;
			PlayerPrefs.SetString ("gamescore", scoreAfterTap.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));

			}
			// Spawns the floating label for this multiplier (labels[n-1]) under myobjectpos1, at a
			// random x from -340 to 339 and a fixed height of 200.
			GameObject finalclone = Instantiate (labels [0], transform.position, Quaternion.identity);
			finalclone.transform.parent = myobjectpos1.transform;
			finalclone.transform.localScale = new Vector3(1f,1f,1f);
			finalclone.transform.localPosition = new Vector3(+Random.Range(-340,340), 200, 0);
		}

		if (randomnumber == 2) {

			BigInteger magicpercentage,magicmoney;

			if(PlayerPrefs.GetInt("magicmoneyperclicktwohours")==1){
				magicpercentage =BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),BigInteger.Parse("25"));
				magicmoney = BigInteger.Divide(magicpercentage, BigInteger.Parse("100"));	}else{
				magicmoney = 0;	
			}
			BigInteger scoreAfterTap =(BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput"))) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + magicmoney + magicmoney;
			PlayerPrefs.SetString ("gamescore", scoreAfterTap.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));

			}
			GameObject finalclone = Instantiate (labels [1], transform.position, Quaternion.identity);
			finalclone.transform.parent = myobjectpos1.transform;
			finalclone.transform.localScale = new Vector3(1f,1f,1f);
			finalclone.transform.localPosition = new Vector3(+Random.Range(-340,340), 200, 0);
		}

		if (randomnumber >= 3) {
			BigInteger magicpercentage,magicmoney;
			if(PlayerPrefs.GetInt("magicmoneyperclicktwohours")==1){
				magicpercentage =BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),BigInteger.Parse("25"));
				magicmoney = BigInteger.Divide(magicpercentage, BigInteger.Parse("100"));
			}else{
				magicmoney = 0;	
			}
			BigInteger scoreAfterTap =(BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + BigInteger.Parse (PlayerPrefs.GetString ("tatalreput"))) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + magicmoney + magicmoney + magicmoney;
			PlayerPrefs.SetString ("gamescore", scoreAfterTap.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));

			}
			GameObject finalclone = Instantiate (labels [2], transform.position, Quaternion.identity);
			finalclone.transform.parent = myobjectpos1.transform;
			finalclone.transform.localScale = new Vector3(1f,1f,1f);
			finalclone.transform.localPosition = new Vector3(+Random.Range(-340,340), 200, 0);
		}
		audio.PlayOneShot (weedclick);
	}

	/// <summary>
	/// Runs once per second. Each tick turns the clock hand by -6 degrees, so the 60 ticks make one
	/// full turn.
	/// </summary>
	void tapautoclicker(){
		tapautoclickertimer++;
		clockmovement.transform.localEulerAngles = new Vector3 (0, 0, tapautoclickertimer*-6);
		// At the end of the countdown this clears the pref, the invoke, the counter and the shared
		// flag, which lets a new autoclicker start. It then fades the timer display from 0.99 to 0
		// alpha over two seconds.
		if (tapautoclickertimer >= 60) {
			PlayerPrefs.SetInt ("autoclicker", 0);
			CancelInvoke ("tapautoclicker");
			tapautoclickertimer = 0;
			autoClickerBool = false;
			autoclickertime.transform.gameObject.AddComponent<TweenAlpha> ();
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().to = 0f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().duration = 2f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0f;
			StartCoroutine (autoclickertimefunction());
		}
	}

	void tapautoclickerauto(){
		tapautoclickertimerAuto++;
		// Runs at -12 degrees per tick, so its 30 ticks also make one full turn of the clock.
		clockmovement.transform.localEulerAngles = new Vector3 (0, 0, tapautoclickertimerAuto*-12);
		if (tapautoclickertimerAuto >= 30) {
			PlayerPrefs.SetInt ("autoclickerauto", 0);
			CancelInvoke ("tapautoclickerauto");
			tapautoclickertimerAuto = 0;
			autoClickerBool = false;
			autoclickertime.transform.gameObject.AddComponent<TweenAlpha> ();
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().to = 0f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().duration = 2f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0f;
			StartCoroutine (autoclickertimefunction());
		}
	}


	/// <summary>
	/// Waits three seconds, longer than the two-second fade, before hiding the timer display. It
	/// then removes the tween, so the next countdown's AddComponent leaves just one TweenAlpha for
	/// GetComponent to configure.
	/// </summary>
	IEnumerator autoclickertimefunction(){
	

		yield return new WaitForSeconds (3f);

		autoclickertime.SetActive (false);

		Destroy (autoclickertime.GetComponent<TweenAlpha> ());
	}

}
