/*
 * Purchase handlers for operation rows 16 through 26 in a game whose balance, levels, benefits,
 * prices and two running totals are all kept as decimal strings in PlayerPrefs and handled with
 * BigInteger. Every handler follows one sequence: check the balance against the row's price,
 * deduct it, refresh the score label, raise the level by one, credit the row's current benefit to
 * a shared total, raise the benefit by a fixed step, double the price, and make that row's overlay
 * box the only one visible. Even rows credit "totalhrs", odd rows credit "totalcapacity". If the
 * balance is short, the handlers change no stored value and only show storePopUp.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    //Kush Button
    public void CastleMasterKushClick() {
            // Both values are read fresh from PlayerPrefs, and both keys must already hold decimal
            // integer text, or BigInteger.Parse throws before anything is written. The test uses
            // >=, so a balance exactly equal to the price is accepted and spent down to 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
            {
                // The subtraction re-reads both keys instead of reusing the values just compared.
                // The result goes into the class-level newScore and is written back as a string.
                // Because this branch runs only when the score is at least the price, the result
                // is never negative; for example, 1500 - 1000 leaves 500.
                newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
                PlayerPrefs.SetString("gamescore", newScore.ToString());
                // The length of the stored string chooses the display. Balances up to 999999 (six
                // characters) are shown as they are with a "$ " prefix, for example "$ 500". A
                // balance of 1000000 has seven characters, so it is passed through Calculations
                // and its result is shown instead.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The level goes up by exactly one per purchase and is written back. Its label
                // shows the stored string directly, without Calculations, so a level of "3"
                // becomes "4" on screen.
                var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel16", newLevel.ToString());
                OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");

                // The benefit is read before it is raised below, so this purchase credits the old
                // benefit value to "totalhrs". For example, a stored benefit of 670000000000000
                // adds exactly that amount now. The raised value is only credited at the next
                // purchase. Moving this step after the increment would credit the higher value
                // instead.
                var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
                PlayerPrefs.SetString("totalhrs", newTotal.ToString());
                // The benefit grows linearly, by the same fixed step each level, and is not
                // multiplied. Its label always goes through Calculations, unlike the level label.
                var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000");
                PlayerPrefs.SetString("operationsBenifit16", newBenifit.ToString());
                OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16"));
                // The price doubles on every purchase, so after k purchases it is 2^k times the
                // starting price: 1000 becomes 2000, then 4000. BigInteger keeps this exact no
                // matter how many times it doubles.
                var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice16", newPrice.ToString());
                OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));

                // Indices 0 to 28 are all hidden first, and then this row's box is shown, so
                // exactly one of those 29 boxes stays active. OperationsTransperntBox must have at
                // least 29 entries, or the loop throws an index error.
                for (int i = 0; i < 29; i++)
                {
                    OperationsTransperntBox[i].gameObject.SetActive(false);
                }
                OperationsTransperntBox[16].gameObject.SetActive(true);
            }

            else
            {
                // No key is read-modified-written on this path. The only effect is that the store
                // popup opens.
                storePopUp.SetActive(true);
            }
    
    }

    //Mansion Button
    public void MansionPinkKushClick()
    {
            // Row 17 follows the same purchase sequence as row 16, using the keys that end in 17
            // and element 17 of each label array.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
            {
                newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
                PlayerPrefs.SetString("gamescore", newScore.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel17", newLevel.ToString());
                OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");

                // Odd rows in this file (17, 19, 21, 23, 25) credit "totalcapacity" instead of
                // "totalhrs". As in the other rows, the amount credited is the benefit from before
                // this purchase's increment.
                var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));
                PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
                // The step is 7300000000000000 per level. After two purchases, the benefit stands
                // 14600000000000000 above where it started.
                var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000");
                PlayerPrefs.SetString("operationsBenifit17", newBenifit.ToString());
                OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17"));
                var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice17", newPrice.ToString());
                OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));

                // The overlay reset runs only after every stored value has been updated, leaving
                // box 17 as the only visible one among indices 0 to 28.
                for (int i = 0; i < 29; i++)
                {
                    OperationsTransperntBox[i].gameObject.SetActive(false);
                }
                OperationsTransperntBox[17].gameObject.SetActive(true);
            }
            else
            {
                // A balance below operationsPrice17 leaves the level, the benefit, the price and
                // "totalcapacity" untouched.
                storePopUp.SetActive(true);
            }

    }

    //Farm Button
    public void FarmTrainWreckClick()
    {
            // Row 18 handler. The comparison, the deduction and the label refresh match row 16,
            // but use "operationsPrice18".
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
            {
                newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
                PlayerPrefs.SetString("gamescore", newScore.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel18", newLevel.ToString());
                OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");

                // Row 18 credits the same "totalhrs" pool as rows 16, 20, 22, 24 and 26, so all of
                // these purchases add into one total.
                var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
                PlayerPrefs.SetString("totalhrs", newTotal.ToString());
                // With a step of 12000000000000000, a row whose stored benefit starts at 0 would
                // credit 0 on its first purchase and 12000000000000000 on its second, because the
                // credit is taken before the increment.
                var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18")) + BigInteger.Parse("12000000000000000");
                PlayerPrefs.SetString("operationsBenifit18", newBenifit.ToString());
                OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18"));
                var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice18", newPrice.ToString());
                OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));

                // This is the same 29-box reset as in the other handlers; here index 18 ends up
                // visible.
                for (int i = 0; i < 29; i++)
                {
                    OperationsTransperntBox[i].gameObject.SetActive(false);
                }
                OperationsTransperntBox[18].gameObject.SetActive(true);
            }
            else
            {
                // An unaffordable row 18 purchase only opens storePopUp.
                storePopUp.SetActive(true);
            }
    }

    //Underground Button
    public void UndergroundBunkerTangieClick()
    {
        // Row 19 handler. Its keys end in 19, and it writes to element 19 of OperationsLevel,
        // OperationsBenifit and OperationsPrice, so those arrays need at least 20 entries.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel19", newLevel.ToString());
            OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");

            // Row 19 adds its pre-increment benefit to "totalcapacity", the pool it shares with
            // the other odd rows.
            var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
            // The benefit step for row 19 is 67000000000000000 per level.
            var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19")) + BigInteger.Parse("67000000000000000");
            PlayerPrefs.SetString("operationsBenifit19", newBenifit.ToString());
            OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19"));
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice19", newPrice.ToString());
            OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[19].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    //Complex Button
    public void ComplexMobyDickClick()
    {
            // Row 20 handler, using the same sequence with the keys that end in 20.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
            {
                newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));
                PlayerPrefs.SetString("gamescore", newScore.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("operationsLevel20", newLevel.ToString());
                OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");

                // Row 20 credits "totalhrs", so the running total grows by the current
                // operationsBenifit20 before that benefit is raised.
                var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));
                PlayerPrefs.SetString("totalhrs", newTotal.ToString());
                // The step is 880000000000000000. Together with the price doubling below, each
                // level adds the same benefit step while the price keeps doubling.
                var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20")) + BigInteger.Parse("880000000000000000");
                PlayerPrefs.SetString("operationsBenifit20", newBenifit.ToString());
                OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20"));
                var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("operationsPrice20", newPrice.ToString());
                OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));

                for (int i = 0; i < 29; i++)
                {
                    OperationsTransperntBox[i].gameObject.SetActive(false);
                }
                OperationsTransperntBox[20].gameObject.SetActive(true);
            }
            else
            {
                storePopUp.SetActive(true);
            }
    }


    /// <summary>
    /// Row 21 handler, with the same purchase sequence as the rows above and the keys that end in
    /// 21.
    /// </summary>
    public void UndergroundCityACDCClick()
    {
        // The price check reads "operationsPrice21", which by this point has doubled once for
        // every earlier row 21 purchase.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel21", newLevel.ToString());
            OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");

            // Row 21 credits "totalcapacity" with its benefit from before this purchase's
            // increment.
            var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
            // The step is 220000000000000000000, which is beyond the 64-bit integer range. Parsing
            // it as BigInteger lets it be added exactly.
            var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21")) + BigInteger.Parse("220000000000000000000");
            PlayerPrefs.SetString("operationsBenifit21", newBenifit.ToString());
            OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"));
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice21", newPrice.ToString());
            OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[21].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    //Private Button
    
    public void PrivatelyOwnedIslandFloClick()
    {
        // Row 22 handler. The deduction, level, benefit and price updates follow the same order as
        // in every other row in this file.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel22", newLevel.ToString());
            OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel22");

            // Row 22 credits "totalhrs".
            var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());
            // The benefit step is 3000000000000000000000 per level. The label shows Calculations'
            // rendering of the new value.
            var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22")) + BigInteger.Parse("3000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit22", newBenifit.ToString());
            OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"));
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice22", newPrice.ToString());
            OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice22"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[22].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    //SmallCity Button
    public void SmallCityCheeseClick()
    {
        // Row 23 handler, using the keys that end in 23.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel23", newLevel.ToString());
            OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");

            // Row 23 adds its current benefit to "totalcapacity" before raising it, continuing the
            // odd-row pattern.
            var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
            // The step is 8800000000000000000000 per level.
            var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23")) + BigInteger.Parse("8800000000000000000000");
            PlayerPrefs.SetString("operationsBenifit23", newBenifit.ToString());
            OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice23", newPrice.ToString());
            OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[23].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    //LargeEmpire Button
    public void LargeEmpireGodBudClick()
    {
        // Row 24 handler, using the keys that end in 24.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel24", newLevel.ToString());
            OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");

            // Row 24 credits "totalhrs" with its benefit from before the increment.
            var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());
            // The step for row 24 is 7770000000000000000000. This is smaller than row 23's step of
            // 8800000000000000000000, so the steps do not rise with the row number.
            var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24")) + BigInteger.Parse("7770000000000000000000");
            PlayerPrefs.SetString("operationsBenifit24", newBenifit.ToString());
            OperationsBenifit[24].text = Calculations(PlayerPrefs.GetString("operationsBenifit24"));
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice24", newPrice.ToString());
            OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[24].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    //MilitaryControled Button
    public void MilitaryControlledComplexG13Click()
    {
        // Row 25 handler, using the keys that end in 25.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel25", newLevel.ToString());
            OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");

            // Row 25 is the last odd row here, and it adds to "totalcapacity".
            var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());
            // The benefit rises by 14000000000000000000000 per level.
            var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25")) + BigInteger.Parse("14000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit25", newBenifit.ToString());
            OperationsBenifit[25].text = Calculations(PlayerPrefs.GetString("operationsBenifit25"));
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice25", newPrice.ToString());
            OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));

            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[25].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    //NationalConglomerate Button
    public void NationalConglomerateJ1Click()
    {
        // Row 26 handler, the highest index in this file. It uses element 26 of each label array
        // and box 26 of the overlay set.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel26", newLevel.ToString());
            OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");

            // Row 26 credits "totalhrs" with its benefit from before the increment.
            var newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());
            // The step is 200000000000000000000000. This is the largest increment among rows 16 to
            // 26.
            var newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26")) + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26", newBenifit.ToString());
            OperationsBenifit[26].text = Calculations(PlayerPrefs.GetString("operationsBenifit26"));
            var newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice26", newPrice.ToString());
            OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));

            // After this loop and the line below, box 26 is the only one active among indices 0 to
            // 28.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[26].gameObject.SetActive(true);
        }
        else
        {
            // A balance below operationsPrice26 changes no stored value and only shows the store
            // popup.
            storePopUp.SetActive(true);
        }

    }

}
