/*
 * Four click handlers buy rows 9 to 12 of a reputation upgrade chain, each row through three paid
 * levels. Each handler acts only when that row's unlock flag in PlayerPrefs is 1. It then reads
 * its own click counter (0, 1 or 2) to choose a level and compares the stored "gamescore" string,
 * parsed as a BigInteger, with that level's fixed price. A successful purchase deducts the price,
 * saves and redisplays the balance, rewrites the row's level, price and benefit texts, moves the
 * highlight box, overwrites "tatalreput" and advances the counter; otherwise the store pop-up
 * opens. A row's third level sets the next row's unlock flag, which the next handler checks, so
 * the rows open one after another.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next level of reputation row 9. The "BagmanClick" counter in PlayerPrefs selects
    /// the branch: 0 costs 172800000000000, 1 costs 345600000000000, 2 costs 864000000000000. Each
    /// level's price is twice the one before it and then two and a half times it. Once the counter
    /// reaches 3 no branch matches, so later clicks change nothing.
    /// </summary>
    public void BagmanClick()
    {
        // Row 9 stays inert until another handler stores 1 under "reputationlock9"; while locked,
        // a click does nothing at all and does not open the store pop-up.
        if (PlayerPrefs.GetInt("reputationlock9") == 1)
        {
            //1st level
            if (PlayerPrefs.GetInt("BagmanClick") == 0)
            {
                // The balance is kept in PlayerPrefs as a decimal string because it can exceed the
                // integer range PlayerPrefs stores natively. It is parsed again on each use, and
                // the parse throws if the stored text is not a whole number. A balance exactly
                // equal to the price is enough.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("172800000000000"))
                {
                    // The result goes into the class-level newScore field and is written straight
                    // back as a string, so the saved balance and the label always come from the
                    // same value.
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("172800000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    // Balances of up to six digits are shown as stored, so 999999 shows as "$
                    // 999999". Longer ones go through Calculations for display. Example:
                    // 200000000000000 minus 172800000000000 leaves 27200000000000, which has 14
                    // digits and takes the Calculations path.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Each row value is written to PlayerPrefs first and then read back into its
                    // label, so the screen always shows what was saved and what a later session
                    // will load.
                    PlayerPrefs.SetString("reputationLevel9", "1");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // The price text is only a display label for the next level's cost. The amount
                    // actually charged is the separate literal in the next branch, so changing one
                    // does not change the other.
                    PlayerPrefs.SetString("reputationPrice9", "345.6KB");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    // The benefit is stored as display text only; nothing in this handler parses
                    // it or adds it to the balance.
                    PlayerPrefs.SetString("reputationBenifit9", "2B");
                    reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");

                    // Hides every highlight box from index 0 to 28 before one is shown again, so
                    // at most one row stays highlighted. The reputationTransperntBox array needs
                    // at least 29 entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After a level 1 or 2 purchase the highlight stays on the row just bought.
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    
                    // "tatalreput" is overwritten with a fixed value for this level rather than
                    // added to, so its value depends only on the last purchase made.
                    PlayerPrefs.SetString("tatalreput", "1000000000");
                    // Advancing the counter sends the next click to the level-2 branch. It happens
                    // only after the payment succeeded, so a refused click can be retried at the
                    // same level.
                    PlayerPrefs.SetInt("BagmanClick", 1);
                }
                else
                {
                    // Reached only when the balance is below the price; nothing is deducted and no
                    // state changes.
                    storePopUp.SetActive(true);
                }
            }

            //2ond level
            else if (PlayerPrefs.GetInt("BagmanClick") == 1)
            {
                // Level-2 price for row 9, twice the level-1 price. The same deduct, save and
                // display steps as level 1 follow.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("345600000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("345600000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 9 moves to level 2 and its price label shows the cost of the final
                    // level.
                    PlayerPrefs.SetString("reputationLevel9", "2");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    PlayerPrefs.SetString("reputationPrice9", "864KB");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    PlayerPrefs.SetString("reputationBenifit9", "5B");
                    reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight box is the one for row 9 again.
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    
                    // Replaces the level-1 value in "tatalreput".
                    PlayerPrefs.SetString("tatalreput", "2000000000");
                    PlayerPrefs.SetInt("BagmanClick", 2);
                }
                else
                {
                    // Insufficient balance at level 2; the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }

            //3rd level
            else if (PlayerPrefs.GetInt("BagmanClick") == 2)
            {
                // Final level of row 9, two and a half times the level-2 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("864000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("864000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // "-" as the price and "Completed" as the benefit mark row 9 as finished; no
                    // branch charges for it again.
                    PlayerPrefs.SetString("reputationLevel9", "3");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    PlayerPrefs.SetString("reputationPrice9", "-");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    PlayerPrefs.SetString("reputationBenifit9", "Completed");
                    reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to row 10, the row this purchase unlocks.
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000");
                    // Counter 3 matches none of the three branches, which makes row 9's handler a
                    // no-op from now on.
                    PlayerPrefs.SetInt("BagmanClick", 3);
                    //on next level
                    PlayerPrefs.SetInt("reputationlock10", 1);
                    // Sets up row 10 at level 0, with its first price label and benefit text, so
                    // the row is ready before its own handler is first clicked.
                    PlayerPrefs.SetString("reputationLevel10", "0");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    PlayerPrefs.SetString("reputationPrice10", "3.45MB");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    PlayerPrefs.SetString("reputationBenifit10", "10B");
                    reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    // Removes row 10's lock overlay and shows its benefit label.
                    reputationLock[10].gameObject.SetActive(false);
                    reputationBenifit[10].gameObject.SetActive(true);
                }
                else
                {
                    // Insufficient balance for the last level of row 9; row 10 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    //BagmanClick Close

    public void SchwagDealerClick()
    {
        // Row 10 handler. Its unlock flag is set by the last level of row 9, and it advances the
        // "SchwagDealerClick" counter through 0, 1 and 2 in the same pattern.
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {


            //1st level
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {
                // Level-1 price for row 10. The three prices follow the same pattern as row 9:
                // 3450000000000000, twice that, then two and a half times that.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3450000000000000"))
                {
                    // Deduction into the shared newScore field, saved back as a string before the
                    // label is refreshed.
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("3450000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    // Same six-digit threshold as in the other handlers; longer balances are
                    // displayed through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 10 reaches level 1 and its price label shows the level-2 cost.
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    PlayerPrefs.SetString("reputationPrice10", "6.9MB");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    PlayerPrefs.SetString("reputationBenifit10", "20B");
                    reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");

                    // Clears all 29 highlight boxes so that only row 10's box is shown next.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // Overwrites "tatalreput" with row 10's level-1 value.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    // The next click on row 10 takes the level-2 branch.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);
                }
                else
                {
                    // Balance below 3450000000000000; nothing changes.
                    storePopUp.SetActive(true);
                }
            }

            //2ond level
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                // Level-2 price for row 10, twice the level-1 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("6900000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 10 reaches level 2 and its price label shows the final cost.
                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    PlayerPrefs.SetString("reputationPrice10", "17.25MB");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on row 10 after a level 2 purchase.
                    reputationTransperntBox[10].gameObject.SetActive(true);

                    // Replaces the stored "tatalreput" value again.
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                }
                else
                {
                    // Insufficient balance at level 2 of row 10.
                    storePopUp.SetActive(true);
                }
            }

            //3rd level
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                // Final price for row 10, two and a half times the level-2 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17250000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("17250000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 10 is marked finished with "-" as its price and "Completed" as its
                    // benefit.
                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    PlayerPrefs.SetString("reputationBenifit10", "Completed");
                    reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 11, which this purchase unlocks.
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    
                    PlayerPrefs.SetString("tatalreput", "50000000000");
                    // Counter 3 leaves no matching branch, so later clicks on row 10 do nothing.
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);
                    //on next level
                    PlayerPrefs.SetInt("reputationlock11", 1);
                    // Prepares row 11 at level 0 so its labels are filled in before its handler
                    // runs.
                    PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    PlayerPrefs.SetString("reputationPrice11", "69MB");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
                    reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    // Removes row 11's lock overlay and reveals its benefit label.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationBenifit[11].gameObject.SetActive(true);
                }
                else
                {
                    // Insufficient balance; row 11 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    //SchwagDealerClick Close

    public void StreetCornerSalesmanClick()
    {
        // Row 11 handler, opened by the last level of row 10. It is driven by the
        // "StreetCornerSalesmanClick" counter.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {
            //1st level
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                // Level-1 price for row 11. It is followed by 138000000000000000 and
                // 345000000000000000, the same twice and two-and-a-half-times steps.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("69000000000000000"))
                {
                    // The new balance goes through newScore into PlayerPrefs before being
                    // displayed.
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("69000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    // The balance here always has at least one digit. It takes the raw path only
                    // while it has six digits or fewer.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 11 reaches level 1 and its price label shows the level-2 cost.
                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    PlayerPrefs.SetString("reputationPrice11", "138MB");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    PlayerPrefs.SetString("reputationBenifit11", "200B");
                    reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");

                    // Hides all highlight boxes before showing row 11's box again.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);

                    // Stores row 11's level-1 value in "tatalreput", replacing the earlier value.
                    PlayerPrefs.SetString("tatalreput", "100000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);
                }
                else
                {
                    // Balance below the level-1 price of row 11.
                    storePopUp.SetActive(true);
                }
            }

            //2ond level
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                // Level-2 price for row 11.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("138000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("138000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 11 reaches level 2 and its price label shows the final cost.
                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    PlayerPrefs.SetString("reputationPrice11", "345MB");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    PlayerPrefs.SetString("reputationBenifit11", "500B");
                    reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // Overwrites "tatalreput" for row 11 level 2.
                    PlayerPrefs.SetString("tatalreput", "200000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);
                }
                else
                {
                    // Insufficient balance at level 2 of row 11; the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }

            //3rd level
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {
                // Final level of row 11.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("345000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("345000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // "-" and "Completed" mark row 11 as finished.
                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");
                    reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 12 along with the unlock below.
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000000");
                    // From counter 3 on, this handler no longer matches any branch.
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);
                    //on next level
                    PlayerPrefs.SetInt("reputationlock12", 1);
                    // Row 12 starts at level 0 with its first price label and benefit text.
                    PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    PlayerPrefs.SetString("reputationPrice12", "1.38BB");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    PlayerPrefs.SetString("reputationBenifit12", "1KB");
                    reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                    // Removes row 12's lock overlay and shows its benefit label.
                    reputationLock[12].gameObject.SetActive(false);
                    reputationBenifit[12].gameObject.SetActive(true);
                }
                else
                {
                    // Insufficient balance; row 12 remains locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    //StreetCornerSalesmanClick Close

    public void EliteSalesmanClick()
    {
        // Row 12 handler, opened by the last level of row 11. The "EliteSalesmanClick" counter
        // selects the level. Its last level unlocks row 13 through "reputationlock13".
        if (PlayerPrefs.GetInt("reputationlock12") == 1)
        {
            //1st level
            if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
            {
                // Level-1 price for row 12. It is followed by 2760000000000000000 and
                // 6900000000000000000. BigInteger keeps these comparisons and subtractions exact
                // at any size.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1380000000000000000"))
                {
                    // Deduction stored in the shared newScore field and written back as a decimal
                    // string.
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1380000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    // Same display rule as above: raw text for six digits or fewer, Calculations
                    // otherwise.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 12 reaches level 1 and its price label shows the level-2 cost.
                    PlayerPrefs.SetString("reputationLevel12", "1");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    PlayerPrefs.SetString("reputationPrice12", "2.76BB");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    PlayerPrefs.SetString("reputationBenifit12", "2KB");
                    reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");

                     // Hides all 29 highlight boxes; the array must hold at least that many
                     // entries.
                     for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on row 12 after the first purchase.
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    // Overwrites "tatalreput" with row 12's level-1 value.
                    PlayerPrefs.SetString("tatalreput", "1000000000000");
                    // The next click on row 12 goes to the level-2 branch.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 1);
                }
                else
                {
                    // Balance below the level-1 price of row 12; nothing is deducted.
                    storePopUp.SetActive(true);
                }
            }

            //2ond level
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
            {
                // Level-2 price for row 12, twice the level-1 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2760000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("2760000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 12 reaches level 2 and its price label shows the final cost.
                    PlayerPrefs.SetString("reputationLevel12", "2");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    PlayerPrefs.SetString("reputationPrice12", "6.9BB");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    PlayerPrefs.SetString("reputationBenifit12", "5KB");
                    reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on row 12.
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    // Replaces "tatalreput" with the level-2 value for row 12.
                    PlayerPrefs.SetString("tatalreput", "2000000000000");
                    PlayerPrefs.SetInt("EliteSalesmanClick", 2);
                }
                else
                {
                    // Insufficient balance at level 2 of row 12.
                    storePopUp.SetActive(true);
                }
            }

            //3rd level
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
            {
                // Final price for row 12, two and a half times the level-2 price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("6900000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Row 12 is marked finished with "-" as its price and "Completed" as its
                    // benefit.
                    PlayerPrefs.SetString("reputationLevel12", "3");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    PlayerPrefs.SetString("reputationPrice12", "-");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    PlayerPrefs.SetString("reputationBenifit12", "Completed");
                    reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 13, which this purchase unlocks.
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    // Counter 3 ends row 12's purchases; later clicks match no branch.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 3);
                    //on next level
                    PlayerPrefs.SetInt("reputationlock13", 1);
                    // In this handler "tatalreput" is written after the unlock flag, not before it
                    // as in the other rows. Both writes happen in the same call, so the stored
                    // result is the same.
                    PlayerPrefs.SetString("tatalreput", "5000000000000");
                    // Fills in row 13's level 0 labels so the row is ready for its own handler.
                    PlayerPrefs.SetString("reputationLevel13", "0");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
                    PlayerPrefs.SetString("reputationPrice13", "27.6BB");
                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
                    PlayerPrefs.SetString("reputationBenifit13", "10KB");
                    reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                    // Removes row 13's lock overlay and shows its benefit label.
                    reputationLock[13].gameObject.SetActive(false);
                    reputationBenifit[13].gameObject.SetActive(true);
                }
                else
                {
                    // Insufficient balance for row 12's last level; row 13 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
    //EliteSalesmanClick Close
}
