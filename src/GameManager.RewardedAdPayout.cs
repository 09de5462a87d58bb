/*
 * Pays out a rewarded ad according to the mode stored in the magicautoclickonce pref, then either
 * arms a magic ball countdown or restarts a one-second buffer loop; it also handles the tutorial
 * popup click. Modes 1 and 2 first try to grant a one-time boost with countdowns on cdt6, or on
 * cdt8 and cdt10. Otherwise, and in modes 3 to 6, a percentage of the saved gamescore is added
 * back, the score label is refreshed and a popup shows the amount. The score lives in PlayerPrefs
 * as a decimal string and is handled as a BigInteger, so it is not limited to a fixed integer
 * width.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// The type and amount arguments are only logged; the payout depends solely on PlayerPrefs
    /// values.
    /// </summary>
    void rewardBasedAdRewardedUserEvent(string type, float amount)
    {
        Debug.Log("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);

        // In mode 1, the autoclicker is granted only if it was never used and is not already
        // active; otherwise the player gets 10% of the score instead.
        if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
        {
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0)
            {
                autoclickerPopUpAuto.SetActive(true);
                PlayerPrefs.SetInt("magicautoclickActive", 1);
                // Sets the counter to 86400 (60*60*24) and starts it.
                cdt6.counterValue = 60 * 60 * 24;
                cdt6.activatetimer = true;
            }
            else
            {
                // The reward is score*10/100 with integer division, so it truncates. A score of
                // 1234567 gives 12345670/100 = 123456 and a new score of 1358023, while any score
                // under 10 gives 0. If gamescore is not an integer string, Parse throws and
                // nothing below it runs.
                System.Numerics.BigInteger score = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                System.Numerics.BigInteger scaledReward = System.Numerics.BigInteger.Multiply(score, System.Numerics.BigInteger.Parse("10"));
                System.Numerics.BigInteger reward = System.Numerics.BigInteger.Divide(scaledReward, System.Numerics.BigInteger.Parse("100"));
                // Re-reads the pref instead of reusing score; nothing writes it in between, so
                // both hold the same value.
                System.Numerics.BigInteger rewardedScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + reward;
                PlayerPrefs.SetString("gamescore", rewardedScore.ToString());

                // Length counts characters, so scores of up to six digits show raw, as in "$
                // 999999". Longer strings are passed through Calculations for display.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                watchAdpopup.SetActive(true);
                // The popup always formats the reward through Calculations, even when it is short.
                watchAdpopupLabel.text = "you earned $ " + Calculations(reward.ToString());
            }
        }
        else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
        {
            // In mode 2, money-per-click is granted only once, setting two flags and two counters;
            // after that the player gets 10% of the score.
            if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
            {
                PlayerPrefs.SetInt("magicmoneyperclick", 1);
                PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                cdt8.counterValue = 60 * 60 * 24;
                cdt8.activatetimer = true;

                // Sets this counter to 7200 (60*60*2), shorter than cdt8's 86400.
                cdt10.counterValue = 60 * 60 * 2;
                cdt10.activatetimer = true;
            }
            else
            {
                System.Numerics.BigInteger score = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                System.Numerics.BigInteger scaledReward = System.Numerics.BigInteger.Multiply(score, System.Numerics.BigInteger.Parse("10"));
                System.Numerics.BigInteger reward = System.Numerics.BigInteger.Divide(scaledReward, System.Numerics.BigInteger.Parse("100"));
                System.Numerics.BigInteger rewardedScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + reward;
                PlayerPrefs.SetString("gamescore", rewardedScore.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "you earned $ " + Calculations(reward.ToString());
            }
        }
        else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
        {
            // Mode 3 pays 30%: a score of 1000 gives 30000/100 = 300, for a new score of 1300.
            System.Numerics.BigInteger score = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            System.Numerics.BigInteger scaledReward = System.Numerics.BigInteger.Multiply(score, System.Numerics.BigInteger.Parse("30"));
            System.Numerics.BigInteger reward = System.Numerics.BigInteger.Divide(scaledReward, System.Numerics.BigInteger.Parse("100"));
            System.Numerics.BigInteger rewardedScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + reward;
            PlayerPrefs.SetString("gamescore", rewardedScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            watchAdpopup.SetActive(true);
            watchAdpopupLabel.text = "you earned $ " + Calculations(reward.ToString());
        }
        else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
        {
            // Mode 4 pays 10% with no one-time grant to try first.
            System.Numerics.BigInteger score = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            System.Numerics.BigInteger scaledReward = System.Numerics.BigInteger.Multiply(score, System.Numerics.BigInteger.Parse("10"));
            System.Numerics.BigInteger reward = System.Numerics.BigInteger.Divide(scaledReward, System.Numerics.BigInteger.Parse("100"));
            System.Numerics.BigInteger rewardedScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + reward;
            PlayerPrefs.SetString("gamescore", rewardedScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            watchAdpopup.SetActive(true);
            watchAdpopupLabel.text = "you earned $ " + Calculations(reward.ToString());
        }
        else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
        {
            // Mode 5 pays 20%: a score of 1000 gives 200.
            System.Numerics.BigInteger score = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            System.Numerics.BigInteger scaledReward = System.Numerics.BigInteger.Multiply(score, System.Numerics.BigInteger.Parse("20"));
            System.Numerics.BigInteger reward = System.Numerics.BigInteger.Divide(scaledReward, System.Numerics.BigInteger.Parse("100"));
            System.Numerics.BigInteger rewardedScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + reward;
            PlayerPrefs.SetString("gamescore", rewardedScore.ToString());


            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            watchAdpopup.SetActive(true);
            watchAdpopupLabel.text = "you earned $ " + Calculations(reward.ToString());
        }
        else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
        {
            // Mode 6 pays 40%, the largest share. A mode of 0 or above 6 matches no branch and
            // pays nothing, but still runs the steps below.
            System.Numerics.BigInteger score = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            System.Numerics.BigInteger scaledReward = System.Numerics.BigInteger.Multiply(score, System.Numerics.BigInteger.Parse("40"));
            System.Numerics.BigInteger reward = System.Numerics.BigInteger.Divide(scaledReward, System.Numerics.BigInteger.Parse("100"));
            System.Numerics.BigInteger rewardedScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + reward;
            PlayerPrefs.SetString("gamescore", rewardedScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            watchAdpopup.SetActive(true);
            watchAdpopupLabel.text = "you earned $ " + Calculations(reward.ToString());
        }
		
		// Runs for every mode. Once magicautoclick reaches 6, cdt3 starts at 600 (60*10), the
		// magic ball is flagged to show, and both magicautoclick and magicautoclickonce go back to
		// 0.
		if (PlayerPrefs.GetInt ("magicautoclick")>=6) {
			cdt3.counterValue = 60 * 10;
			cdt3.activatetimer = true;
			PlayerPrefs.SetInt ("magicballshow", 1);
			PlayerPrefs.SetInt ("magicautoclick",0);
            PlayerPrefs.SetInt("magicautoclickonce", 0);
        } else {
			// Below 6, magicballBufferFunct is scheduled every second after a one-second delay,
			// the buffer count is reset to 0 and its store is set to 30.
			InvokeRepeating("magicballBufferFunct", 1, 1);
			magicbufferbool = true;
			magicbuffertime = 0;
			magicbuffertimeStore = 30;
        }

		// adBufferTimer is cleared on every path, after either branch.
		adBufferTimer = 0;
    }

    /// <summary>
    /// Switches from trophies to the first tutorial page and records the click in a pref.
    /// rankingTransperntBox needs at least eight entries: all eight are hidden, then index 1 is
    /// shown again, so it is the only box left visible.
    /// </summary>
    public void tutorialPopUpClick(){
		
		trophies.SetActive(false);
		tutorial1.SetActive(true);
		PlayerPrefs.SetInt ("tutorialPopUpClick", 1);
		for (int i = 0; i < 8; ++i) {
			rankingTransperntBox[i].gameObject.SetActive (false);
		}
		rankingTransperntBox [1].gameObject.SetActive (true);
	}
}
