/*
 * Sells the upgrades for reputation rows 21 to 24, each a three-tier purchase whose progress is
 * kept entirely in PlayerPrefs. Each click handler checks its row's unlock flag, reads its own
 * tier counter (0, 1 or 2) to choose a hard-coded BigInteger price, and compares that price with
 * the decimal string stored under gamescore, then subtracts it. A paid tier rewrites the balance
 * and its label, the row's level, price and benefit texts, the highlight box and tatalreput, and
 * then advances the counter. A short balance opens storePopUp instead. Buying the third tier sets
 * the next row's unlock flag and fills in its texts, which is how each handler here opens the one
 * after it.
 */
using System.Numerics;

using UnityEngine;


public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys the next tier of row 21. The counter selects a price of 7.04e29, 1.4e30 or 3.5e30, and
    /// the third purchase unlocks row 22 for MainstreamSellerClick.
    /// </summary>
    public void ProfessionalClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so this row does nothing until its flag
        // has been written as 1. Rows 22 to 24 get their flags from the final tier of the handler
        // before them.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
            {
                // The tier counter is keyed by the method's own name. A missing key reads as 0, so
                // the first paid click moves the row to level 1. A value of 3 matches none of the
                // three branches, so later clicks on a finished row change nothing.
                if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
                {
                    // Both the balance and the price are parsed from decimal strings on every
                    // click, so gamescore must hold an integer string or Parse throws before
                    // anything is written. A balance exactly equal to the price passes and leaves
                    // "0".
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("704000000000000000000000000000"))
                    {
                       
                        // newScore is a shared field of the partial class. The >= check above
                        // guarantees it is never negative, so its string has no minus sign to
                        // count in the length test below.
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("704000000000000000000000000000"));
                        // The new balance is saved before any label or progress key. The label
                        // code below reads the balance back from PlayerPrefs, not from newScore.
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        // This length test works on the stored digit string. For example, 999999
                        // has six characters and shows as "$ 999999", while 1000000 has seven and
                        // is passed to Calculations first.
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    // Each text is stored first, and its label then copies the stored string back,
                    // so the label and the key always agree after a purchase.
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    // The price text is for display only. What the next click actually charges is
                    // the literal in the counter 1 branch, 1400000000000000000000000000000, and
                    // this text has to be kept in step with it by hand.
                    PlayerPrefs.SetString("reputationPrice21", "1.4KBBB");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");

                    PlayerPrefs.SetString("reputationBenifit21", "2KBB");
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    // The loop clears indices 0 to 28, so reputationTransperntBox needs at least
                    // 29 entries. Afterwards exactly one box is active, here the one for row 21.
                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // tatalreput is overwritten with an absolute value, not added to. After this
                    // tier it holds 1000000000000000000000 no matter what it held before.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");

                    // The counter advances only after payment and every display update, so a click
                    // that opens storePopUp leaves the row on the same tier.
                    PlayerPrefs.SetInt("ProfessionalClick", 1);
                    }
                    else{storePopUp.SetActive(true);}
                    
                }
                else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
                {
                    // Second tier, for example: a balance of 1.5e30 passes the 1.4e30 check and
                    // leaves 1e29. That is a 30-digit string, far over six characters, so the
                    // label goes through Calculations.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1400000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("1400000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    // Level "2" is shown with the final tier's price of 3.5e30 written as
                    // "3.5KBBB", matching the literal checked in the counter 2 branch.
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    PlayerPrefs.SetString("reputationPrice21", "3.5KBBB");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");

                    PlayerPrefs.SetString("reputationBenifit21", "5KBB");
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);

                    // This replaces the 1000000000000000000000 from the first tier with twice
                    // that. The three tiers of a row step 1, 2, 5 within one power of ten.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");

                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    }
                    else{storePopUp.SetActive(true);}
                }

                else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
                {
                    // Final tier of row 21. Besides finishing this row, it opens row 22.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3500000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("3500000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");

                    // "-" and "Completed" replace the price and benefit. With the counter set to 3
                    // below, no branch here runs again.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");

                    PlayerPrefs.SetString("reputationBenifit21", "Completed");
                    reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves forward to row 22 instead of staying on 21, because row
                    // 21 has no tier left to buy.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");

                    PlayerPrefs.SetInt("ProfessionalClick", 3);

                    // Setting this flag is what lets MainstreamSellerClick pass its first check.
                    // Until then that handler ignores clicks.
                    PlayerPrefs.SetInt("reputationlock22", 1);

                    // Row 22 starts at level "0". Its price text "36KBBB" corresponds to the
                    // 36000000000000000000000000000000 that MainstreamSellerClick charges at
                    // counter 0.
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    PlayerPrefs.SetString("reputationPrice22", "36KBBB");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    PlayerPrefs.SetString("reputationBenifit22", "10KBB");
                    reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    // Hiding the lock overlay and showing the benefit text makes the newly
                    // unlocked row look purchasable. Both arrays must reach index 22.
                    reputationLock[22].gameObject.SetActive(false);
                    reputationBenifit[22].gameObject.SetActive(true);
                }else{storePopUp.SetActive(true);}
            }
            
        }
        
    }


    /// <summary>
    /// Buys the next tier of row 22 once ProfessionalClick has set reputationlock22. The three
    /// prices are 3.6e31, 7.2e31 and 1.8e32, each exactly double or 2.5 times the one before.
    /// </summary>
    public void MainstreamSellerClick()
    {
        // Checked on every click. If the flag was never written, GetInt gives 0 and the whole
        // purchase chain for this row is skipped without showing storePopUp.
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
            {
                if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
                {
                    // A balance just below 36000000000000000000000000000000 fails here. It leaves
                    // gamescore, the counter and every label untouched and only opens storePopUp.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("36000000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("36000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel22", "1");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    PlayerPrefs.SetString("reputationPrice22", "72KBBB");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    PlayerPrefs.SetString("reputationBenifit22", "20KBB");
                    reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // This continues the pattern from row 21: row 22's three tiers write 1e22,
                    // 2e22 and 5e22, ten times row 21's values.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");

                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    }
                    else{storePopUp.SetActive(true);}
                    
                }
                else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
                {
                    // The counter 1 price of 72000000000000000000000000000000 is the amount shown
                    // as "72KBBB" by the previous tier.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("72000000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("72000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel22", "2");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    PlayerPrefs.SetString("reputationPrice22", "180KBBB");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    PlayerPrefs.SetString("reputationBenifit22", "50KBB");
                    reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                    // The box for row 22 stays the only highlighted one while this row still has
                    // tiers left.
                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);

                    // Overwriting means a save at this point reports 20000000000000000000000 in
                    // tatalreput, whatever rows 21 or 22 earlier put there.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");

                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    }
                    else{storePopUp.SetActive(true);}
                }

                else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
                {
                    // Final tier of row 22. Paying 180000000000000000000000000000000 completes the
                    // row and opens row 23.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("180000000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("180000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel22", "3");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    PlayerPrefs.SetString("reputationPrice22", "-");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    PlayerPrefs.SetString("reputationBenifit22", "Completed");
                    reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 23, the row this tier unlocks.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");

                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);

                    // This enables DrugTraffickerClick. The flag is written before that row's
                    // texts, but nothing reads it in between, so the order has no effect inside
                    // this call.
                    PlayerPrefs.SetInt("reputationlock23", 1);

                    PlayerPrefs.SetString("reputationLevel23", "0");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    // "40KBBB" labels the 40000000000000000000000000000000 that
                    // DrugTraffickerClick charges first. That is slightly above the row 22
                    // starting price, unlike the doubling inside each row.
                    PlayerPrefs.SetString("reputationPrice23", "40KBBB");
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");

                    PlayerPrefs.SetString("reputationBenifit23", "100KBB");
                    reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");
                    // Both arrays must reach index 23 for these lookups to succeed.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationBenifit[23].gameObject.SetActive(true);
                    }
                    else{storePopUp.SetActive(true);}
                }
            }
        }

    /// <summary>
    /// Buys the next tier of row 23 once reputationlock23 is 1. Its prices are 4e31, 8e31 and 2e32,
    /// and its last tier unlocks row 24 for DopePeddlerClick.
    /// </summary>
    public void DrugTraffickerClick()
    {
        // As in the other rows, a missing or zero flag makes the click do nothing at all.
        if (PlayerPrefs.GetInt("reputationlock23") == 1)
            {
                if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
                {
                    // A balance of 5e31 at counter 0 passes and leaves 1e31. The stored string
                    // then has 32 characters, so the label uses Calculations.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("40000000000000000000000000000000"))
                    {
                        
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("40000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel23", "1");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    PlayerPrefs.SetString("reputationPrice23", "80KBBB");
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");

                    PlayerPrefs.SetString("reputationBenifit23", "200KBB");
                    reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    // Row 23 starts its tatalreput values at 100000000000000000000000, ten times
                    // the first value row 22 wrote.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000");

                    PlayerPrefs.SetInt("DrugTraffickerClick", 1);
                    }
                    else{storePopUp.SetActive(true);}
                    
                }
                else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
                {
                    // The second price of 8e31 doubles the first, matching the "80KBBB" text
                    // stored by the previous tier.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("80000000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("80000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel23", "2");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    PlayerPrefs.SetString("reputationPrice23", "200KBBB");
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");

                    PlayerPrefs.SetString("reputationBenifit23", "500KBB");
                    reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[23].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000");

                    PlayerPrefs.SetInt("DrugTraffickerClick", 2);
                    }
                    else{storePopUp.SetActive(true);}
                }

                else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
                {
                    // Final tier of row 23. It charges 200000000000000000000000000000000 and then
                    // prepares row 24.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("200000000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("200000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel23", "3");
                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    PlayerPrefs.SetString("reputationPrice23", "-");
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");

                    PlayerPrefs.SetString("reputationBenifit23", "Completed");
                    reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 24 while all other boxes up to index 28 stay off.
                    reputationTransperntBox[24].gameObject.SetActive(true);

                    PlayerPrefs.SetInt("DrugTraffickerClick", 3);

                    // This enables DopePeddlerClick. Here the counter and the flag are written
                    // before tatalreput, which is a different order from the other rows but has
                    // the same end state.
                    PlayerPrefs.SetInt("reputationlock24", 1);

                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000");

                    PlayerPrefs.SetString("reputationLevel24", "0");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    // "80KBBB" is the text for the 80000000000000000000000000000000 charged at
                    // DopePeddlerClick's counter 0.
                    PlayerPrefs.SetString("reputationPrice24", "80KBBB");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                    PlayerPrefs.SetString("reputationBenifit24", "1MBB");
                    reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");

                    // The lock overlay for row 24 is hidden and its benefit shown, so the
                    // reputationLock and reputationBenifit arrays need index 24.
                    reputationLock[24].gameObject.SetActive(false);
                    reputationBenifit[24].gameObject.SetActive(true);
                    }
                    else{storePopUp.SetActive(true);}
                }
            }
        }


    /// <summary>
    /// Buys the next tier of row 24 once reputationlock24 is 1. Prices run 8e31, 1.6e32 and 4e32,
    /// and the final tier unlocks row 25 in the same way the earlier rows unlock theirs.
    /// </summary>
    public void DopePeddlerClick()
    {
        // Checking the flag first means a saved counter for this row is ignored whenever the row
        // is locked.
        if (PlayerPrefs.GetInt("reputationlock24") == 1)
            {
                if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
                {
                    // This first price equals row 23's second price, so a balance that just paid
                    // that tier may still need the same amount again here.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("80000000000000000000000000000000"))
                    {
                        
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("80000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel24", "1");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    PlayerPrefs.SetString("reputationPrice24", "160KBBB");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                    PlayerPrefs.SetString("reputationBenifit24", "2MBB");
                    reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[24].gameObject.SetActive(true);
                    // Row 24 writes 1e24, 2e24 and 5e24 to tatalreput, the last and largest values
                    // set by these four handlers.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");

                    PlayerPrefs.SetInt("DopePeddlerClick", 1);
                    }
                    else{storePopUp.SetActive(true);}
                    
                }
                else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
                {
                    // Counter 1 charges 160000000000000000000000000000000, which is twice the
                    // first price.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("160000000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("160000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel24", "2");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    PlayerPrefs.SetString("reputationPrice24", "400KBBB");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                    PlayerPrefs.SetString("reputationBenifit24", "5MBB");
                    reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[24].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");

                    PlayerPrefs.SetInt("DopePeddlerClick", 2);
                    }
                    else{storePopUp.SetActive(true);}
                }

                else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
                {
                    // Final tier of row 24. Paying 400000000000000000000000000000000 finishes the
                    // row and opens row 25.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("400000000000000000000000000000000"))
                    {
                        newScore = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse("400000000000000000000000000000000"));
                        PlayerPrefs.SetString("gamescore", newScore.ToString());
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = '$' + " " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = '$' + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                    
                    PlayerPrefs.SetString("reputationLevel24", "3");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");

                    PlayerPrefs.SetString("reputationPrice24", "-");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                    PlayerPrefs.SetString("reputationBenifit24", "Completed");
                    reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Index 25 is highlighted next, so reputationTransperntBox must hold that
                    // entry as well as the full range of 29 that the loop clears.
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");

                    PlayerPrefs.SetInt("DopePeddlerClick", 3);

                    // Flags up to reputationlock25 are set here, and the row 25 texts below are
                    // filled with level "0", "120KBBB" and "10MBB".
                    PlayerPrefs.SetInt("reputationlock25", 1);

                    PlayerPrefs.SetString("reputationLevel25", "0");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");

                    PlayerPrefs.SetString("reputationPrice25", "120KBBB");
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");

                    PlayerPrefs.SetString("reputationBenifit25", "10MBB");
                    reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");

                    // The reputationLevel, reputationPrice, reputationBenifit and reputationLock
                    // arrays all need at least 26 entries for these index-25 accesses.
                    reputationLock[25].gameObject.SetActive(false);
                    reputationBenifit[25].gameObject.SetActive(true);
                    }
                    else{storePopUp.SetActive(true);}
                }
            }
        }
}
