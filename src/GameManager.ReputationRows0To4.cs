/*
 * Handles purchases on the first five rows of a reputation upgrade table, where each row is a
 * chain of priced levels kept in PlayerPrefs. Every purchase follows the same path: parse the
 * stored gamescore as a BigInteger, compare it with the level's fixed price, subtract and store
 * the remainder, refresh the money label, then write the row's new level, price and benefit
 * strings to PlayerPrefs and copy them into the matching UI texts. A per-row int counter picks
 * which level a click buys. Finishing a row's last level sets the next row's reputationlock flag,
 * which the next row's method needs before it does anything. A short balance only opens
 * storePopUp.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys the two levels of row 0, selected by the StudentClick counter (0 then 1). When the
    /// counter is 2, neither branch matches, so later clicks change nothing.
    /// </summary>
    public void StudentClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save starts on the first
        // level here. Row 0 has no reputationlock check, so it can always be bought.
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // gamescore is stored as a decimal string so it can exceed the int and long ranges.
            // BigInteger.Parse throws if the stored text is not a valid integer. Example: a
            // balance of "1000" passes the 400 test.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("400"))
            {
                // Tracing the example: 1000 - 400 leaves 600 in newScore. The check above ensures
                // the result is never negative.
                newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("400");
                // The balance is written back before the label is refreshed, because the label
                // code reads the stored string rather than newScore.
                PlayerPrefs.SetString("gamescore", newScore.ToString());
                // Balances of up to six digits are shown as stored: 600 becomes "$ 600". Longer
                // ones go through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    // Example: a balance of 1,500,000 minus 800 leaves "1499200". That is seven
                    // characters, so Calculations formats it and the raw digits are not shown.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Each field is written to PlayerPrefs first and then read back into its label, so
                // the saved value and the label always match. The "800" price text must agree by
                // hand with the 800 threshold in the next branch, because purchases compare
                // against the literal number, not this string.
                PlayerPrefs.SetString("reputationLevel0", "2");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");
                PlayerPrefs.SetString("reputationPrice0", "800");
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");
                PlayerPrefs.SetString("reputationBenifit0", "5");
                reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                // Clears every row highlight before one is re-enabled. The loop indexes 0 through
                // 28, so reputationTransperntBox must hold at least 29 entries or an
                // IndexOutOfRangeException stops the method partway.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // Row 0 stays highlighted because it still has a level left to buy.
                reputationTransperntBox[0].gameObject.SetActive(true);
                // tatalreput is replaced with a fixed string, not added to. Across the rows it
                // takes the benefit value the row showed before the click: "2" here, then "5"
                // after the next level.
                PlayerPrefs.SetString("tatalreput", "2");
                // The counter moves last. The next click buys the next level only if the earlier
                // steps completed.
                PlayerPrefs.SetInt("StudentClick", 1);
            }

            else
            {
                // Not enough money: only the popup opens. The counter, balance and labels stay as
                // they were, so the same level is offered again.
                storePopUp.SetActive(true);
            }
        }

        else if(PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Second and final level of row 0, priced at 800, which matches the price text written
            // by the first branch.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("800"))
            {
                newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("800");
                PlayerPrefs.SetString("gamescore", newScore.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Counter 2 has no branch in this method, so row 0 is now finished for good.
                PlayerPrefs.SetInt("StudentClick", 2);
                PlayerPrefs.SetString("reputationLevel0", "3");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");
                PlayerPrefs.SetString("reputationPrice0", "-");
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");
                PlayerPrefs.SetString("reputationBenifit0", "Completed");
                reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // The highlight moves from row 0 to row 1, the newly opened row.
                reputationTransperntBox[1].gameObject.SetActive(true);
                // JunkieClick checks this flag before buying anything, so row 1 can only be bought
                // after this point.
                PlayerPrefs.SetInt("reputationlock1", 1);
                PlayerPrefs.SetString("tatalreput", "5");
                // Row 1 starts at level 0. The "6.82K" price text stands for the 6820 threshold
                // that JunkieClick compares against, and the two must be changed together.
                PlayerPrefs.SetString("reputationLevel1", "0");
                reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                PlayerPrefs.SetString("reputationPrice1", "6.82K");
                reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
                PlayerPrefs.SetString("reputationBenifit1", "10");
                reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                // Hides the lock overlay and shows the benefit text in its place, so the row
                // visibly opens.
                reputationLock[1].gameObject.SetActive(false);
                reputationBenifit[1].gameObject.SetActive(true);
            }

            else
            {
                storePopUp.SetActive(true);
            }
        }
        
    }

    /// <summary>
    /// Buys row 1's three levels, chosen by the JunkieClick counter (0, 1, 2), after StudentClick
    /// has opened the row. The counter ends at 3, which no branch handles.
    /// </summary>
    public void JunkieClick()
    {
        // Unless StudentClick has set reputationlock1 to 1, the click is ignored without showing
        // the popup.
        if (PlayerPrefs.GetInt("reputationlock1") == 1)
        {
            if (PlayerPrefs.GetInt("JunkieClick") == 0)
            {
                // First level of row 1 costs 6820, the value shown as "6.82K" when the row was
                // opened.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6820"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("6820");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level becomes 1, and the next price and benefit are shown. "13.64K"
                    // mirrors the 13640 threshold in the next branch.
                    PlayerPrefs.SetString("reputationLevel1", "1");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    PlayerPrefs.SetString("reputationPrice1", "13.64K");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
                    PlayerPrefs.SetString("reputationBenifit1", "20");
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // Following the tatalreput pattern, "10" is the benefit row 1 showed when it
                    // was opened.
                    PlayerPrefs.SetString("tatalreput", "10");
                    PlayerPrefs.SetInt("JunkieClick", 1);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("JunkieClick") == 1)
            {
                // Second level, 13640. A balance of exactly 13640 passes, because the test is >=,
                // and it leaves "0", which is shown as "$ 0".
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13640"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("13640");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel1", "2");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // "34.1K" is the display form of the 34100 threshold used by the final branch.
                    PlayerPrefs.SetString("reputationPrice1", "34.1K");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
                    PlayerPrefs.SetString("reputationBenifit1", "50");
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // Set to "20", the benefit shown before this purchase.
                    PlayerPrefs.SetString("tatalreput", "20");
                    PlayerPrefs.SetInt("JunkieClick", 2);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("JunkieClick") == 2)
            {
                // Final level of row 1, priced at 34100.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("34100"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("34100");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel1", "3");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // "-" and "Completed" mark the row as finished. No further price is stored for
                    // it.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
                    PlayerPrefs.SetString("reputationBenifit1", "Completed");
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to row 2 instead of staying on the finished row 1.
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50");
                    PlayerPrefs.SetInt("JunkieClick", 3);
                    // Opens row 2 for LocalHippyClick, which returns at once unless this flag is
                    // 1.
                    PlayerPrefs.SetInt("reputationlock2", 1);
                    PlayerPrefs.SetString("reputationLevel2", "0");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                    // "136K" matches the 136000 threshold in LocalHippyClick's first branch.
                    PlayerPrefs.SetString("reputationPrice2", "136K");
                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
                    PlayerPrefs.SetString("reputationBenifit2", "100");
                    reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    reputationLock[2].gameObject.SetActive(false);
                    reputationBenifit[2].gameObject.SetActive(true);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }

    }

    /// <summary>
    /// Buys row 2's three levels, chosen by the LocalHippyClick counter, in the same order and with
    /// the same state changes as row 1.
    /// </summary>
    public void LocalHippyClick()
    {
        // The gate flag is set only by JunkieClick's final purchase.
        if (PlayerPrefs.GetInt("reputationlock2") == 1)
        {
            if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
            {
                // 136000 is the price that JunkieClick displayed as "136K" when it unlocked this
                // row.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("136000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("136000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "1");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                    // The next price text, "272K", corresponds to the 272000 threshold in the next
                    // branch.
                    PlayerPrefs.SetString("reputationPrice2", "272K");
                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
                    PlayerPrefs.SetString("reputationBenifit2", "200");
                    reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    // tatalreput becomes "100", the benefit row 2 showed when it was opened.
                    PlayerPrefs.SetString("tatalreput", "100");
                    PlayerPrefs.SetInt("LocalHippyClick", 1);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
            {
                // Second level costs 272000. Example: a balance of 300000 leaves 28000, which is
                // five digits and is shown directly.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("272000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("272000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "2");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                    // "680K" stands for the 680000 threshold checked in the final branch.
                    PlayerPrefs.SetString("reputationPrice2", "680K");
                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
                    PlayerPrefs.SetString("reputationBenifit2", "500");
                    reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    // Set to "200", the previous benefit.
                    PlayerPrefs.SetString("tatalreput", "200");
                    PlayerPrefs.SetInt("LocalHippyClick", 2);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
            {
                // Final level of row 2, priced at 680000.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("680000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("680000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "3");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                    PlayerPrefs.SetString("reputationPrice2", "-");
                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
                    PlayerPrefs.SetString("reputationBenifit2", "Completed");
                    reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 3 as row 2 is completed.
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500");
                    PlayerPrefs.SetInt("LocalHippyClick", 3);
                    // Opens row 3, the flag InternClick requires.
                    PlayerPrefs.SetInt("reputationlock3", 1);
                    PlayerPrefs.SetString("reputationLevel3", "0");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // "2.72M" corresponds to InternClick's first threshold, 2720000. The benefit
                    // text "1K" is display text only and is never parsed in this file.
                    PlayerPrefs.SetString("reputationPrice3", "2.72M");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");
                    PlayerPrefs.SetString("reputationBenifit3", "1K");
                    reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    reputationLock[3].gameObject.SetActive(false);
                    reputationBenifit[3].gameObject.SetActive(true);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }
    }

    /// <summary>
    /// Buys row 3's three levels, chosen by the InternClick counter, after LocalHippyClick has
    /// opened the row.
    /// </summary>
    public void InternClick()
    {
        // If reputationlock3 is not 1, the click has no effect.
        if (PlayerPrefs.GetInt("reputationlock3") == 1)
        {
            if (PlayerPrefs.GetInt("InternClick") == 0)
            {
                // First level costs 2720000. Any balance left after this purchase with seven or
                // more digits is shown through Calculations.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2720000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("2720000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel3", "1");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // "5.44M" mirrors the 5440000 threshold of the next branch.
                    PlayerPrefs.SetString("reputationPrice3", "5.44M");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");
                    PlayerPrefs.SetString("reputationBenifit3", "2K");
                    reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // tatalreput is written as the full number "1000", although the row's label
                    // showed the benefit as "1K".
                    PlayerPrefs.SetString("tatalreput", "1000");
                    PlayerPrefs.SetInt("InternClick", 1);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("InternClick") == 1)
            {
                // Second level, 5440000.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5440000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("5440000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel3", "2");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // "13.6M" is the display form of the 13600000 threshold checked next.
                    PlayerPrefs.SetString("reputationPrice3", "13.6M");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");
                    PlayerPrefs.SetString("reputationBenifit3", "5K");
                    reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // "2000" matches the "2K" benefit that was on display before this purchase.
                    PlayerPrefs.SetString("tatalreput", "2000");
                    PlayerPrefs.SetInt("InternClick", 2);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("InternClick") == 2)
            {
                // Final level of row 3, priced at 13600000.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13600000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("13600000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel3", "3");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    PlayerPrefs.SetString("reputationPrice3", "-");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");
                    PlayerPrefs.SetString("reputationBenifit3", "Completed");
                    reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 4.
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000");
                    PlayerPrefs.SetInt("InternClick", 3);
                    // Opens row 4 for RunnerClick.
                    PlayerPrefs.SetInt("reputationlock4", 1);
                    PlayerPrefs.SetString("reputationLevel4", "0");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    // "54.4M" stands for RunnerClick's first threshold, 54400000.
                    PlayerPrefs.SetString("reputationPrice4", "54.4M");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");
                    PlayerPrefs.SetString("reputationBenifit4", "10K");
                    reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    reputationLock[4].gameObject.SetActive(false);
                    reputationBenifit[4].gameObject.SetActive(true);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }
    }

    /// <summary>
    /// Buys row 4's three levels, chosen by the RunnerClick counter, and on the last one opens row
    /// 5 with the same steps the other rows use.
    /// </summary>
    public void RunnerClick()
    {
        // The gate flag is set only by InternClick's final purchase.
        if (PlayerPrefs.GetInt("reputationlock4") == 1)
        {
            if (PlayerPrefs.GetInt("RunnerClick") == 0)
            {
                // First level costs 54400000, the value InternClick displayed as "54.4M".
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("54400000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("54400000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel4", "1");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    // "108.8M" mirrors the 108800000 threshold in the next branch.
                    PlayerPrefs.SetString("reputationPrice4", "108.8M");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");
                    PlayerPrefs.SetString("reputationBenifit4", "20K");
                    reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // "10000" is the numeric form of the "10K" benefit shown before the click.
                    PlayerPrefs.SetString("tatalreput", "10000");
                    PlayerPrefs.SetInt("RunnerClick", 1);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("RunnerClick") == 1)
            {
                // Second level, 108800000.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("108800000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("108800000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel4", "2");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    // "272M" corresponds to the 272000000 threshold checked in the final branch.
                    PlayerPrefs.SetString("reputationPrice4", "272M");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");
                    PlayerPrefs.SetString("reputationBenifit4", "50K");
                    reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // Set to "20000", the earlier "20K" benefit.
                    PlayerPrefs.SetString("tatalreput", "20000");
                    PlayerPrefs.SetInt("RunnerClick", 2);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("RunnerClick") == 2)
            {
                // Final level of row 4, priced at 272000000.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("272000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("272000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel4", "3");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");
                    PlayerPrefs.SetString("reputationPrice4", "-");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");
                    PlayerPrefs.SetString("reputationBenifit4", "Completed");
                    reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 5 as row 4 is completed.
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // In this branch the counter is advanced before the other writes, unlike the
                    // other rows. A click only runs again after this method returns, so the order
                    // has no effect here.
                    PlayerPrefs.SetInt("RunnerClick", 3);
                    // Marks row 5 as opened, using the same kind of reputationlock flag the
                    // methods in this file check before buying.
                    PlayerPrefs.SetInt("reputationlock5", 1);
                    PlayerPrefs.SetString("tatalreput", "50000");
                    PlayerPrefs.SetString("reputationLevel5", "0");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // In this file "1.08B" and "100K" are only display strings. No threshold here
                    // compares against them.
                    PlayerPrefs.SetString("reputationPrice5", "1.08B");
                    reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
                    PlayerPrefs.SetString("reputationBenifit5", "100K");
                    reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                    reputationLock[5].gameObject.SetActive(false);
                    reputationBenifit[5].gameObject.SetActive(true);
                }

                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }
    }

}
