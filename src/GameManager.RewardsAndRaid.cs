/*
 * Runs the reward screens and a five-card raid event, keeping all progress in PlayerPrefs. Tapping
 * any face-down card draws a random outcome from 1 to 5. CommonFbiClicks stores that outcome in
 * fbiCardvalue and shows its penalty, bonus or release text. The green and red button handlers
 * later read fbiCardvalue to apply the chosen result to the "gamescore", "territorytotal" and
 * "wildcards" keys and to clear the "trackfbi1".."trackfbi5" flags. Two in-app purchase handlers
 * refill wildcards when the player cannot afford the green option.
 */
using System;
using Prime31;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Sets the "autoclicker" flag that ClaimRewardClick reads later, so the timer widget comes
	/// back after the gift screen closes. Alpha 0.99 instead of 1 is kept as the widget's visible
	/// value.
	/// </summary>
	public void autoclickerOkayClick()
	{
		autoclickerPopUp.SetActive(false);
		PlayerPrefs.SetInt("autoclicker", 1);
		autoclickertime.SetActive(true);
		autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
	}


	/// <summary>
	/// Same as autoclickerOkayClick, but for the automatic popup and the separate "autoclickerauto"
	/// flag. Either flag is enough for ClaimRewardClick to restore the timer.
	/// </summary>
	public void autoclickerOkayAutoClick()
	{
		autoclickerPopUpAuto.SetActive(false);
		PlayerPrefs.SetInt("autoclickerauto", 1);
		autoclickertime.SetActive(true);
		autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
	}
	/// <summary>
	/// Shows the gift screen by itself, hiding every other panel including the autoclicker timer.
	/// ClaimRewardClick undoes this and decides from the stored flags whether the timer returns.
	/// </summary>
	void commonClaimReward()
	{

		ClaimGift.SetActive(true);
		mainMenu.SetActive(false);
		weedpacket.SetActive(false);
		Reputation.SetActive(false);
		Territory.SetActive(false);
		Operations.SetActive(false);
		autoclickerPopUp.SetActive(false);
		store.SetActive(false);
		trophies.SetActive(false);
		customization.SetActive(false);
		farm.SetActive(false);
		commonPopUp.SetActive(false);
		MagicBallPopUp.SetActive(false);
		autoclickertime.SetActive(false);


	}

	/// <summary>
	/// Leaves the gift screen for the main menu with the customization panel open on its badges
	/// scroll and the backgrounds scroll hidden. CustomizeCommonAll runs right after the panel is
	/// enabled.
	/// </summary>
	public void ClaimRewardClick()
	{
		ClaimGift.SetActive(false);
		mainMenu.SetActive(true);
		weedpacket.SetActive(true);
		customization.SetActive(true);
		CustomizeCommonAll();
		Reputation.SetActive(false);
		Territory.SetActive(false);
		Operations.SetActive(false);
		store.SetActive(false);
		autoclickerPopUp.SetActive(false);
		trophies.SetActive(false);
		farm.SetActive(false);
		commonPopUp.SetActive(false);
		MagicBallPopUp.SetActive(false);
		customizeBackgroundsScroll.SetActive(false);
		customizeProfileBadgesScroll.SetActive(true);
		// PlayerPrefs.GetInt returns 0 for a missing key, so the timer only reappears once one of
		// the two okay handlers has stored 1.
		if (PlayerPrefs.GetInt("autoclicker") == 1 || PlayerPrefs.GetInt("autoclickerauto") == 1)
		{
			autoclickertime.SetActive(true);
			autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
		}
		else
		{
			autoclickertime.SetActive(false);
		}
	}
	/// <summary>
	/// All five card handlers are identical, so the outcome does not depend on which card was
	/// tapped.
	/// </summary>
	public void fbicard1click()
	{
		fbiScene1.SetActive(false);
		fbiScene2.SetActive(true);
		// The int overload of Random.Range excludes its upper bound, so this yields 1 to 5,
		// matching the five cases in CommonFbiClicks.
		int value = UnityEngine.Random.Range(1, 6);
		CommonFbiClicks(value);
		// Clears "trackfbi". CommonFbiClicks then sets the numbered "trackfbiN" flag for the
		// outcome that was drawn.
		PlayerPrefs.SetInt("trackfbi", 0);

	}
	public void fbicard2click()
	{
		fbiScene1.SetActive(false);
		fbiScene2.SetActive(true);
		int value = UnityEngine.Random.Range(1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt("trackfbi", 0);


	}
	public void fbicard3click()
	{
		fbiScene1.SetActive(false);
		fbiScene2.SetActive(true);
		int value = UnityEngine.Random.Range(1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt("trackfbi", 0);

	}
	public void fbicard4click()
	{
		fbiScene1.SetActive(false);
		fbiScene2.SetActive(true);
		int value = UnityEngine.Random.Range(1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt("trackfbi", 0);

	}

	public void fbicard5click()
	{
		fbiScene1.SetActive(false);
		fbiScene2.SetActive(true);
		int value = UnityEngine.Random.Range(1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt("trackfbi", 0);

	}

	/// <summary>
	/// Saves the outcome for the button handlers, then shows the drawn face on its own card slot
	/// and on fbicards[5], so the array needs at least six entries. 1 = 70% penalty or 5 wildcards,
	/// 2 = 25% bonus, 3 = free release, 4 = 20% penalty or 2 wildcards, 5 = 40% penalty or 3
	/// wildcards. Any other value only sets fbiCardvalue. The stored scores must parse as integers.
	/// </summary>
	public void CommonFbiClicks(int value)
	{
		fbiCardvalue = value;
		if (value == 1)
		{
			fbicards[0].spriteName = "1";
			fbicards[5].spriteName = "1";
			fbiRedBtn.SetActive(true);
			fbiGreenBtn.SetActive(true);
			// Multiplying before dividing keeps BigInteger precision, and the division truncates.
			// A "gamescore" of "1000" gives 1000 * 70 / 100 = 700, the amount shown here and later
			// taken by fbicardRedBtnclick.
			var calculatepenalty1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("70"));
			var penaltydivide1 = System.Numerics.BigInteger.Divide(calculatepenalty1, System.Numerics.BigInteger.Parse("100"));
			var calculatepenaltyterrotorytotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), System.Numerics.BigInteger.Parse("70"));
			var penaltydivideterrortory = System.Numerics.BigInteger.Divide(calculatepenaltyterrotorytotal, System.Numerics.BigInteger.Parse("100"));
			redLabel.text = "PAY PENALTY \nCREDITS -" + Calculations(penaltydivide1.ToString()) + "\nVOTES /SEC -" + Calculations(penaltydivideterrortory.ToString()) + " VOTES";
			greenLabel.text = "Pay 5 x Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			// Stays 1 until a button handler resolves the raid and clears all five numbered flags.
			PlayerPrefs.SetInt("trackfbi1", 1);
		}
		if (value == 2)
		{
			fbicards[1].spriteName = "2";
			fbicards[5].spriteName = "2";
			// Outcome 2 has no red branch in fbicardRedBtnclick, so the red button is hidden and
			// only the bonus can be claimed.
			fbiRedBtn.SetActive(false);
			fbiGreenBtn.SetActive(true);
			var calculatepenalty1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("25"));
			// Truncation can drop small amounts to zero: a score of 3 gives 3 * 25 / 100 = 0.
			var penaltydivide1 = System.Numerics.BigInteger.Divide(calculatepenalty1, System.Numerics.BigInteger.Parse("100"));
			var calculatepenaltyterrotorytotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), System.Numerics.BigInteger.Parse("25"));
			var penaltydivideterrortory = System.Numerics.BigInteger.Divide(calculatepenaltyterrotorytotal, System.Numerics.BigInteger.Parse("100"));
			redLabel.text = "Pay Penalty  " +Calculations(penaltydivide1.ToString());
			greenLabel.text = "CLAIM 25% BONUS \nCREDITS +" + Calculations(penaltydivide1.ToString()) + "\nVOTES /SEC +" + Calculations(penaltydivideterrortory.ToString())+" VOTES";
			// The same text is copied to the claim popup that fbicardGreenBtnclick opens for this
			// outcome.
			fbiclaimRewardlabel.text = "CLAIM 25% BONUS \nCREDITS +" + Calculations(penaltydivide1.ToString()) + "\nVOTES /SEC +" + Calculations(penaltydivideterrortory.ToString()) + " VOTES";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			PlayerPrefs.SetInt("trackfbi2", 1);

		}
		if (value == 3)
		{
			fbicards[2].spriteName = "3";
			fbicards[5].spriteName = "3";
			// Outcome 3 costs nothing. The green button just closes the raid, and redLabel is set
			// even though its button is hidden.
			fbiRedBtn.SetActive(false);
			fbiGreenBtn.SetActive(true);
			redLabel.text = "pay Penalty  ";
			greenLabel.text = "You Are Free to Go";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			PlayerPrefs.SetInt("trackfbi3", 1);
		}
		if (value == 4)
		{
			fbicards[3].spriteName = "4";
			fbicards[5].spriteName = "4";
			fbiRedBtn.SetActive(true);
			fbiGreenBtn.SetActive(true);
			var calculatepenalty1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
			var penaltydivide1 = System.Numerics.BigInteger.Divide(calculatepenalty1, System.Numerics.BigInteger.Parse("100"));
			var calculatepenaltyterrotorytotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), System.Numerics.BigInteger.Parse("20"));
			var penaltydivideterrortory = System.Numerics.BigInteger.Divide(calculatepenaltyterrotorytotal, System.Numerics.BigInteger.Parse("100"));
			redLabel.text="PAY PENALTY \nCREDITS -"+ Calculations(penaltydivide1.ToString())+ "\nVOTES /SEC -"+Calculations(penaltydivideterrortory.ToString())+ " VOTES";
			greenLabel.text = "Pay 2 x Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			PlayerPrefs.SetInt("trackfbi4", 1);
		}
		if (value == 5)
		{
			fbicards[4].spriteName = "5";
			fbicards[5].spriteName = "5";
			fbiRedBtn.SetActive(true);
			fbiGreenBtn.SetActive(true);
			var calculatepenalty1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
			var penaltydivide1 = System.Numerics.BigInteger.Divide(calculatepenalty1, System.Numerics.BigInteger.Parse("100"));
			var calculatepenaltyterrotorytotal = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), System.Numerics.BigInteger.Parse("40"));
			var penaltydivideterrortory = System.Numerics.BigInteger.Divide(calculatepenaltyterrotorytotal, System.Numerics.BigInteger.Parse("100"));
			redLabel.text = "PAY PENALTY \nCREDITS -" + Calculations(penaltydivide1.ToString()) + "\nVOTES /SEC -" + Calculations(penaltydivideterrortory.ToString()) + " VOTES";
			greenLabel.text = "Pay 3 x Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			PlayerPrefs.SetInt("trackfbi5", 1);
		}

	}
	/// <summary>
	/// Applies the green option for the stored outcome. For outcomes 1, 4 and 5 it either spends
	/// wildcards or, if too few are held, switches to the purchase scene and leaves the trackfbi
	/// flags set.
	/// </summary>
	public void fbicardGreenBtnclick()
	{
		if (fbiCardvalue == 1)
		{
			// Subtraction only happens after this check, so the stored count never goes negative
			// here.
			if (PlayerPrefs.GetInt("wildcards") >= 5)
			{
				var value = PlayerPrefs.GetInt("wildcards") - 5;
				PlayerPrefs.SetInt("wildcards", value);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
				fbiGreen.SetActive(true);
				// Covers keys "trackfbi1" through "trackfbi5". The unnumbered "trackfbi" key is
				// not touched.
				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt("trackfbi" + i, 0);
				}

			}
			else
			{
				fbiScene2.SetActive(false);
				fbiScene3.SetActive(true);
			}
		}
		if (fbiCardvalue == 2)
		{
			// Recomputes the 25% bonus the same way CommonFbiClicks displayed it: 1000 becomes
			// 1000 + 250 = 1250.
			var value = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("25"));
			var value1 = System.Numerics.BigInteger.Divide(value, System.Numerics.BigInteger.Parse("100"));

			var num = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + value1;
			PlayerPrefs.SetString("gamescore", num.ToString());
			// The score is re-read after saving. Strings of up to six characters are shown raw,
			// and longer ones go through Calculations for a compact form.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " +PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Votes per second get the same 25% raise, but no label is refreshed here.
			var value2 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), System.Numerics.BigInteger.Parse("25"));
			var value3 = System.Numerics.BigInteger.Divide(value2, System.Numerics.BigInteger.Parse("100"));
			var num1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + value3;
			PlayerPrefs.SetString("territorytotal", num1.ToString());
			fbiclaimReward.SetActive(true);
			for (int i = 1; i < 6; i++)
			{
				PlayerPrefs.SetInt("trackfbi" + i, 0);
			}
		}
		if (fbiCardvalue == 3)
		{
			// Outcome 3 closes the raid panel directly, with no confirmation popup.
			fbi.SetActive(false);
			for (int i = 1; i < 6; i++)
			{
				PlayerPrefs.SetInt("trackfbi" + i, 0);
			}
		}
		if (fbiCardvalue == 4)
		{
			// Outcome 4 costs 2 wildcards, and outcome 5 below costs 3. Both mirror outcome 1
			// otherwise.
			if (PlayerPrefs.GetInt("wildcards") >= 2)
			{
				var value = PlayerPrefs.GetInt("wildcards") - 2;
				PlayerPrefs.SetInt("wildcards", value);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
				fbiGreen.SetActive(true);
				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt("trackfbi" + i, 0);
				}

			}
			else
			{
				fbiScene2.SetActive(false);
				fbiScene3.SetActive(true);
			}
		}
		if (fbiCardvalue == 5)
		{
			if (PlayerPrefs.GetInt("wildcards") >= 3)
			{
				var value = PlayerPrefs.GetInt("wildcards") - 3;
				PlayerPrefs.SetInt("wildcards", value);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
				fbiGreen.SetActive(true);
				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt("trackfbi" + i, 0);
				}

			}
			else
			{
				fbiScene2.SetActive(false);
				fbiScene3.SetActive(true);
			}
		}
	}
	/// <summary>
	/// Pays the credit and votes penalty for outcomes 1, 4 and 5. Outcomes 2 and 3 have no branch,
	/// which matches the red button being hidden for them.
	/// </summary>
	public void fbicardRedBtnclick()
	{
		if (fbiCardvalue == 1)
		{
			// A score of 1000 loses 1000 * 70 / 100 = 700, leaving 300. Truncation rounds the
			// penalty down, so a score of 1 loses nothing.
			var value = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("70"));
			var value1 = System.Numerics.BigInteger.Divide(value, System.Numerics.BigInteger.Parse("100"));
			var num = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - value1;
			PlayerPrefs.SetString("gamescore", num.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The votes total loses the same share. This is the value shown as "VOTES /SEC" in the
			// penalty text.
			var value2 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), System.Numerics.BigInteger.Parse("70"));
			var value3 = System.Numerics.BigInteger.Divide(value2, System.Numerics.BigInteger.Parse("100"));
			var num1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) - value3;
			PlayerPrefs.SetString("territorytotal", num1.ToString());
			// Shows the penalty confirmation, which RedOkayClick closes along with the raid panel.
			fbiRed.SetActive(true);
			for (int i = 1; i < 6; i++)
			{
				PlayerPrefs.SetInt("trackfbi" + i, 0);
			}
		}
		if (fbiCardvalue == 4)
		{
			var value = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
			var value1 = System.Numerics.BigInteger.Divide(value, System.Numerics.BigInteger.Parse("100"));
			var num = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - value1;
			PlayerPrefs.SetString("gamescore", num.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			var value2 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), System.Numerics.BigInteger.Parse("20"));
			var value3 = System.Numerics.BigInteger.Divide(value2, System.Numerics.BigInteger.Parse("100"));
			var num1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) - value3;
			PlayerPrefs.SetString("territorytotal", num1.ToString());
			fbiRed.SetActive(true);
			for (int i = 1; i < 6; i++)
			{
				PlayerPrefs.SetInt("trackfbi" + i, 0);
			}
		}
		if (fbiCardvalue == 5)
		{
			var value = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
			var value1 = System.Numerics.BigInteger.Divide(value, System.Numerics.BigInteger.Parse("100"));
			var num = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - value1;
			PlayerPrefs.SetString("gamescore", num.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ "+PlayerPrefs.GetString("gamescore");
			}
			else
			{
				gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			var value2 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), System.Numerics.BigInteger.Parse("40"));
			var value3 = System.Numerics.BigInteger.Divide(value2, System.Numerics.BigInteger.Parse("100"));
			var num1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) - value3;
			PlayerPrefs.SetString("territorytotal", num1.ToString());
			fbiRed.SetActive(true);
			for (int i = 1; i < 6; i++)
			{
				PlayerPrefs.SetInt("trackfbi" + i, 0);
			}
		}


	}
	/// <summary>
	/// Closes the raid panel together with the red result popup.
	/// </summary>
	public void RedOkayClick()
	{
		fbi.SetActive(false);
		fbiRed.SetActive(false);
	}
	/// <summary>
	/// Closes the raid panel together with the popup shown after wildcards are spent.
	/// </summary>
	public void greenOkayClick()
	{
		fbi.SetActive(false);
		fbiGreen.SetActive(false);
	}

	/// <summary>
	/// Closes the raid panel together with the popup shown after the 25% bonus.
	/// </summary>
	public void greenOkayClaimClick()
	{
		fbi.SetActive(false);
		fbiclaimReward.SetActive(false);
	}

	/// <summary>
	/// Opens the wildcard purchase scene. fbicardgobackclick returns to the outcome scene without
	/// changing fbiCardvalue.
	/// </summary>
	public void fbicardwildCardclick()
	{
		fbiScene2.SetActive(false);
		fbiScene3.SetActive(true);
	}
	/// <summary>
	/// The wait popup stays up until the Prime31 purchase callback runs. Both branches hide it, so
	/// it closes on success and on failure.
	/// </summary>
	public void fbicard5pcsclick()
	{
		storewaitPopUp.SetActive(true);
		string productId = "fivepcswildcardpresidenttycoon";

		IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// Wildcards are only added inside the success callback, so a cancelled or failed
				// purchase leaves the count as it was.
				var value = PlayerPrefs.GetInt("wildcards") + 5;
				PlayerPrefs.SetInt("wildcards", value);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
				storewaitPopUp.SetActive(false);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
			}
		});
	}
	/// <summary>
	/// Same flow as fbicard5pcsclick, but for a different product that adds 20 wildcards.
	/// </summary>
	public void fbicard20pcsclick()
	{
		storewaitPopUp.SetActive(true);
		string productId = "twentypcswildcardpresidenttycoon";

		IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
		{
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				var value = PlayerPrefs.GetInt("wildcards") + 20;
				PlayerPrefs.SetInt("wildcards", value);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
				storewaitPopUp.SetActive(false);
			}
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storewaitPopUp.SetActive(false);
			}
		});
	}

	/// <summary>
	/// Returns from the purchase scene to the outcome scene. Because fbiCardvalue is kept, the
	/// green button still applies the same outcome with the updated wildcard count.
	/// </summary>
	public void fbicardgobackclick()
	{
		fbiScene3.SetActive(false);
		fbiScene2.SetActive(true);
	}
}
