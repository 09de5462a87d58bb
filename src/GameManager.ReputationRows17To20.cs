/*
 * Four click handlers let the player buy three tiers in each of reputation rows 17 to 20. Each row
 * is gated by a PlayerPrefs lock flag, and the previous row's last tier sets that flag. Every
 * purchase parses the saved "gamescore" string as a BigInteger, compares it with a fixed price,
 * subtracts, saves the new score and refreshes gameScoreLabel. It then writes the row's level,
 * price and benefit text to PlayerPrefs and copies them into the UI arrays, which are shared with
 * the rest of GameManager. Finishing a row's third tier unlocks and seeds the next row, so the
 * handlers only work in order, 17 through 20.
 */
using System.Numerics;
using UnityEngine;
public partial class GameManager : MonoBehaviour
{






    ////////////////////REPUTATION///////////////////////////////
    public void EnterprenurClick()
    {
        // Row 17 handler. It acts only when "reputationlock17" is 1; any other value, including
        // the 0 that GetInt returns for a missing key, makes the click do nothing and shows no
        // popup.
        if (PlayerPrefs.GetInt("reputationlock17")==1)
        {
            // The "EnterprenurClick" key counts the tiers bought in this row, from 0 to 3. The
            // else-if chain runs exactly one tier per click. At 3 no branch matches, so later
            // clicks are silently ignored.
            if(PlayerPrefs.GetInt("EnterprenurClick")==0)
            {
                // The score is kept as a decimal string and compared as a BigInteger because these
                // prices run past 20 digits, far beyond what long can hold. Comparing before
                // subtracting means newScore can never go negative.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4400000000000000000000000"))
                {
                    // newScore is the class-level field shared by every purchase handler. It is
                    // overwritten here and used only to produce the string that is saved on the
                    // next line.
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("4400000000000000000000000");
                    // The score is saved before the label is refreshed, so the label below reads
                    // the value already stored.
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    // Short scores are shown raw and longer ones go through Calculations. For
                    // example, a score exactly 1234 above the price leaves "1234", four
                    // characters, so the label reads "$ 1234". A remainder of 1000000 has seven
                    // characters and takes the Calculations path.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Each row field is written to PlayerPrefs and then read back into its Text
                    // element, so the screen always matches what is saved. The price text is only
                    // a label: the amount actually charged on the next click is the literal in the
                    // next branch, so editing one does not change the other.
                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    PlayerPrefs.SetString("reputationPrice17", "8.8MBB");
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
                    PlayerPrefs.SetString("reputationBenifit17", "200MB");
                    reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");

                    // All 29 highlight boxes are hidden before one is shown again, which leaves
                    // exactly one row highlighted. The loop bound is fixed, so
                    // reputationTransperntBox must hold at least 29 entries or this throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    // "tatalreput" is overwritten with a fixed value for this tier, not added to.
                    // In row 17 it becomes 1, 2 and then 5 followed by seventeen zeros as the
                    // tiers are bought.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    // The counter is raised last, and only inside the branch where the purchase
                    // succeeded, so a failed click leaves the row on the same tier.
                    PlayerPrefs.SetInt("EnterprenurClick", 1);
                }

                else
                {
                    // When the score is too low, only the store popup opens. Score, row texts and
                    // counter stay unchanged, so the next click retries the same tier.
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {
                // The second tier charges twice the first tier's price (8.8 versus 4.4 with the
                // same number of digits). Row 17 goes on to follow the pattern 1×, 2×, 5× of its
                // first price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8800000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("8800000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());

                    // This display step repeats the first tier's six-character rule: a remainder
                    // of up to six characters is shown as is, and anything longer goes through
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level "2" and the next price and benefit texts replace the tier-one values
                    // both in PlayerPrefs and on screen.
                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    PlayerPrefs.SetString("reputationPrice17", "22MBB");
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
                    PlayerPrefs.SetString("reputationBenifit17", "500MB");
                    reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    // The fixed reputation total for tier two is double the tier-one value.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    PlayerPrefs.SetInt("EnterprenurClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

           else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {
                // The third tier is the last one in this row. Its price is 2.5 times the second
                // tier's: 22 versus 8.8, with one more digit.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("22000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("22000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    // The price "-" and benefit "Completed" mark row 17 as finished. The counter
                    // becomes 3 below, which stops any further branch from running.
                    PlayerPrefs.SetString("reputationPrice17", "-");
                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
                    PlayerPrefs.SetString("reputationBenifit17", "Completed");
                    reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves on to row 18 instead of staying on row 17.
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("EnterprenurClick", 3);
                    // Setting "reputationlock18" is what lets VeteranClick act. Before this line
                    // that handler ignores every click.
                    PlayerPrefs.SetInt("reputationlock18", 1);

                    // The total for a finished row is 5 followed by seventeen zeros, again a fixed
                    // value rather than a sum.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000");
                    // Row 18 is seeded at level 0. Its price text is the first label of the new
                    // row, while VeteranClick's first branch charges its own literal.
                    PlayerPrefs.SetString("reputationLevel18", "0");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    PlayerPrefs.SetString("reputationPrice18", "88MBB");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    PlayerPrefs.SetString("reputationBenifit18", "1BB");
                    reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");

                    // The lock overlay on row 18 is hidden and its benefit text is shown, so the
                    // row appears purchasable from now on.
                    reputationLock[18].gameObject.SetActive(false);
                    reputationBenifit[18].gameObject.SetActive(true);


                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }
    }

    /// <summary>
    /// Row 18 handler, with the same structure as row 17. Each tier price is 20 times the matching
    /// row-17 price (88 against 4.4, one digit longer), and the tiers still rise 1×, 2×, 5×. It
    /// does nothing until "reputationlock18" is 1, and its counter lives under "VeteranClick".
    /// </summary>
    public void VeteranClick()
    {
        if (PlayerPrefs.GetInt("reputationlock18") == 1)
        {
            if (PlayerPrefs.GetInt("VeteranClick") == 0)
            {
                // The first tier of row 18 charges the amount whose label was seeded when row 17
                // was completed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("88000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("88000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    // As in every branch, a remainder of six characters or fewer is printed
                    // directly, and a longer one goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel18", "1");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    PlayerPrefs.SetString("reputationPrice18", "176MBB");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    PlayerPrefs.SetString("reputationBenifit18", "2BB");
                    reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // Reputation totals in row 18 are ten times those in row 17: 1, 2 and 5
                    // followed by eighteen zeros.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000");
                    PlayerPrefs.SetInt("VeteranClick", 1);
                }
                else
                {
                    // A failed purchase only opens the store popup, and "VeteranClick" stays at 0.
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("VeteranClick") == 1)
            {
                // The second tier charges double the first, 176 versus 88 with one more digit.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("176000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("176000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel18", "2");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    PlayerPrefs.SetString("reputationPrice18", "440MBB");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    PlayerPrefs.SetString("reputationBenifit18", "5BB");
                    reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[18].gameObject.SetActive(true);

                    // The total is overwritten for tier two and not accumulated.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                    PlayerPrefs.SetInt("VeteranClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("VeteranClick") == 2)
            {
                // The final tier of row 18 charges 2.5 times the second tier's price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("440000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("440000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel18", "3");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");
                    // Completion markers: the price becomes "-" and the benefit "Completed". With
                    // the counter set to 3, no branch matches on later clicks.
                    PlayerPrefs.SetString("reputationPrice18", "-");
                    reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");
                    PlayerPrefs.SetString("reputationBenifit18", "Completed");
                    reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 19.
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "5000000000000000000");
                    PlayerPrefs.SetInt("VeteranClick", 3);
                    // Setting "reputationlock19" unlocks WeedConnoisseurClick.
                    PlayerPrefs.SetInt("reputationlock19", 1);
                    // Row 19 starts at level 0 with its first price and benefit labels. After that
                    // its lock overlay is hidden and its benefit text is shown.
                    PlayerPrefs.SetString("reputationLevel19", "0");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    PlayerPrefs.SetString("reputationPrice19", "1.76BBB");
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");
                    PlayerPrefs.SetString("reputationBenifit19", "10BB");
                    reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    reputationLock[19].gameObject.SetActive(false);
                    reputationBenifit[19].gameObject.SetActive(true);


                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }
    }

    /// <summary>
    /// Row 19 handler. Its prices are again 20 times row 18's: 176, 352 and 880 with increasing
    /// trailing zeros, in the 1×, 2×, 5× steps. It requires "reputationlock19" to be 1 and tracks
    /// its tier under "WeedConnoisseurClick".
    /// </summary>
    public void WeedConnoisseurClick()
    {
        if (PlayerPrefs.GetInt("reputationlock19") == 1)
        {
            if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 0)
            {
                // Before anything else is touched, the check confirms the score can cover the
                // first price of row 19.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1760000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1760000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel19", "1");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    PlayerPrefs.SetString("reputationPrice19", "3.52BBB");
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");
                    PlayerPrefs.SetString("reputationBenifit19", "20BB");
                    reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // Row 19's totals are ten times row 18's, 1 followed by nineteen zeros for
                    // this tier.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000");
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 1);
                }
                else
                {
                    // When the score is short, only the popup appears and the tier counter stays
                    // at 0.
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 1)
            {
                // The second tier costs double the first.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3520000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("3520000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel19", "2");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    PlayerPrefs.SetString("reputationPrice19", "8.8BBB");
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");
                    PlayerPrefs.SetString("reputationBenifit19", "50BB");
                    reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[19].gameObject.SetActive(true);

                    // The fixed total for tier two overwrites the previous value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000");
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("WeedConnoisseurClick") == 2)
            {
                // The third tier costs 2.5 times the second and completes row 19.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8800000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("8800000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel19", "3");
                    reputationLevel[19].text = PlayerPrefs.GetString("reputationLevel19");
                    PlayerPrefs.SetString("reputationPrice19", "-");
                    reputationPrice[19].text = PlayerPrefs.GetString("reputationPrice19");
                    PlayerPrefs.SetString("reputationBenifit19", "Completed");
                    reputationBenifit[19].text = PlayerPrefs.GetString("reputationBenifit19");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight jumps to row 20, the next row.
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "50000000000000000000");
                    PlayerPrefs.SetInt("WeedConnoisseurClick", 3);
                    // This flag is the one HighRollerClick checks. Until it is set, row 20 ignores
                    // clicks.
                    PlayerPrefs.SetInt("reputationlock20", 1);

                   // Row 20 is seeded at level 0, and then its lock overlay is hidden and its
                   // benefit label is revealed.
                   PlayerPrefs.SetString("reputationLevel20", "0");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    PlayerPrefs.SetString("reputationPrice20", "35.2BBB");
                    reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");
                    PlayerPrefs.SetString("reputationBenifit20", "100BB");
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    reputationLock[20].gameObject.SetActive(false);
                    reputationBenifit[20].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

        }
    }


    /// <summary>
    /// Row 20 handler, the last row in this group. Its prices are 20 times row 19's, in the same
    /// 1×, 2×, 5× tiers. It is gated on "reputationlock20", and its final tier unlocks row 21 for a
    /// handler that is not in this group.
    /// </summary>
    public void HighRollerClick()
    {
        if (PlayerPrefs.GetInt("reputationlock20") == 1)
        {
            if (PlayerPrefs.GetInt("HighRollerClick") == 0)
            {
                // The first tier compares against the highest entry price in this group. The
                // comparison and subtraction still work in BigInteger, however long the string is.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("35200000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("35200000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel20", "1");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    PlayerPrefs.SetString("reputationPrice20", "70.4BBB");
                    reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");
                    PlayerPrefs.SetString("reputationBenifit20", "200BB");
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    // Row 20's totals are ten times row 19's: 1, 2 and 5 followed by twenty zeros.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000");
                    PlayerPrefs.SetInt("HighRollerClick", 1);
                }
                else
                {
                    // An unaffordable click leaves "HighRollerClick" at 0 and only shows the store
                    // popup.
                    storePopUp.SetActive(true);
                }

            }

            else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
            {
                // The second tier costs double the first, 704 versus 352.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("70400000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("70400000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel20", "2");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    PlayerPrefs.SetString("reputationPrice20", "176BBB");
                    reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");
                    PlayerPrefs.SetString("reputationBenifit20", "500BB");
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[20].gameObject.SetActive(true);

                    // The tier-two total overwrites the tier-one value.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000");
                    PlayerPrefs.SetInt("HighRollerClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
            {
                // The third tier, at 2.5 times the second, finishes row 20.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("176000000000000000000000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("176000000000000000000000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level "3", price "-" and benefit "Completed" leave row 20 permanently
                    // finished, because the counter moves to 3 below.
                    PlayerPrefs.SetString("reputationLevel20", "3");
                    reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
                    PlayerPrefs.SetString("reputationPrice20", "-");
                    reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");
                    PlayerPrefs.SetString("reputationBenifit20", "Completed");
                    reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The loop above needs reputationTransperntBox to reach index 21, which the
                    // 29-entry loop bound already requires.
                    reputationTransperntBox[21].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "500000000000000000000");
                    PlayerPrefs.SetInt("HighRollerClick", 3);
                    // Setting "reputationlock21" unlocks row 21. From here on the flag and the
                    // seeded texts below are the only link to that row.
                    PlayerPrefs.SetInt("reputationlock21", 1);
                    PlayerPrefs.SetString("reputationLevel21", "0");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // Row 21 is seeded at level 0 with its first price and benefit labels. The
                    // arrays reputationLevel, reputationPrice, reputationBenifit and
                    // reputationLock must therefore hold at least 22 entries.
                    PlayerPrefs.SetString("reputationPrice21", "704BBB");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    PlayerPrefs.SetString("reputationBenifit21", "1KBB");
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    // Hiding the lock overlay and showing the benefit text makes row 21 look open,
                    // matching the flag just saved.
                    reputationLock[21].gameObject.SetActive(false);
                    reputationBenifit[21].gameObject.SetActive(true);
                }
                else
                {
                    // On a failed purchase row 20 stays on its third tier, and the same price is
                    // checked again on the next click.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
    ////////////////////REPUTATION///////////////////////////////



}
