/*
 * Handles the purchase buttons for reputation rows 5 through 8, each row bought in three paid
 * tiers tracked only in PlayerPrefs. A handler runs only when its row's "reputationlockN" flag is
 * 1, picks the tier from its own counter key, and compares the saved "gamescore" string, parsed as
 * a BigInteger, against that tier's cost. On success it deducts the cost, writes the score back as
 * a string and refreshes the score label. It then rewrites the row's level, price and benefit
 * strings, mirrors them into the matching text arrays, moves the highlight box, overwrites
 * "tatalreput" and advances the counter. The third tier of each row sets the next row's lock flag
 * and fills in its starting texts, so these rows open in order.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys the next tier of row 5. PlayerPrefs.GetInt returns 0 for a key never written, so a
    /// fresh save starts at tier 0; at counter 3 no branch matches and a click does nothing. Costs
    /// run 1080000000, 2160000000 and 5400000000, and tiers 1 and 2 charge what the preceding tier
    /// displayed as its price string.
    /// </summary>
    public void ThrusterClick(){
        // Row 5 is clickable only once this flag is 1; any other value makes the click a silent
        // no-op.
        if (PlayerPrefs.GetInt("reputationlock5") == 1)
        {
            if (PlayerPrefs.GetInt("ThrusterClick") == 0)
            {
                // The score is stored as a decimal string and parsed as a BigInteger on each read,
                // so it is not limited to the range of long; BigInteger.Parse throws if the stored
                // text is not an integer.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1080000000"))
                {
                    // Reparses the saved score instead of reusing the compared value; the
                    // difference is held in the newScore field and saved in its plain decimal
                    // form. Example: a score of 1500000000 leaves 420000000.
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1080000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    // Scores of up to six characters are shown raw; longer ones go through
                    // Calculations. With 420000000, which has nine digits, the formatted branch is
                    // taken.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Each PlayerPrefs write is read straight back into the row's label, so the
                    // saved value and the UI text stay identical. The price string "2.16B" is
                    // display text only; the amount actually charged on the next click is the
                    // literal in the tier 1 comparison, so both must be changed together.
                    PlayerPrefs.SetString("reputationLevel5", "1");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    PlayerPrefs.SetString("reputationPrice5", "2.16B");
                    reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
                    PlayerPrefs.SetString("reputationBenifit5", "200K");
                    reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                    // Clears the highlight from all 29 boxes before showing one, so the array must
                    // hold at least 29 entries and only the bought row stays highlighted.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with a fixed value per tier rather than added
                    // to, so its stored value reflects only the most recent purchase.
                    PlayerPrefs.SetString("tatalreput", "100000");

                    // Advancing the counter last, only after payment succeeds, keeps the same tier
                    // from being charged twice; a failed purchase leaves it unchanged.
                    PlayerPrefs.SetInt("ThrusterClick", 1);
                }
                else
                {
                    // Not enough money: only the store popup opens, and the score, counter and row
                    // texts are left untouched.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
            {
                // Tier 1 costs 2160000000. Example: a score of 3000000000 passes and leaves
                // 840000000, which has nine digits and so is shown through Calculations.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2160000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("2160000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level "2" and the next price "5.4B" describe tier 2, whose charged cost is
                    // the 5400000000 literal in the following branch.
                    PlayerPrefs.SetString("reputationLevel5", "2");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    PlayerPrefs.SetString("reputationPrice5", "5.4B");
                    reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
                    PlayerPrefs.SetString("reputationBenifit5", "500K");
                    reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // Each tier of row 5 writes a larger fixed value: 100000, 200000, then 500000
                    // at completion.
                    PlayerPrefs.SetString("tatalreput", "200000");
                    PlayerPrefs.SetInt("ThrusterClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
            {
                // Final tier of row 5, costing 5400000000; besides completing this row it opens
                // row 6.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5400000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("5400000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel5", "3");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // "-" as the price and "Completed" as the benefit mark the row as finished;
                    // with the counter at 3, later clicks fall through every branch.
                    PlayerPrefs.SetString("reputationPrice5", "-");
                    reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
                    PlayerPrefs.SetString("reputationBenifit5", "Completed");
                    reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // The highlight moves on to box 6, the row being unlocked, instead of staying
                    // on row 5.
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000");
                    PlayerPrefs.SetInt("ThrusterClick", 3);
                    // Setting "reputationlock6" is what lets DeliveryBoyClick pass its gate. Row
                    // 6's level "0", price "21.6B" and benefit "1M" are its starting texts, and
                    // "21.6B" matches the 21600000000 that DeliveryBoyClick charges first.
                    PlayerPrefs.SetInt("reputationlock6", 1);
                    PlayerPrefs.SetString("reputationLevel6", "0");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    PlayerPrefs.SetString("reputationPrice6", "21.6B");
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                    PlayerPrefs.SetString("reputationBenifit6", "1M");
                    reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    // Hides the lock overlay on row 6 and shows its benefit label, so the newly
                    // opened row appears purchasable.
                    reputationLock[6].gameObject.SetActive(false);
                    reputationBenifit[6].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
        }
    }

    /// <summary>
    /// Buys the next tier of row 6, gated by "reputationlock6", which ThrusterClick sets on its
    /// last tier. Tiers cost 21600000000, 43200000000 and 108000000000 and are stepped through by
    /// the "DeliveryBoyClick" counter.
    /// </summary>
    public void DeliveryBoyClick()
    {
        if (PlayerPrefs.GetInt("reputationlock6") == 1)
        {
            if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
            {
                // Example: with a score of 30000000000 the first tier passes and 8400000000
                // remains; a score of 21599999999 falls short by one and opens the store instead.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("21600000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("21600000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    // The check counts characters of the saved string, so 999999 is the largest
                    // score shown unformatted.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "1");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    // "43.2B" advertises the 43200000000 charged by the next branch.
                    PlayerPrefs.SetString("reputationPrice6", "43.2B");
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                    PlayerPrefs.SetString("reputationBenifit6", "2M");
                    reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // Replaces, for example, the "500000" stored by row 5's last tier with
                    // "1000000".
                    PlayerPrefs.SetString("tatalreput", "1000000");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 1);

                }
                else
                {
                    // Score below 21600000000: only the popup appears, and row 6 stays at tier 0.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
            {
                // Tier 1 of row 6, reached only once the counter reads 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("43200000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("43200000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel6", "2");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    PlayerPrefs.SetString("reputationPrice6", "108B");
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                    PlayerPrefs.SetString("reputationBenifit6", "5M");
                    reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    // Row 6's tiers store 1000000, 2000000 and then 5000000.
                    PlayerPrefs.SetString("tatalreput", "2000000");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
            {
                // Last tier of row 6, costing 108000000000; on success it completes this row and
                // opens row 7.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("108000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("108000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel6", "3");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    PlayerPrefs.SetString("reputationPrice6", "-");
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                    PlayerPrefs.SetString("reputationBenifit6", "Completed");
                    reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // The highlight jumps to box 7, the row being opened.
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 3);
                    // Unlocking row 7 here lets CandymanClick act; its first displayed price
                    // "432B" corresponds to the 432000000000 that CandymanClick charges for tier
                    // 0.
                    PlayerPrefs.SetInt("reputationlock7", 1);
                    PlayerPrefs.SetString("reputationLevel7", "0");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    PlayerPrefs.SetString("reputationPrice7", "432B");
                    reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                    PlayerPrefs.SetString("reputationBenifit7", "10M");
                    reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    reputationLock[7].gameObject.SetActive(false);
                    reputationBenifit[7].gameObject.SetActive(true);
                }
                else
                {
                    // Short of 108000000000: the store popup opens and row 6 stays at tier 2.
                    storePopUp.SetActive(true);
                }

            }
        }
    }

    /// <summary>
    /// Buys the next tier of row 7 once DeliveryBoyClick has set "reputationlock7". Costs are
    /// 432000000000, 864000000000 and 2160000000000, stepped through by the "CandymanClick"
    /// counter.
    /// </summary>
    public void CandymanClick()
    {
        if (PlayerPrefs.GetInt("reputationlock7") == 1)
        {
            if (PlayerPrefs.GetInt("CandymanClick") == 0)
            {
                // Example: a score of 500000000000 covers tier 0 and leaves 68000000000.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("432000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("432000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel7", "1");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // "864B" is the price shown for tier 1, matching the 864000000000 compared in
                    // the next branch.
                    PlayerPrefs.SetString("reputationPrice7", "864B");
                    reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                    PlayerPrefs.SetString("reputationBenifit7", "20M");
                    reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");

                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "10000000");
                    PlayerPrefs.SetInt("CandymanClick", 1);

                }
                else
                {
                    // As in the other rows, a shortfall changes nothing but the popup.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("CandymanClick") == 1)
            {
                // Tier 1 of row 7.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("864000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("864000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel7", "2");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    // From here the price strings use the "KB" suffix; "2.16KB" is shown for the
                    // 2160000000000 charged by tier 2.
                    PlayerPrefs.SetString("reputationPrice7", "2.16KB");
                    reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                    PlayerPrefs.SetString("reputationBenifit7", "50M");
                    reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[7].gameObject.SetActive(true);
                    // For row 7 the sequence is 10000000, 20000000 and 50000000, each replacing
                    // the previous value.
                    PlayerPrefs.SetString("tatalreput", "20000000");
                    PlayerPrefs.SetInt("CandymanClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("CandymanClick") == 2)
            {
                // Final tier of row 7: charges 2160000000000, completes the row and opens row 8.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2160000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("2160000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel7", "3");
                    reputationLevel[7].text = PlayerPrefs.GetString("reputationLevel7");
                    PlayerPrefs.SetString("reputationPrice7", "-");
                    reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");
                    PlayerPrefs.SetString("reputationBenifit7", "Completed");
                    reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // The highlight advances to box 8.
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // The counter reaching 3 makes further clicks on row 7 do nothing. The writes
                    // that follow open row 8 with starting price "8.64KB", which PusherClick
                    // charges as 8640000000000.
                    PlayerPrefs.SetInt("CandymanClick", 3);
                    PlayerPrefs.SetInt("reputationlock8", 1);
                    PlayerPrefs.SetString("tatalreput", "50000000");
                    PlayerPrefs.SetString("reputationLevel8", "0");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    PlayerPrefs.SetString("reputationPrice8", "8.64KB");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    PlayerPrefs.SetString("reputationBenifit8", "100M");
                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    // Reveals row 8 by hiding its lock overlay and showing its benefit text.
                    reputationLock[8].gameObject.SetActive(false);
                    reputationBenifit[8].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
        }
    }

    /// <summary>
    /// Buys the next tier of row 8, gated by "reputationlock8" from CandymanClick's last tier.
    /// Costs are 8640000000000, 17280000000000 and 43200000000000 under the "PusherClick" counter.
    /// </summary>
    public void PusherClick()
    {
        if (PlayerPrefs.GetInt("reputationlock8") == 1)
        {
            if (PlayerPrefs.GetInt("PusherClick") == 0)
            {
                // Example: a score of 10000000000000 passes and 1360000000000 remains; that is
                // thirteen digits, so the label goes through Calculations.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8640000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("8640000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel8", "1");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // "17.28KB" is the display form of the 17280000000000 charged next.
                    PlayerPrefs.SetString("reputationPrice8", "17.28KB");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    PlayerPrefs.SetString("reputationBenifit8", "200M");
                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "100000000");
                    PlayerPrefs.SetInt("PusherClick", 1);
                }
                else
                {
                    // The store popup is the only effect when the score is below 8640000000000.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("PusherClick") == 1)
            {
                // Tier 1 of row 8.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17280000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("17280000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel8", "2");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // The shown price "43.2KB" corresponds to the 43200000000000 compared in the
                    // final tier.
                    PlayerPrefs.SetString("reputationPrice8", "43.2KB");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    PlayerPrefs.SetString("reputationBenifit8", "500M");
                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // Row 8 stores 100000000, 200000000 and finally 500000000.
                    PlayerPrefs.SetString("tatalreput", "200000000");
                    PlayerPrefs.SetInt("PusherClick", 2);
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("PusherClick") == 2)
            {
                // Final tier of row 8: charges 43200000000000, completes the row and opens row 9.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("43200000000000"))
                {
                    newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("43200000000000");
                    PlayerPrefs.SetString("gamescore", newScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {

                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel8", "3");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    PlayerPrefs.SetString("reputationPrice8", "-");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    PlayerPrefs.SetString("reputationBenifit8", "Completed");
                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 9, so the box array must have more than nine
                    // entries, which the 29-entry clearing loop already requires.
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000");
                    PlayerPrefs.SetInt("PusherClick", 3);
                    // Sets the "reputationlock9" flag and writes row 9's starting level "0", price
                    // "172.8KB" and benefit "1B" into both PlayerPrefs and the labels.
                    PlayerPrefs.SetInt("reputationlock9", 1);
                    PlayerPrefs.SetString("reputationLevel9", "0");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    PlayerPrefs.SetString("reputationPrice9", "172.8KB");
                    reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
                    PlayerPrefs.SetString("reputationBenifit9", "1B");
                    reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                    // Hides row 9's lock overlay and shows its benefit label.
                    reputationLock[9].gameObject.SetActive(false);
                    reputationBenifit[9].gameObject.SetActive(true);
                }
                else
                {
                    // Insufficient score for the last tier: only the store popup opens, and row 8
                    // stays at tier 2.
                    storePopUp.SetActive(true);
                }

            }
        }
    }
}
