/*
 * Sells the three upgrade stages of reputation rows 13 to 16. All progress for these rows is kept
 * in PlayerPrefs rather than in fields. Each handler runs only once its row's reputationlock key
 * is 1, and it reads its own stage counter to choose a branch. If the parsed gamescore covers that
 * stage's hard-coded BigInteger cost, the branch deducts the cost, saves the new level, next price
 * and benefit text, and copies them into the row's UI labels. Finishing stage three of a row marks
 * it Completed and sets the lock flag of the next row, so row 13 opens row 14, and so on up to row
 * 17. When the score is too low, storePopUp opens and nothing else changes.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Button handler for row 13. The counter stored under FriendlyStrangerClick picks the branch:
    /// 0, 1 and 2 buy levels 1, 2 and 3. Any other value, such as 3 after completion, matches no
    /// branch, so the click does nothing. PlayerPrefs.GetInt returns 0 for a missing key, so a
    /// fresh save starts at stage 0 once the row is unlocked.
    /// </summary>
    public void FriendlyStrangerClick()
    {
        // Row 13 stays inert until reputationlock13 equals 1. Nothing in this method sets that
        // flag, while the completion branches below set the matching flags for rows 14 to 17.
        if (PlayerPrefs.GetInt("reputationlock13") == 1)
        {
            if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
            {
                // The score is kept as a decimal string because it outgrows long:
                // 27,600,000,000,000,000,000 is about 2.76 × 10^19, above long.MaxValue (about
                // 9.22 × 10^18). A stored value that is not an integer string makes
                // BigInteger.Parse throw here, before anything has been changed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("27600000000000000000"))
                {
                    // Affordability is checked first, so newScore is never negative here. The
                    // result lands in the shared newScore field before being written back as text.
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("27600000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    // Length counts characters, so values up to 999,999 (six digits) are shown
                    // raw. 1,000,000 has seven characters and goes through Calculations for its
                    // display form. Reading back from PlayerPrefs makes the label show exactly
                    // what was persisted.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Each value is written to PlayerPrefs first and then read back into the
                    // row-13 label, so the saved state and the on-screen text come from the same
                    // key.
                    PlayerPrefs.SetString("reputationLevel13", "1");

                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");


                    // The new price text names the cost the next stage checks: 55.2BB pairs with
                    // the 55,200,000,000,000,000,000 literal in the stage-1 branch. Label and
                    // threshold are separate literals, so changing a price means editing both.
                    PlayerPrefs.SetString("reputationPrice13", "55.2BB");

                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");


                    PlayerPrefs.SetString("reputationBenifit13", "20KB");

                    reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");


                    // Turns off all 29 highlight boxes, indices 0 to 28, so exactly one is visible
                    // afterwards. The array must hold at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Row 13 keeps the highlight while it still has stages left.
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    // tatalreput is replaced with a fixed value for each stage, not added to, so
                    // it reflects only the last stage bought across these rows.
                    PlayerPrefs.SetString("tatalreput", "10000000000000");//10T
                    // The counter advances last, after the cost and texts are saved, so the next
                    // click lands in the stage-1 branch.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
                }
                else
                {
                    // Insufficient balance: only the store popup opens, and score, stage and texts
                    // stay as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
            {
                // Stage 1 costs twice the stage-0 price: 55.2 versus 27.6, both × 10^18.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("55200000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("55200000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel13", "2");

                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");


                    // 138BB is the label for the 138,000,000,000,000,000,000 threshold of the
                    // final stage below.
                    PlayerPrefs.SetString("reputationPrice13", "138BB");

                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");


                    PlayerPrefs.SetString("reputationBenifit13", "50KB");

                    reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[13].gameObject.SetActive(true);



                    PlayerPrefs.SetString("tatalreput", "20000000000000");//20T
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
            {
                // Final stage of row 13. Besides raising the level, it completes this row and
                // unlocks row 14.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("138000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("138000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel13", "3");

                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");


                    // A completed row shows "-" as its price and "Completed" as its benefit. With
                    // the counter at 3, no branch matches again, so these texts stay.
                    PlayerPrefs.SetString("reputationPrice13", "-");

                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");


                    PlayerPrefs.SetString("reputationBenifit13", "Completed");

                    reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves on to row 14, the row being opened, instead of staying
                    // on row 13.
                    reputationTransperntBox[14].gameObject.SetActive(true);



                    PlayerPrefs.SetString("tatalreput", "50000000000000");//50T
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 3);
                    // Setting reputationlock14 to 1 lets SmallTimeGrowerClick pass its gate. Its
                    // stage counter is left untouched, so it starts from whatever
                    // SmallTimeGrowerClick holds, 0 on a fresh save.
                    PlayerPrefs.SetInt("reputationlock14", 1);
                    PlayerPrefs.SetString("reputationLevel14", "0");

                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");


                    // Row 14's starting price, 552BB, pairs with the 552,000,000,000,000,000,000
                    // check in SmallTimeGrowerClick stage 0.
                    PlayerPrefs.SetString("reputationPrice14", "552BB");

                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");


                    PlayerPrefs.SetString("reputationBenifit14", "100KB");

                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");


                    // Swaps the row-14 lock graphic for its benefit label, which was filled in
                    // just above.
                    reputationLock[14].gameObject.SetActive(false);
                    reputationBenifit[14].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }

    }

    /// <summary>
    /// Handler for row 14, with the same three-stage flow as row 13 under its own keys:
    /// reputationlock14, SmallTimeGrowerClick and the keys ending in 14. Costs run 552, 1,100 and
    /// 2,750 × 10^18, and the last stage opens row 15.
    /// </summary>
    public void SmallTimeGrowerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock14") == 1)
        {
            if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
            {
                // Costs here exceed 5 × 10^20, far past any 64-bit integer, which is why the
                // comparison and subtraction both use BigInteger.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("552000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("552000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel14", "1");

                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");


                    // 1.10KBB is the label for 1,100,000,000,000,000,000,000 (1.1 × 10^21), the
                    // cost checked at stage 1.
                    PlayerPrefs.SetString("reputationPrice14", "1.10KBB");

                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");


                    PlayerPrefs.SetString("reputationBenifit14", "200KB");

                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");


                    // Same reset-then-select step as row 13: all 29 boxes go off, then only row 14
                    // is turned back on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[14].gameObject.SetActive(true);



                    // Overwrites the stored total with this stage's fixed amount rather than
                    // adding to it.
                    PlayerPrefs.SetString("tatalreput", "100000000000000");//100T
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1100000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1100000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel14", "2");

                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");


                    // 2.75KBB is the label for the 2,750,000,000,000,000,000,000 cost checked in
                    // the next branch.
                    PlayerPrefs.SetString("reputationPrice14", "2.75KBB");

                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");


                    PlayerPrefs.SetString("reputationBenifit14", "500KB");

                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[14].gameObject.SetActive(true);



                    PlayerPrefs.SetString("tatalreput", "200000000000000");//200T
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
            {
                // Completion branch for row 14. After it the counter is 3, and later clicks on
                // this row do nothing.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2750000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("2750000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel14", "3");

                    reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");


                    PlayerPrefs.SetString("reputationPrice14", "-");

                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");


                    PlayerPrefs.SetString("reputationBenifit14", "Completed");

                    reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight passes to row 15, which this branch unlocks.
                    reputationTransperntBox[15].gameObject.SetActive(true);



                    PlayerPrefs.SetString("tatalreput", "500000000000000");//500T
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);
                    // Opens row 15 for EliteGrowerClick and gives it level 0, a first price and a
                    // benefit.
                    PlayerPrefs.SetInt("reputationlock15", 1);
                    PlayerPrefs.SetString("reputationLevel15", "0");

                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");


                    // 11KBB pairs with the 11,000,000,000,000,000,000,000 check in
                    // EliteGrowerClick stage 0.
                    PlayerPrefs.SetString("reputationPrice15", "11KBB");

                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");


                    PlayerPrefs.SetString("reputationBenifit15", "1MB");

                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");


                    // Hides row 15's lock and shows its benefit label, now filled with 1MB.
                    reputationLock[15].gameObject.SetActive(false);
                    reputationBenifit[15].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Handler for row 15, gated by reputationlock15 with its stage kept under EliteGrowerClick.
    /// Costs run 11, 22 and 55 × 10^21, and completing it opens row 16.
    /// </summary>
    public void EliteGrowerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("11000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("11000000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel15", "1");

                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");


                    // 22KBB is the label for 22,000,000,000,000,000,000,000, which the stage-1
                    // branch checks.
                    PlayerPrefs.SetString("reputationPrice15", "22KBB");

                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");


                    PlayerPrefs.SetString("reputationBenifit15", "2MB");

                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[15].gameObject.SetActive(true);



                    PlayerPrefs.SetString("tatalreput", "1000000000000000");//1Q
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("22000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("22000000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel15", "2");

                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");


                    // 55KBB is the label for the 55,000,000,000,000,000,000,000 cost of the final
                    // stage.
                    PlayerPrefs.SetString("reputationPrice15", "55KBB");

                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");


                    PlayerPrefs.SetString("reputationBenifit15", "5MB");

                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[15].gameObject.SetActive(true);



                    PlayerPrefs.SetString("tatalreput", "2000000000000000");//2q
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                // Last stage of row 15. The unlock it performs is what HustlerClick's gate checks
                // for.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("55000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("55000000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel15", "3");

                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");


                    PlayerPrefs.SetString("reputationPrice15", "-");

                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");


                    PlayerPrefs.SetString("reputationBenifit15", "Completed");

                    reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to row 16, the row this branch opens.
                    reputationTransperntBox[16].gameObject.SetActive(true);


                    PlayerPrefs.SetString("tatalreput", "5000000000000000");//5q
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);
                    // Unlocks row 16 at level 0. Its first price, 220KBB, matches the
                    // 220,000,000,000,000,000,000,000 check in HustlerClick stage 0.
                    PlayerPrefs.SetInt("reputationlock16", 1);
                    PlayerPrefs.SetString("reputationLevel16", "0");

                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


                    PlayerPrefs.SetString("reputationPrice16", "220KBB");

                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");


                    PlayerPrefs.SetString("reputationBenifit16", "10MB");

                    reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");


                    reputationLock[16].gameObject.SetActive(false);
                    reputationBenifit[16].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }

    }

    /// <summary>
    /// Handler for row 16, gated by reputationlock16 with its stage kept under HustlerClick. Costs
    /// run 220, 440 and 1,100 × 10^21, and completing it sets the same keys for row 17.
    /// </summary>
    public void HustlerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock16") == 1)
        {
            if (PlayerPrefs.GetInt("HustlerClick") == 0)
            {
                // 220,000,000,000,000,000,000,000 is about 2.2 × 10^23. The comparison and
                // subtraction stay exact because both sides are BigInteger.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("220000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("220000000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "1");

                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


                    PlayerPrefs.SetString("reputationPrice16", "440KBB");

                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");


                    PlayerPrefs.SetString("reputationBenifit16", "20MB");

                    reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);



                    PlayerPrefs.SetString("tatalreput", "10000000000000000");//10q
                    PlayerPrefs.SetInt("HustlerClick", 1);
                }
                else
                {
                    // Too little score for stage 0: the popup opens and row 16 stays at level 0.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("440000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("440000000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "2");

                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


                    // 1.1MBB is the label for the 1,100,000,000,000,000,000,000,000 final-stage
                    // cost.
                    PlayerPrefs.SetString("reputationPrice16", "1.1MBB");

                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");


                    PlayerPrefs.SetString("reputationBenifit16", "50MB");

                    reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);



                    // Stage-2 total for row 16, again a plain overwrite of the stored value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000"); //20 Q 
                    PlayerPrefs.SetInt("HustlerClick", 2);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("HustlerClick") == 2)
            {
                // Final stage of row 16: it marks the row Completed, moves the highlight to row 17
                // and fills in row 17's keys.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1100000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1100000000000000000000000");


                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "3");

                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");


                    PlayerPrefs.SetString("reputationPrice16", "-");

                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");


                    PlayerPrefs.SetString("reputationBenifit16", "Completed");

                    reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Row 17 takes the highlight, so reputationTransperntBox must have an entry at
                    // index 17.
                    reputationTransperntBox[17].gameObject.SetActive(true);



                    PlayerPrefs.SetString("tatalreput", "50000000000000000");//50Q
                    PlayerPrefs.SetInt("HustlerClick", 3);
                    // Flags row 17 as unlocked and starts it at level 0 with price 4.4MBB and
                    // benefit 100MB, the same way rows 14 to 16 are opened.
                    PlayerPrefs.SetInt("reputationlock17", 1);
                    PlayerPrefs.SetString("reputationLevel17", "0");

                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");


                    PlayerPrefs.SetString("reputationPrice17", "4.4MBB");

                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");


                    PlayerPrefs.SetString("reputationBenifit17", "100MB");

                    reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");


                    // Hides row 17's lock and shows its benefit label, so reputationLock and
                    // reputationBenifit need at least 18 entries.
                    reputationLock[17].gameObject.SetActive(false);
                    reputationBenifit[17].gameObject.SetActive(true);
                }
                else
                {
                    // Not enough score for the final stage: the popup opens and row 16 stays at
                    // level 2.
                    storePopUp.SetActive(true);
                }
            }

        }

    }

}
