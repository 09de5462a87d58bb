/*
 * Handles the main-menu buttons that open and close the territory, reputation, operations, store,
 * ranking, magic ball and farm panels, filling their labels from values kept in PlayerPrefs. The
 * territory, reputation, operations, store, ranking and farm open handlers run only when no other
 * listed panel or popup is active, and each close handler just deactivates its panel. The magic
 * ball flow runs in a fixed order: MagicBallClick shows the offer for the current tier,
 * magicBallVideoClick advances the tier counters and shows a rewarded video, and HandleShowResult
 * pays the reward for the advanced tier, then starts a 30 second buffer or a longer lockout. Money
 * values are stored as decimal strings and computed with BigInteger, so large scores do not
 * overflow.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using System;
using System.Numerics;
using AudienceNetwork;
using UnityEngine.Advertisements;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Applies background 2 when the currentlevel16 flag is 1. Otherwise it opens the store in
    /// place of customization, scrolls it to a fixed offset and highlights only box 4 among the 12
    /// transparent boxes.
    /// </summary>
    public void Bgs3Click()
    {
        // Only the exact value 1 counts; a missing key reads as 0 and sends the player to the
        // store.
        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            CommonBGs(2);
            CustomizeCommonAllBgs();
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollViewSetValuesUP.clipOffset = new Vector2(0, -685);
            storeScrollViewSetValues.transform.localPosition = new Vector3(0, 600, 0);
            // All 12 boxes are hidden first so that box 4 ends up as the only highlighted one.
            for (int i = 0; i < 12; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[4].gameObject.SetActive(true);
        }
    }

    public void TeritoryClick()
    {
        // The menu opens only when no other menu, popup, tutorial or quit dialog is showing, so
        // two panels never stack; Territory is in the list too, so a second click while it is open
        // does nothing.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && storePopUp.activeSelf == false)
        {
            Territory.SetActive(true);
            
            // Fills the 29 territory rows; price and benefit go through Calculations for display,
            // while the level string is shown as stored.
            for (int i = 0; i < 29; i++)
            {
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice"+i));
                territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
                territoriesLevel[i].text = PlayerPrefs.GetString("territoriesLevel" + i);
            }
            // Counts every successful menu open; a missing key reads as 0, so the first open
            // stores 1.
            PlayerPrefs.SetInt("menuclickCount",PlayerPrefs.GetInt ("menuclickCount")+1);
        }
    }

    public void TeritoryClose()
    {
        Territory.SetActive(false);
    }

    public void ReputationClick()
    {
        // Same guard as the territory menu: the panel opens only when nothing else is on screen.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && storePopUp.activeSelf == false)
        {
            Reputation.SetActive(true);
           
            // Unlike territories and operations, reputation price and benefit strings are shown as
            // stored, without Calculations formatting.
            for (int i = 0; i < 29; i++)
            {
                reputationPrice[i].text = PlayerPrefs.GetString("reputationPrice" + i);
                reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
                reputationLevel[i].text = PlayerPrefs.GetString("reputationLevel" + i);
            }
            // Loops over reputationLock.Length rather than 29. A stored flag of 1 marks the row as
            // unlocked, so the lock is hidden and the benefit shown; any other value, including a
            // missing key, shows the lock and hides the benefit.
            for (int i = 0; i < reputationLock.Length; i++)
            {
                if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
                {
                    reputationLock[i].gameObject.SetActive(false);
                    reputationBenifit[i].gameObject.SetActive(true);
                }
                else
                {
                    reputationLock[i].gameObject.SetActive(true);
                    reputationBenifit[i].gameObject.SetActive(false);
                }
            }
            
            PlayerPrefs.SetInt("menuclickCount",PlayerPrefs.GetInt ("menuclickCount")+1);
            
        }
    }

    public void ReputationClose()
    {
        Reputation.SetActive(false);
    }

    /// <summary>
    /// Adds one tick per call. OperationsClick shows an interstitial only after more than 60 ticks,
    /// and every path that shows an ad sets it back to 0.
    /// </summary>
    void BufferTime()
    {
        adBufferTimer++;
    }

    public void OperationsClick()
    {
        // Same guard as the other menus; the ad, unlock and row updates below only happen when the
        // operations panel actually opens.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && storePopUp.activeSelf == false)
        {
            
            Operations.SetActive(true);

            // Ads are skipped once the no-ads purchase flag is set. Otherwise an ad is tried only
            // when the buffer timer is above 60, so rapid reopening does not show one every time.
            if (PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 60)
            {
                // A ready AdMob interstitial is used first; the Audience Network request below is
                // only made when AdMob has none ready.
                if (AdMob.isInterstitialReady())
                {
                    AdMob.displayInterstitial();
                    adBufferTimer = 0;
                }
                else
                {
                    // A new interstitial object is created and stored in interstitialAd on each
                    // fallback, replacing the previous reference, and is registered on this game
                    // object.
                    AudienceNetwork.InterstitialAd interstitialAdLocal = new AudienceNetwork.InterstitialAd("YOUR_PLACEMENT_ID");
                    this.interstitialAd = interstitialAdLocal;
                    this.interstitialAd.Register(this.gameObject);

                    // Set delegates to get notified on changes or when the user interacts with the ad.
                    interstitialAdLocal.InterstitialAdDidLoad = (delegate ()
                    {
                        // Runs when loading finishes; the ad is shown right away and the buffer
                        // timer reset only now, so a load that never succeeds leaves the timer
                        // running.
                        Debug.Log("Interstitial ad loaded.");
                        this.interstitialAd.Show();
                        adBufferTimer = 0;
                    });
                    interstitialAdLocal.InterstitialAdDidFailWithError = (delegate (string error)
                    {
                        Debug.Log("Interstitial ad failed to load with error: " + error);
                        // On a failed load the Unity Ads dailygifts placement is shown as a second
                        // fallback, but only if it is ready; if not, no ad is shown and the timer
                        // keeps counting.
                        if (Advertisement.IsReady("dailygifts"))
                        {
                            Advertisement.Show("dailygifts", new ShowOptions());
                            adBufferTimer = 0;
                        }
                        
                    });
                    interstitialAdLocal.InterstitialAdWillLogImpression = (delegate ()
                    {
                        Debug.Log("Interstitial ad logged impression.");
                    });
                    interstitialAdLocal.InterstitialAdDidClick = (delegate ()
                    {
                        Debug.Log("Interstitial ad clicked.");
                    });

                    // Initiate the request to load the ad.
                    this.interstitialAd.LoadAd();

                }
            }

            // A stored 0, or a missing key, keeps the farm list hidden behind the unlock view; any
            // other value shows the list.
            if (PlayerPrefs.GetInt("operationsunlock") == 0)
            {
                farmScrollView.SetActive(false);
                farmunlock.SetActive(true);
            }

            else
            {
                farmScrollView.SetActive(true);
                farmunlock.SetActive(false);
            }
            // Fills the 29 operation rows the same way as territories, with Calculations
            // formatting for price and benefit.
            for (int i = 0; i < 29; i++)
            {
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
                OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
                OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
            }
            PlayerPrefs.SetInt("menuclickCount",PlayerPrefs.GetInt ("menuclickCount")+1);
        }
    }

    public void OperationsClose()
    {

        Operations.SetActive(false);
    }

    public void StoreClick()
    {
        // Same guard as the other menus, so the store cannot open over another panel.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && storePopUp.activeSelf == false)
        {
            store.SetActive(true);

            // Uses the same test as MagicBallClick: the watch-ad button is live only when the
            // magic ball is not locked out and no 30 second buffer is running; otherwise the
            // inactive variant is shown.
            if (PlayerPrefs.GetInt("magicballshow") == 0 && !magicbufferbool)
            {
                storeWatchAdActive.SetActive(true);
                storeWatchAdActiveDeactive.SetActive(false);
            }
            else
            {
                storeWatchAdActive.SetActive(false);
                storeWatchAdActiveDeactive.SetActive(true);
            }
            
        }
    }

    public void StoreClose()
    {
        store.SetActive(false);
    }



    /// <summary>
    /// Unlike the guarded menu handlers, this opens the store unconditionally and first closes the
    /// store popup and the reputation, operations and territory panels, so it can be reached from
    /// inside one of those menus.
    /// </summary>
    public void StorePopUPClick()
    {
        store.SetActive(true);
        storePopUp.SetActive(false);
        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);

    }

    public void StorePopUPClose()
    {
        storePopUp.SetActive(false);
    }

    public void RankingClick()
    {
        // Same guard as the other menus before the trophies panel opens.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && storePopUp.activeSelf == false)
        {
            trophies.SetActive(true);
            // Syncs the music toggle with the stored flag; a value other than 0 or 1 leaves both
            // toggle objects as they were.
            if (PlayerPrefs.GetInt("music") == 0)
            {
                musicon.SetActive(false);
                musicoff.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("music") == 1)
            {
                musicon.SetActive(true);
                musicoff.SetActive(false);
            }
        }
    }

    public void RankingClose()
    {
        trophies.SetActive(false);
    }

    /// <summary>
    /// Opens the offer popup only when the magic ball is not locked out and no buffer is running;
    /// the store is hidden while the popup is up.
    /// </summary>
    public void MagicBallClick()
    {
        if (PlayerPrefs.GetInt("magicballshow") == 0 && !magicbufferbool)
        {
            MagicBallPopUp.SetActive(true);
            store.SetActive(false);
            // The tier in magicautoclickonce picks the offer text. Tier 0 offers a 30 second auto
            // clicker, tier 1 a two hour money per click boost, and each falls back to 10% of the
            // score once its bonus has been used or is active. Tiers 2 to 5 offer 30%, 10%, 20%
            // and 40% of the score. A tier outside 0 to 5 keeps the previous label text.
            if (PlayerPrefs.GetInt("magicautoclickonce") == 0)
            {
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0)
                {
                    magicballLabel.text = "Watch an Ad to get \nAuto Clicker for 30 seconds";
                }
                else
                {
                    // The offer is score times the percent divided by 100 with integer division: a
                    // score of 12345 at 10% gives 123450 / 100 = 1234, dropping the remainder.
                    scaledScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    offer = BigInteger.Divide(scaledScore, BigInteger.Parse("100"));
                    magicballLabel.text = "Earn $ " + Calculations(offer.ToString()) + " for Watching!";
                }

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
            {
                if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                {
                    magicballLabel.text = "Watch an Ad to gain 25% increase in \nMoney / Click from Reputations for 2 hours.";
                }
                else
                {
                    scaledScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    offer = BigInteger.Divide(scaledScore, BigInteger.Parse("100"));
                    magicballLabel.text = "Earn $ " + Calculations(offer.ToString()) + " for Watching!";
                }

            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
            {
                scaledScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                offer = BigInteger.Divide(scaledScore, BigInteger.Parse("100"));
                magicballLabel.text = "Earn $ " + Calculations(offer.ToString()) + " for Watching!";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
            {
                scaledScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                offer = BigInteger.Divide(scaledScore, BigInteger.Parse("100"));
                magicballLabel.text = "Earn $ " + Calculations(offer.ToString()) + " for Watching!";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
            {
                scaledScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                offer = BigInteger.Divide(scaledScore, BigInteger.Parse("100"));
                magicballLabel.text = "Earn $ " + Calculations(offer.ToString()) + " for Watching!";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
            {
                scaledScore = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                offer = BigInteger.Divide(scaledScore, BigInteger.Parse("100"));
                magicballLabel.text = "Earn $ " + Calculations(offer.ToString()) + " for Watching!";
            }
            // Starts the sprite animation each time the popup opens.
            magicballSprite.GetComponent<UI2DSpriteAnimation>().Play();
        }
    }

    public void MagicBallVideoClose()
    {
        MagicBallPopUp.SetActive(false);
    }

    /// <summary>
    /// Only acts while the magic ball is not locked out. It advances the counters before an ad is
    /// shown, so HandleShowResult reads the next tier value and pays what MagicBallClick showed;
    /// for example, the 30% offer shown at tier 2 is paid by the tier 3 branch.
    /// </summary>
    public void magicBallVideoClick()
    {
        if (PlayerPrefs.GetInt("magicballshow") == 0)
        {
            MagicBallPopUp.SetActive(false);

            // A failed Unity Ads show, or no ad ready at all, lowers this counter by one again in
            // HandleShowResult, so a failed video does not use up a tier.
            PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") + 1);

            // Either branch adds one to magicautoclick, which counts this watch toward the limit
            // of six checked in HandleShowResult.
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 )
            {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
            }
            else
            {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
            }

            // The lockout after six watches and the 30 second cooldown are started by the reward
            // handler of each path: rewardBasedAdRewardedUserEvent for AdMob, HandleShowResult
            // for Unity Ads.
            if (AdMob.isRewardBasedAdReady())
            {
                AdMob.showRewardBasedAd();
            }
            else if (Advertisement.IsReady("magicball"))
            {
                // Only the Unity Ads path gets HandleShowResult as its callback, so the Finished,
                // Skipped or Failed result of that video decides the reward.
                ShowOptions options = new ShowOptions();
                options.resultCallback = HandleShowResult;
                Advertisement.Show("magicball", options);
            }
            else
            {
                // With no ad ready on either network, the failure path runs at once and takes back
                // both counter increments made above.
                HandleShowResult(ShowResult.Failed);
            }
            

            // When the store is open behind the video, only transparent box 10 is left highlighted
            // among the 12.
            if (store.activeSelf)
            {
                for (int i = 0; i < 12; i++)
                {
                    storeTransperntBox[i].gameObject.SetActive(false);
                }
                storeTransperntBox[10].gameObject.SetActive(true);
            }

        }
    }

    /// <summary>
    /// Pays and schedules the magic ball reward from the tier already advanced by
    /// magicBallVideoClick. A finished video rewards the tier, a skipped one only resets the ad
    /// buffer and keeps both counters advanced, and a failed one takes back both increments.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");


                // Tier 1 grants the auto clicker if the lifetime purchase flag and the active flag
                // are both 0, marking it active and starting cdt6 at 86400; otherwise it pays 10%
                // of the score.
                if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
                {
                    if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0)
                    {
                        autoclickerPopUpAuto.SetActive(true);
                        PlayerPrefs.SetInt("magicautoclickActive", 1);
                        cdt6.counterValue = 86400;
                        cdt6.activatetimer = true;
                    }
                    else
                    {
                        // Cash reward: score 12345 times 10 is 123450, divided by 100 gives 1234,
                        // so the stored score becomes 13579, and the popup reports the 1234 that
                        // was added.
                        BigInteger tempnumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        BigInteger tempnumber2 = BigInteger.Divide(tempnumber, BigInteger.Parse("100"));
                        BigInteger result1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempnumber2;
                        PlayerPrefs.SetString("gamescore", result1.ToString());
                        // Scores of up to six digits are shown as raw digits; longer ones, from
                        // 1000000 upward, go through Calculations.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempnumber2.ToString());
                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
                {
                    // Tier 2 turns on the money per click bonus and its two hour flag the first
                    // time, starting cdt8 at 86400 and cdt10 at 7200, which is 2 hours in seconds;
                    // after that it pays 10% instead.
                    if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                    {
                        PlayerPrefs.SetInt("magicmoneyperclick", 1);
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                        cdt8.counterValue = 86400;
                        cdt8.activatetimer = true;
                        cdt10.counterValue = 7200;
                        cdt10.activatetimer = true;
                    }
                    else
                    {
                        BigInteger tempnumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        BigInteger tempnumber2 = BigInteger.Divide(tempnumber, BigInteger.Parse("100"));
                        BigInteger result1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempnumber2;
                        PlayerPrefs.SetString("gamescore", result1.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations(tempnumber2.ToString());
                    }

                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
                {
                    // Tiers 3 to 6 always pay cash, at 30%, 10%, 20% and 40% of the score
                    // respectively, matching the offer text shown one tier earlier.
                    BigInteger tempnumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    BigInteger tempnumber2 = BigInteger.Divide(tempnumber, BigInteger.Parse("100"));
                    BigInteger result1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempnumber2;
                    PlayerPrefs.SetString("gamescore", result1.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempnumber2.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
                {
                    BigInteger tempnumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    BigInteger tempnumber2 = BigInteger.Divide(tempnumber, BigInteger.Parse("100"));
                    BigInteger result1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempnumber2;
                    PlayerPrefs.SetString("gamescore", result1.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempnumber2.ToString());
                }
                else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
                {
                    BigInteger tempnumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    BigInteger tempnumber2 = BigInteger.Divide(tempnumber, BigInteger.Parse("100"));
                    BigInteger result1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempnumber2;
                    PlayerPrefs.SetString("gamescore", result1.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempnumber2.ToString());
                }

                else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
                {
                    BigInteger tempnumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    BigInteger tempnumber2 = BigInteger.Divide(tempnumber, BigInteger.Parse("100"));
                    BigInteger result1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempnumber2;
                    PlayerPrefs.SetString("gamescore", result1.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempnumber2.ToString());
                }
                // After six counted watches the magic ball is locked out: cdt3 starts at 600,
                // magicballshow is set to 1 and both counters go back to 0, so the next cycle
                // starts again at tier 0.
                if (PlayerPrefs.GetInt("magicautoclick") >= 6)
                {
                    cdt3.counterValue = 600;
                    cdt3.activatetimer = true;
                    PlayerPrefs.SetInt("magicballshow",1);
                    PlayerPrefs.SetInt("magicautoclick", 0);
                    PlayerPrefs.SetInt("magicautoclickonce", 0);
                }
                else
                {
                    // Below six watches, a 30 second buffer starts instead: magicballBufferFunct
                    // runs every second after a one second delay, and magicbufferbool keeps the
                    // store button and popup disabled meanwhile.
                    InvokeRepeating("magicballBufferFunct", 1f, 1f);
                    magicbufferbool = true;
                    magicbuffertime = 0;
                    magicbuffertimeStore = 30;
                } 
                
                // Any finished or skipped video resets the interstitial buffer, so OperationsClick
                // waits another 61 ticks before its next ad.
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                // Undoes the increments from magicBallVideoClick, so the same tier is offered
                // again; both branches below subtract one from magicautoclick.
                PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 )
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                else
                {
                    PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
                }
                break;
        }
    }

    public void watchAdpopupClose()
    {
        watchAdpopup.SetActive(false);
    }

    /// <summary>
    /// Runs once per second while the buffer is active, counting magicbuffertime up and
    /// magicbuffertimeStore down, and refreshes the store's watch-ad button and countdown label on
    /// each call.
    /// </summary>
    void magicballBufferFunct()
    {
        magicbuffertime++;
        magicbuffertimeStore--;
        // Shows the live or inactive watch-ad button from magicbufferbool alone; the label test
        // further down also checks the lockout flag.
        if (!magicbufferbool)
        {
            storeWatchAdActive.SetActive(true);
            storeWatchAdActiveDeactive.SetActive(false);
        }
        else
        {
            storeWatchAdActive.SetActive(false);
            storeWatchAdActiveDeactive.SetActive(true);
        }
        // The remaining seconds are split into minutes and seconds; the first call after a start
        // at 30 shows 29 as "Next Ad in 00 min : 29 sec".
        TimeSpan time = TimeSpan.FromSeconds(magicbuffertimeStore);
        storeVideoLabel.text = string.Format("Next Ad in {0:D2} min : {1:D2} sec", time.Minutes, time.Seconds);
        // The countdown label is hidden only when the magic ball is available again, that is, not
        // locked out and no buffer running.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && !magicbufferbool)
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
        }
    }

    public void FarmClick()
    {
        // Same guard as the other menus before the farm panel opens.
        if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && trophies.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && storePopUp.activeSelf == false)
        {

            farm.SetActive(true);
            // The bar is only computed when both capacity and hours are above 0, which also keeps
            // the division below from dividing by zero; otherwise the indicator keeps its previous
            // scale.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
            {
                // The bar's x scale runs from 0 to 125 in proportion to earned over capacity:
                // earned 40 with capacity 100 gives 40 * 125 / 100 = 50.
                BigInteger scaledEarned = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
                BigInteger barWidth = BigInteger.Divide(scaledEarned, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                // The ratio is capped at 125 before int.Parse, so an earned value far above
                // capacity still fits in an int; the next block then clamps the earnings.
                farmindicator.transform.localScale = new Vector3(int.Parse(BigInteger.Min(barWidth, 125).ToString()), 1, 1);
                // A full or overfull farm is drawn at full width, and the stored earnings are cut
                // down to the capacity, so collecting never pays more than capacity; the
                // notification shows only in this case.
                if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
                {
                    farmindicator.transform.localScale = new Vector3(125, 1, 1);
                    PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                    farmNotification.SetActive(true);
                }
                else
                {
                    farmNotification.SetActive(false);
                }
            }
        }
    }

    public void FarmClose()
    {
        farm.SetActive(false);
    }

    /// <summary>
    /// The farm is closed first because it is in OperationsClick's guard; while it is active, the
    /// operations panel would not open.
    /// </summary>
    public void increaseFarmClick()
    {
        farm.SetActive(false);
        OperationsClick();
    }

    /// <summary>
    /// Adds the stored earnings to the score and then empties the farm. The earnings are read
    /// before earnedvalue is reset to 0, and cdt and farmtime are restarted at 0, so the next fill
    /// starts from empty.
    /// </summary>
    public void collectFarmClick()
    {
        farm.SetActive(false);
        // Earnings are read as stored; FarmClick already clamped them to capacity if the panel was
        // opened while full.
        BigInteger total = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
        PlayerPrefs.SetString("gamescore", total.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        cdt.counterValue = 0;
        PlayerPrefs.SetInt("farmtime", 0);
        PlayerPrefs.SetString("earnedvalue", "0");
    }
}
