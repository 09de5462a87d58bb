/*
 * Sells four chained reputation upgrades (slots 25 to 28) and one territory upgrade (slot 0), with
 * all state kept in PlayerPrefs strings and ints. Each reputation handler runs only when its lock
 * flag is 1. It then steps its own click counter from 0 to 3, and each step charges a fixed
 * BigInteger cost against the saved gamescore, refreshes the score label, and writes fixed level,
 * price and benefit text to PlayerPrefs and to the matching UI Text. The last step of one slot
 * sets the next slot's lock flag and seeds its labels, so the handlers can only progress in the
 * order 25, 26, 27, 28. The territory handler has no lock or counter: it reads its cost from
 * PlayerPrefs and doubles it after each purchase. When a purchase is allowed but funds fall short,
 * every handler only opens the store pop-up and changes nothing else.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Button handler for reputation slot 25. It acts only when reputationlock25 is 1, and nothing
    /// in this handler sets that flag. PlayerPrefs.GetInt returns 0 for a missing key, so a fresh
    /// save starts at counter 0. When the counter is 3, no branch matches and clicks are ignored
    /// without opening the store pop-up.
    /// </summary>
    public void FullTimeSupplierClick()
    {
        //EnableAllCondition
        if(PlayerPrefs.GetInt("reputationlock25") == 1)
        { 
            // Counter 0 means no step has been bought. Each successful branch writes the next
            // counter value as its final action, and that value chooses which cost branch the next
            // click takes.
            if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
            {
                // gamescore is parsed as a BigInteger because these costs have far more digits
                // than a long can hold. It must contain integer text or Parse throws. A score
                // exactly equal to the cost passes the check and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("120000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("120000000000000000000000000000000");
                    // The score is saved before the label is built, because the label reads the
                    // value back from PlayerPrefs rather than from newScore.
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Scores of up to six characters are shown raw. For example, paying
                        // exactly the cost leaves "$ 0". A seven-digit score such as 1000000 goes
                        // through Calculations instead.
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        // The result of Calculations is only displayed; the saved gamescore stays
                        // as the full integer string.
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel25", "1");
                    // The label is filled by reading the value back from PlayerPrefs right after
                    // writing it, so the display always matches what was saved.
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    // The price and benefit strings are fixed display labels stored verbatim. They
                    // are never parsed in these handlers, and the real cost check uses the
                    // BigInteger literals in the branches. Changing a cost therefore means editing
                    // both the literal and its label.
                    PlayerPrefs.SetString("reputationPrice25", "240KBBB");
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");

                    PlayerPrefs.SetString("reputationBenifit25", "20MBB");
                    reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        // Hides all 29 highlight boxes before one is shown again, so at most one
                        // is visible afterwards. The array needs at least 29 entries or this loop
                        // throws IndexOutOfRangeException.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 25 stays highlighted while it still has steps left to buy.
                    reputationTransperntBox[25].gameObject.SetActive(true);

                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");

                    // tatalreput, set just above, is overwritten with a fixed value rather than
                    // added to, so it reflects only the most recent purchase made by these
                    // handlers.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 1);
                                            
                }
                else
                {
                    // Not enough money: only the store pop-up opens, and the score, counter and
                    // labels are left untouched.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
            {
                // Second purchase of slot 25. It runs the same deduct, save and relabel sequence
                // as counter 0, with a larger threshold, and ends with the counter at 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("240000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("240000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel25", "2");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    // These labels describe the third and final step; the check that step actually
                    // uses is the literal in the counter-2 branch.
                    PlayerPrefs.SetString("reputationPrice25", "600KBBB");
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");

                    PlayerPrefs.SetString("reputationBenifit25", "50MBB");
                    reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);

                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");

                    // Writing 2 here routes the next click to the final branch, which both
                    // completes slot 25 and unlocks slot 26.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
            {
                // Final step of slot 25. After paying, it marks the slot finished and unlocks slot
                // 26 in the same click.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("600000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("600000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel25", "3");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    // The price "-" and benefit "Completed" are only display text. The counter
                    // value 3 written below is what actually stops further purchases.
                    PlayerPrefs.SetString("reputationPrice25", "-");
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");

                    PlayerPrefs.SetString("reputationBenifit25", "Completed");
                    reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to index 26, the slot unlocked below, instead of staying
                    // on 25.
                    reputationTransperntBox[26].gameObject.SetActive(true);
                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");

                    // With the counter at 3, no later click on this handler matches any branch.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 3);
                    
                    //Enable Kingpin
                    PlayerPrefs.SetInt("reputationlock26", 1);

                    // Setting reputationlock26 to 1 is what allows KingpinClick to act. The new
                    // slot's level starts at "0", and its price and benefit labels get their
                    // first-step text.
                    PlayerPrefs.SetString("reputationLevel26", "0");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    PlayerPrefs.SetString("reputationPrice26", "160KBBB");
                    reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");

                    PlayerPrefs.SetString("reputationBenifit26", "100MBB");
                    reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");

                    // Hiding slot 26's lock overlay and showing its benefit text makes the slot
                    // look available at once, in the same frame.
                    reputationLock[26].gameObject.SetActive(false);
                    reputationBenifit[26].gameObject.SetActive(true);

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Button handler for reputation slot 26. It has the same structure as FullTimeSupplierClick,
    /// with its own KingpinClick counter and costs, and does nothing until the last
    /// FullTimeSupplierClick step sets reputationlock26.
    /// </summary>
    public void KingpinClick()
    {
        //EnableAllCondition
        if (PlayerPrefs.GetInt("reputationlock26") == 1)
        {
            if (PlayerPrefs.GetInt("KingpinClick") == 0)
            {
                // Step 0 checks against this literal, not against the reputationPrice26 text
                // seeded at unlock, which is only displayed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("160000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("160000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        // Long scores are formatted for display only, as in slot 25.
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel26", "1");
                    // Level "1" is written to PlayerPrefs first and then read back into the label,
                    // keeping the display and the saved value in step.
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    PlayerPrefs.SetString("reputationPrice26", "320KBBB");
                    reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");

                    PlayerPrefs.SetString("reputationBenifit26", "200MBB");
                    reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 26 while its steps remain.
                    reputationTransperntBox[26].gameObject.SetActive(true);

                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000000");

                    // Advancing the counter to 1 moves the next click onto the 320… threshold
                    // branch.
                    PlayerPrefs.SetInt("KingpinClick", 1);

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("KingpinClick") == 1)
            {
                // Second Kingpin purchase, following the same sequence with a larger threshold.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("320000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("320000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel26", "2");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    PlayerPrefs.SetString("reputationPrice26", "800KBBB");
                    reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");

                    PlayerPrefs.SetString("reputationBenifit26", "500MBB");
                    reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Every box is hidden and slot 26 is highlighted again.
                    reputationTransperntBox[26].gameObject.SetActive(true);

                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000000");

                    // Counter 2 leads to the final branch, which also unlocks slot 27.
                    PlayerPrefs.SetInt("KingpinClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("KingpinClick") == 2)
            {
                // Final step of slot 26. It completes this slot and, in the same click, enables
                // slot 27 (DrugLordClick).
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("800000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("800000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel26", "3");
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");

                    PlayerPrefs.SetString("reputationPrice26", "-");
                    reputationPrice[26].text = PlayerPrefs.GetString("reputationPrice26");
                    
                    PlayerPrefs.SetString("reputationBenifit26", "Completed");
                    reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight advances to index 27, the slot unlocked further down.
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000000");


                    // Counter 3 closes this handler. The unlock below must stay in this branch,
                    // because it is the only place reputationlock27 is set in this code.
                    PlayerPrefs.SetInt("KingpinClick", 3);


                    //Enable Drug Lord
                    PlayerPrefs.SetInt("reputationlock27", 1);

                    // Slot 27 starts at level "0" with its first-step price and benefit labels.
                    // reputationlock27 must already be 1, as set just above, for DrugLordClick to
                    // respond.
                    PlayerPrefs.SetString("reputationLevel27", "0");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    PlayerPrefs.SetString("reputationPrice27", "900KBBB");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");

                    PlayerPrefs.SetString("reputationBenifit27", "1BBB");
                    reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");

                    // The lock overlay for slot 27 is hidden and its benefit label shown, so the
                    // unlock is visible immediately.
                    reputationLock[27].gameObject.SetActive(false);
                    reputationBenifit[27].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Button handler for reputation slot 27. It is gated by reputationlock27, which only the last
    /// Kingpin step sets, and follows the same three-step counter pattern with larger thresholds.
    /// </summary>
    public void DrugLordClick()
    {
        //EnableAllCondition
        if (PlayerPrefs.GetInt("reputationlock27") == 1)
        {  
            if (PlayerPrefs.GetInt("DrugLordClick") == 0)
            {
                // The threshold is again a BigInteger literal; the label text seeded at unlock
                // plays no part in this comparison.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("900000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("900000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel27", "1");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    // Label strings may contain a decimal point, as here. They are only displayed
                    // and never parsed back in these handlers.
                    PlayerPrefs.SetString("reputationPrice27", "1.8MBBB");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");

                    PlayerPrefs.SetString("reputationBenifit27", "2BBB");
                    reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight remains on slot 27 after its first step.
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000");

                    // Counter 1 sends the next click to the 1800… threshold.
                    PlayerPrefs.SetInt("DrugLordClick", 1);

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if(PlayerPrefs.GetInt("DrugLordClick") == 1)
            {
                // Second DrugLord purchase: deduct, save, relabel and advance the counter to 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1800000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1800000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel27", "2");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    PlayerPrefs.SetString("reputationPrice27", "4.5MBBB");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");

                    PlayerPrefs.SetString("reputationBenifit27", "5BBB");
                    reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000");

                    // After this, only the final branch of this handler can run.
                    PlayerPrefs.SetInt("DrugLordClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if(PlayerPrefs.GetInt("DrugLordClick") == 2)
            {
                // Final step of slot 27. It completes the slot and unlocks slot 28
                // (DrugBaronClick).
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4500000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("4500000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel27", "3");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");

                    PlayerPrefs.SetString("reputationPrice27", "-");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");

                    PlayerPrefs.SetString("reputationBenifit27", "Completed");
                    reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight advances to index 28, the slot unlocked below.
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000");

                    // Counter 3 stops further DrugLord purchases; later clicks fall through every
                    // branch.
                    PlayerPrefs.SetInt("DrugLordClick", 3);

                    //Enable DrugBaron
                    PlayerPrefs.SetInt("reputationlock28", 1);

                    // Setting reputationlock28 to 1 above enables DrugBaronClick, and its level,
                    // price and benefit labels start with these first-step values.
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                    PlayerPrefs.SetString("reputationPrice28", "18MBBB");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");

                    PlayerPrefs.SetString("reputationBenifit28", "10BBB");
                    reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");

                    // Slot 28's lock overlay is hidden and its benefit label shown.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationBenifit[28].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Button handler for reputation slot 28, the last slot handled here. It follows the same
    /// three-step pattern, but its final step unlocks no further slot.
    /// </summary>
    public void DrugBaronClick()
    {
        if (PlayerPrefs.GetInt("reputationlock28") == 1)
        {
            if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
            {
                // Step 0 threshold for slot 28, checked against the parsed gamescore exactly as in
                // the other slots.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("18000000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("18000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        // Only the label uses Calculations; the saved gamescore keeps the full
                        // integer.
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel28", "1");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                    PlayerPrefs.SetString("reputationPrice28", "36MBBB");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");

                    PlayerPrefs.SetString("reputationBenifit28", "20BBB");
                    reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 28 while steps remain.
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000");

                    // Counter 1 routes the next click to the 36… threshold.
                    PlayerPrefs.SetInt("DrugBaronClick", 1);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
            {
                // Second DrugBaron purchase, following the same sequence and advancing the counter
                // to 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("36000000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("36000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel28", "2");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                    PlayerPrefs.SetString("reputationPrice28", "90MBBB");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");

                    PlayerPrefs.SetString("reputationBenifit28", "50BBB");
                    reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000");

                    // The next click can only reach the final branch.
                    PlayerPrefs.SetInt("DrugBaronClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
            {
                // Final step of slot 28: it completes the slot without unlocking another.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("90000000000000000000000000000000000"))
                {
                    //Reduce Money
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("90000000000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    //Update Money ScoreBoaard
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update Reputation Button and Benifit
                    PlayerPrefs.SetString("reputationLevel28", "3");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    
                    // "-" and "Completed" mark the slot as finished in the UI; the counter value 3
                    // below is what blocks further purchases.
                    PlayerPrefs.SetString("reputationPrice28", "-");
                    reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");
                    
                    PlayerPrefs.SetString("reputationBenifit28", "Completed");
                    reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");

                    //Enable Active Reputation
                    for (int i = 0; i < 29; i++)
                    {
                        // On this last step the loop hides every highlight box, and, unlike the
                        // other final steps, no box is shown again afterwards.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    //Update Total Reputation
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000");

                    // With the counter at 3, later clicks on this handler do nothing at all, not
                    // even open the pop-up.
                    PlayerPrefs.SetInt("DrugBaronClick", 3);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }


    /// <summary>
    /// Purchase handler for territory slot 0. It has no lock or step counter, so it can be bought
    /// any number of times. Cost, level and benefit all come from territoriesPrice0,
    /// territoriesLevel0 and territoriesBenifit0, and these must already hold integer text or
    /// BigInteger.Parse throws.
    /// </summary>
    public void MoscowRussiaClick()
    {
        // The cost is the saved price, which this method doubles after every purchase, so each
        // click needs more money than the last.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
        {
            //Reduce Money
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            //Update Money ScoreBoaard
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                // Long scores are formatted through Calculations for display only, as in the
                // reputation handlers.
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

           
            // Trace for one click with score 1200, price 500, level 2, benefit 3 and
            // territorytotal 10: the score becomes 700, level 3, territorytotal 13, benefit 4 and
            // price 1000. The next click then needs 1000.
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel0", newLevel.ToString());
            territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");

            // territorytotal grows by the benefit value from before this purchase, because the
            // benefit is only incremented on the next step. Swapping the two steps would add one
            // extra per purchase, for example 14 instead of 13 in the trace above.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // The benefit rises by exactly 1 per purchase, so after n purchases it is the starting
            // value plus n.
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesBenifit0", newBenifit.ToString());
            // The benefit and price labels always go through Calculations, with no six-digit rule
            // like the score label's. The level label is shown raw.
            territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));

            // The price doubles on each purchase: 500, 1000, 2000, 4000. BigInteger has no fixed
            // upper limit, so nothing caps it.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice0", newPrice.ToString());
            territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

            // Same highlight handling as the reputation slots, but on territoriesTransperntBox,
            // which also needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // The bought territory, index 0, becomes the one highlighted box.
            territoriesTransperntBox[0].gameObject.SetActive(true);
        }
        else
        {
            // Not enough money: the store pop-up opens and the price, level, benefit and total
            // stay unchanged.
            storePopUp.SetActive(true);
        }
    }
}
