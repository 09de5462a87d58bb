/*
 * Handles purchases for operation rows 5 to 15, with one public click handler per row, and every
 * handler runs the same steps on decimal strings saved in PlayerPrefs. A handler compares the
 * balance in "gamescore" with the row's saved price. If the balance covers it, the handler deducts
 * the price, raises the row's level by one, adds the row's current benefit to a shared running
 * total, grows the benefit by a fixed step for that row, doubles the price and refreshes the
 * labels. Rows 5, 7, 9, 11, 13 and 15 feed "totalcapacity", while rows 6, 8, 10, 12 and 14 feed
 * "totalhrs". The handlers share newScore, gameScoreLabel, the Operations label arrays and
 * storePopUp.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;


public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys one level of row 5. OperationsLevel, OperationsBenifit and OperationsPrice are indexed
    /// by row number, so each needs at least 16 entries for these handlers to reach index 15.
    /// </summary>
    public void LodgeBlueCheeseClick()
    {
        // Both sides are parsed fresh from PlayerPrefs, so both keys must already hold integer
        // strings or Parse throws before anything changes. The comparison is >=, so a balance
        // equal to the price is enough and leaves a balance of 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
            
        {
            // newScore is a field, so it keeps the last balance computed by whichever handler ran
            // most recently.
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
            // The new balance is saved before any other key is read. If a later Parse throws, the
            // deduction stays saved while the level, benefit and price keep their old values.
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // The test counts characters of the saved string. A balance of 999999 has six and is
            // shown as it is, while 1000000 has seven and goes through Calculations first.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            // The level is only counted and displayed here: a saved level of 3 becomes 4, and the
            // label shows the raw string without going through Calculations.
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel5", newLevel.ToString());
            OperationsLevel[5].text = PlayerPrefs.GetString("operationsLevel5");

   

            //facility benifit
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"));
            // The total receives the benefit read before the increase below. If operationsBenifit5
            // holds 160000, totalcapacity grows by 160000 now, and the raised benefit is only
            // added on the next purchase.
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5")) + BigInteger.Parse("160000");
            // Row 5's benefit grows in equal steps: 160000 becomes 320000, then 480000. The price
            // grows by doubling, so over many purchases the cost rises much faster than the
            // benefit.
            PlayerPrefs.SetString("operationsBenifit5", newBenifit.ToString());
            // The benefit and price labels always go through Calculations whatever their length,
            // unlike the score label above, which only does so past six characters.
            OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));


            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")) * BigInteger.Parse("2");
            // With a starting price p, the price after n purchases is p·2^n: a row priced 5000
            // costs 10000 next time and 20000 after that.
            PlayerPrefs.SetString("operationsPrice5", newPrice.ToString());
            OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
               // The loop hides indices 0 to 28 across every row, so OperationsTransperntBox needs
               // at least 29 entries. It must run before the line below, which shows row 5's box;
               // in the other order that box would end up hidden too.
               OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[5].gameObject.SetActive(true);
        }

    else
        {
            // When the balance is short, nothing is deducted or saved and no label changes; the
            // only effect is that the store popup becomes active.
            storePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of row 6. The steps match row 5, except that the benefit feeds "totalhrs"
    /// instead of "totalcapacity" and grows by 600000 per purchase.
    /// </summary>
    public void CondoOGKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // The balance is read back from PlayerPrefs after the save rather than taken from
            // newScore, so the label shows exactly the string that was stored.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel6", newLevel.ToString());
            OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");



            //facility benifit
            //hours from facility
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"));
            // As in row 5, the total takes the benefit from before the raise. With 600000 saved,
            // totalhrs grows by 600000 and the benefit then becomes 1200000.
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6")) + BigInteger.Parse("600000");
            // After n purchases from a saved benefit b, the stored value is b + n·600000.
            PlayerPrefs.SetString("operationsBenifit6", newBenifit.ToString());
            OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));


            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice6", newPrice.ToString());
            OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                // Hiding every box first leaves only row 6's box active afterwards, whichever
                // row's box was shown before.
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[6].gameObject.SetActive(true);
        }

        else
        {
            // A failed purchase of row 6 leaves every key as it was; the only effect is the store
            // popup.
            storePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of row 7. The benefit feeds "totalcapacity", as in row 5, and grows by
    /// 1200000 per purchase.
    /// </summary>
    public void BasementNYCDieselClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel7", newLevel.ToString());
            OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");



            //facility benifit
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"));
            // Rows 5, 7, 9, 11, 13 and 15 all add to this one "totalcapacity" key, so its value is
            // the sum of what every such purchase added.
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7")) + BigInteger.Parse("1200000");
            // If the benefit holds 1200000, this purchase adds 1200000 to the total and stores
            // 2400000 for the next one.
            PlayerPrefs.SetString("operationsBenifit7", newBenifit.ToString());
            OperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));


            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice7", newPrice.ToString());
            // After two purchases the row 7 price is four times its starting value, and after ten
            // purchases it is 1024 times.
            OperationsPrice[7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[7].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of row 8. The benefit feeds "totalhrs" and grows by 3600000 per purchase.
    /// </summary>
    public void BackyardNorthernLightsClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel8", newLevel.ToString());
            OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");



            //hours benifit
            //hours from facility
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"));
            // Rows 6, 8, 10, 12 and 14 all add to "totalhrs", so the key sums every benefit paid
            // out by those rows.
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")) + BigInteger.Parse("3600000");
            // If the benefit holds 3600000, totalhrs grows by 3600000 and the benefit becomes
            // 7200000.
            PlayerPrefs.SetString("operationsBenifit8", newBenifit.ToString());
            OperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("operationsBenifit8"));


            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice8", newPrice.ToString());
            OperationsPrice[8].text = Calculations(PlayerPrefs.GetString("operationsPrice8"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[8].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of row 9. The benefit feeds "totalcapacity" and grows by 56000000 per
    /// purchase.
    /// </summary>
    public void TrailerSourDieselClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel9", newLevel.ToString());
            OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");



            //facility benifit
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")) + BigInteger.Parse("56000000");
            // From a saved benefit of 56000000, one purchase adds 56000000 to the total and stores
            // 112000000, and a second purchase adds 112000000.
            PlayerPrefs.SetString("operationsBenifit9", newBenifit.ToString());
            OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));



            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice9", newPrice.ToString());
            OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                // The box index set below always equals this handler's row number, 9, the same
                // index used for the level, benefit and price labels.
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[9].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Buys one level of row 10. The benefit feeds "totalhrs" and grows by 1600000000 per purchase.
    /// </summary>
    public void TownhousePurpleHazeClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel10", newLevel.ToString());
            OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");


            //facility benifit
            //hours from facility
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse("1600000000");
            // Two steps of 1600000000 make 3200000000, which is past the 32-bit limit of
            // 2147483647. BigInteger has no fixed size, so the sum does not overflow.
            PlayerPrefs.SetString("operationsBenifit10", newBenifit.ToString());
            OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));



            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice10", newPrice.ToString());
            // The doubled price is saved as a plain decimal string, so the stored text grows by
            // about one digit for every three or four purchases.
            OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[10].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of row 11. The benefit feeds "totalcapacity" and grows by 40000000000 per
    /// purchase.
    /// </summary>
    public void BungalowBlueDreamClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel11", newLevel.ToString());
            OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");



            //facility benifit
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse("40000000000");
            // With 40000000000 saved, one purchase adds that amount to totalcapacity and stores
            // 80000000000.
            PlayerPrefs.SetString("operationsBenifit11", newBenifit.ToString());
            OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));




            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice11", newPrice.ToString());
            OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                // This loop and the activation below run only on a successful purchase. The else
                // branch leaves every box as it is.
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[11].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }
    }




    /// <summary>
    /// Buys one level of row 12. The benefit grows by the same 40000000000 step as row 11 but feeds
    /// "totalhrs" instead.
    /// </summary>
    public void CottageStrawberryCoughClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel12", newLevel.ToString());
            OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");



            //facility benifit
            //hours from facility
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
            // The total grows by the saved benefit before the raise: 40000000000 saved adds
            // 40000000000 to totalhrs.
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse("40000000000");
            PlayerPrefs.SetString("operationsBenifit12", newBenifit.ToString());
            OperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("operationsBenifit12"));


            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice12", newPrice.ToString());
            // After three purchases the price is eight times its starting value.
            OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[12].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }
    }




    /// <summary>
    /// Buys one level of row 13. The benefit feeds "totalcapacity" and grows by 2400000000000 per
    /// purchase.
    /// </summary>
    public void IndustrialStoreageunitAK47Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel13", newLevel.ToString());
            OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");



            //facility benifit
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse("2400000000000");
            // After n purchases from a saved benefit b, the stored value is b + n·2400000000000.
            PlayerPrefs.SetString("operationsBenifit13", newBenifit.ToString());
            OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"));




            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice13", newPrice.ToString());
            OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[13].gameObject.SetActive(true);
        }

        else
        {
            // A failed purchase of row 13 changes no saved value; only the popup is shown.
            storePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of row 14. The benefit feeds "totalhrs" and grows by 12000000000000 per
    /// purchase.
    /// </summary>
    public void WarehouseHolyGrailKushClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel14", newLevel.ToString());
            OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");



            //facility benifit
            //hours from facility
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse("12000000000000");
            // With 12000000000000 saved, totalhrs grows by 12000000000000 and the benefit becomes
            // 24000000000000.
            PlayerPrefs.SetString("operationsBenifit14", newBenifit.ToString());
            OperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("operationsBenifit14"));




            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice14", newPrice.ToString());
            OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                // At least 29 entries must exist here too, although this handler only needs index
                // 14 for its own box.
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[14].gameObject.SetActive(true);
        }

        else
        {
            storePopUp.SetActive(true);
        }
    }



    /// <summary>
    /// Buys one level of row 15. The benefit feeds "totalcapacity" and grows by the same
    /// 12000000000000 step as row 14.
    /// </summary>
    public void VillaBobMarleyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))

        {
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel15", newLevel.ToString());
            // Row 15 is the highest index these handlers use, so OperationsLevel,
            // OperationsBenifit and OperationsPrice need at least 16 entries.
            OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");


            //facility benifit
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
            // The total grows by the saved benefit from before the raise below, as in every other
            // row.
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());

            //bud from facility
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000");
            // With 12000000000000 saved, the benefit becomes 24000000000000 and the next purchase
            // adds that amount to totalcapacity.
            PlayerPrefs.SetString("operationsBenifit15", newBenifit.ToString());
            OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"));

            //price of next facility
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice15", newPrice.ToString());
            // The price label is refreshed from the saved string, so it shows the doubled cost
            // that the next click will compare against.
            OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));



            // MAKE CHAR CHUNK INVISIBLE
            for (int ii = 0; ii < 29; ii++)
            {
                // After a successful purchase, row 15's box is the only one among indices 0 to 28
                // that stays active.
                OperationsTransperntBox[ii].gameObject.SetActive(false);
            }

            // turn on transpent box
            OperationsTransperntBox[15].gameObject.SetActive(true);
        }

        else
        {
            // When the balance is below the row 15 price, only the store popup becomes active.
            storePopUp.SetActive(true);
        }
    }
}
