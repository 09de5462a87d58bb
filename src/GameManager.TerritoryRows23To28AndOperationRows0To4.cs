/*
 * Handles purchase clicks for territory rows 23 to 28 and operation rows 0 to 4. Game state is
 * kept as decimal strings in PlayerPrefs and parsed into BigInteger for the arithmetic. When the
 * stored score covers a row's price, each handler subtracts the price, raises the row's level by
 * one, adds the row's current benefit to a running total, grows that benefit by a fixed amount,
 * doubles the price and refreshes the matching labels. It then hides every highlight box of its
 * group and shows only its own; when the score falls short it only opens storePopUp. The handlers
 * share the newScore field, the gamescore key and, within each group, the total keys.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics; 


public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Buys one level of territory row 23. Every PlayerPrefs key this method reads must already
    /// hold a decimal integer string, because BigInteger.Parse throws on anything else and none of
    /// the parses here are guarded.
    /// </summary>
    public void PhuketThailandClick()
    {

        // Score and price are re-parsed from their stored strings on every call, so the comparison
        // always uses what PlayerPrefs holds at that moment. A score exactly equal to the price
        // passes and leaves zero after the purchase.
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")))
        {
           
            // newScore is a member of the class, not a local, so every handler overwrites it.
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
            // Each step writes to PlayerPrefs as soon as it runs, with no rollback. If a later
            // Parse throws, the reduced score and any keys written before that point stay changed.
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            // The test is on the length of the digit string. A score of 999999 (six characters) is
            // shown as-is, while 1000000 (seven characters) goes through Calculations. This branch
            // only runs when score >= price, so the new score is never negative and the length
            // counts digits only.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level label shows the raw stored string, unlike the benefit and price labels,
            // which show the result of Calculations.
            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel23", newLevel.ToString());
            territoriesLevel[23].text = PlayerPrefs.GetString("territoriesLevel23");

            // The benefit added here is read before the increase below, so territorytotal gains
            // the row's pre-purchase benefit. For example, with territoriesBenifit23 at 5 and
            // territorytotal at 100, territorytotal becomes 105, and only then does the benefit
            // grow. Moving this block after the benefit update would change the amount every
            // purchase adds to the total.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());




            // Each row has its own fixed increment, so the next purchase of this row adds a larger
            // benefit to territorytotal than this one did.
            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            newBenifit = newBenifit + BigInteger.Parse("70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", newBenifit.ToString());
            territoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("territoriesBenifit23"));



            // The price doubles on every purchase, so from a stored price P the nth later purchase
            // costs P × 2^n; 1000 becomes 2000, then 4000, then 8000. This runs after the
            // subtraction, so the player pays the old price.
            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice23", newPrice.ToString());
            territoriesPrice[23].text = Calculations(PlayerPrefs.GetString("territoriesPrice23"));



		// The loop covers indices 0 through 28, so territoriesTransperntBox must hold at least 29
		// entries. It clears every box, including this row's own, before the next line turns that
		// one back on.
		for (int i = 0; i <29; i++)
		{
			territoriesTransperntBox[i].gameObject.SetActive(false);
		}
           


			// This has to follow the loop. If it ran first, the loop would switch this box off
			// again and no box would be visible.
			territoriesTransperntBox[23].gameObject.SetActive(true);
            
        
        }else
        {
            // The failure path changes no stored value and no label. It only activates storePopUp,
            // and the highlight boxes keep their previous state.
            storePopUp.SetActive(true);
        }
    }


        /// <summary>
        /// Same purchase sequence as PhuketThailandClick, applied to territory row 24 with the keys
        /// ending in 24 and UI index 24.
        /// </summary>
        public void CairoEgyptClick()
    {

        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel24", newLevel.ToString());
            territoriesLevel[24].text = PlayerPrefs.GetString("territoriesLevel24");

            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
            // As with row 23, the pre-increase benefit goes into the shared territorytotal, so
            // every territory row in this file feeds one common total.
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
            // Row 24's fixed increment is larger than row 23's, and each purchase adds it once to
            // the stored benefit.
            newBenifit = newBenifit + BigInteger.Parse("184000000000000000");
            PlayerPrefs.SetString("territoriesBenifit24", newBenifit.ToString());
            territoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("territoriesBenifit24"));



            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice24", newPrice.ToString());
            territoriesPrice[24].text = Calculations(PlayerPrefs.GetString("territoriesPrice24"));


		// Clears all 29 territory boxes so that only row 24's box is left active after the next
		// line.
		for (int i = 0; i <29; i++)
		{
			territoriesTransperntBox[i].gameObject.SetActive(false);
		}
           


			territoriesTransperntBox[24].gameObject.SetActive(true);
            
        
        }else
        {
            // Nothing is deducted or written when the score is short; only the popup appears.
            storePopUp.SetActive(true);
        }
    }



        /// <summary>
        /// Territory row 25: the same sequence, reading and writing only the keys ending in 25 plus
        /// the shared gamescore and territorytotal keys.
        /// </summary>
        public void CavitePhillipinesClick()
    {

        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel25", newLevel.ToString());
            territoriesLevel[25].text = PlayerPrefs.GetString("territoriesLevel25");

            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            // Row 25's benefit grows by its own fixed increment, read before the price update so
            // the doubled price and the raised benefit apply to the same next purchase.
            newBenifit = newBenifit + BigInteger.Parse("861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit25", newBenifit.ToString());
            territoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("territoriesBenifit25"));



            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice25", newPrice.ToString());
            territoriesPrice[25].text = Calculations(PlayerPrefs.GetString("territoriesPrice25"));


		for (int i = 0; i <29; i++)
		{
			territoriesTransperntBox[i].gameObject.SetActive(false);
		}
           


			// Row 25's box is reactivated after the loop that cleared every box.
			territoriesTransperntBox[25].gameObject.SetActive(true);
            
        
        }else
        {
            storePopUp.SetActive(true);
        }
    }

        /// <summary>
        /// Territory row 26, with the same flow and the keys ending in 26.
        /// </summary>
        public void CaracasVenezuelaClick()
    {

        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel26", newLevel.ToString());
            territoriesLevel[26].text = PlayerPrefs.GetString("territoriesLevel26");

            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            // This increment exceeds the range of a 32-bit int, and the benefit it produces only
            // grows with each purchase, so these values are held as BigInteger.
            newBenifit = newBenifit + BigInteger.Parse("1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", newBenifit.ToString());
            territoriesBenifit[26].text = Calculations(PlayerPrefs.GetString("territoriesBenifit26"));



            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice26", newPrice.ToString());
            territoriesPrice[26].text = Calculations(PlayerPrefs.GetString("territoriesPrice26"));


		for (int i = 0; i <29; i++)
		{
			territoriesTransperntBox[i].gameObject.SetActive(false);
		}
           


			// The highlight moves to row 26; any box a previous handler left on was cleared by the
			// loop above.
			territoriesTransperntBox[26].gameObject.SetActive(true);
            
        
        }else
        {
            storePopUp.SetActive(true);
        }
    }

        /// <summary>
        /// Territory row 27, with the same flow and the keys ending in 27.
        /// </summary>
        public void TunisTunisiaClick()
    {

        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel27", newLevel.ToString());
            territoriesLevel[27].text = PlayerPrefs.GetString("territoriesLevel27");

            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            // Each purchase of row 27 adds this increment once, so after k purchases the stored
            // benefit equals its starting value plus k times the increment.
            newBenifit = newBenifit + BigInteger.Parse("3100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit27", newBenifit.ToString());
            territoriesBenifit[27].text = Calculations(PlayerPrefs.GetString("territoriesBenifit27"));



            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice27", newPrice.ToString());
            territoriesPrice[27].text = Calculations(PlayerPrefs.GetString("territoriesPrice27"));


		for (int i = 0; i <29; i++)
		{
			territoriesTransperntBox[i].gameObject.SetActive(false);
		}
           


			// Reactivates row 27's box after all 29 were cleared.
			territoriesTransperntBox[27].gameObject.SetActive(true);
            
        
        }else
        {
            storePopUp.SetActive(true);
        }
    }

        /// <summary>
        /// Territory row 28, the last index the clearing loop reaches, using the keys ending in 28.
        /// </summary>
        public void MogadishuSomaliaClick()
    {

        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel28", newLevel.ToString());
            territoriesLevel[28].text = PlayerPrefs.GetString("territoriesLevel28");

            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
            // The arithmetic is all BigInteger, so sums such as this benefit plus its increment,
            // or the running territorytotal, stay exact even past the 64-bit long range, which
            // tops out near 9.22e18.
            newBenifit = newBenifit + BigInteger.Parse("9160000000000000000");
            PlayerPrefs.SetString("territoriesBenifit28", newBenifit.ToString());
            territoriesBenifit[28].text = Calculations(PlayerPrefs.GetString("territoriesBenifit28"));



            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice28", newPrice.ToString());
            territoriesPrice[28].text = Calculations(PlayerPrefs.GetString("territoriesPrice28"));


		for (int i = 0; i <29; i++)
		{
			territoriesTransperntBox[i].gameObject.SetActive(false);
		}
           


			// Row 28 is the highest territory index, matching the loop's upper bound of 28.
			territoriesTransperntBox[28].gameObject.SetActive(true);
            
        
        }else
        {
            storePopUp.SetActive(true);
        }
    }


        /// <summary>
        /// Operation row 0: the same purchase flow as the territory handlers, but with keys that
        /// start with operations, the Operations label arrays, and totalhrs as the running total
        /// instead of territorytotal.
        /// </summary>
        public void CarTrunkBlueberryHazeClick()
    {



        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel0", newLevel.ToString());
            OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");

            // Rows 0, 2 and 4 add their pre-increase benefit to totalhrs, while rows 1 and 3 add
            // to totalcapacity. Changing the key here would move this row's benefit into the other
            // total.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
            // With a starting benefit B and price P, after k purchases the benefit is B + 200k
            // while the next price is P × 2^k, so cost grows faster than gain; three purchases
            // from P = 100 raise the price to 800 and the benefit by 600.
            newBenifit = newBenifit + BigInteger.Parse("200");
            PlayerPrefs.SetString("operationsBenifit0", newBenifit.ToString());
            OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice0", newPrice.ToString());
            OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));


		// The clearing loop uses the same bound as the territory handlers, indices 0 through 28,
		// so it finishes only when OperationsTransperntBox holds at least 29 entries.
		for (int i = 0; i <29; i++)
		{
			OperationsTransperntBox[i].gameObject.SetActive(false);
		}
           


			// Only operation row 0's box stays active once the loop has cleared them all.
			OperationsTransperntBox[0].gameObject.SetActive(true);
            
        
        }else
        {
            // Shown without changing any stored value when the score is below operationsPrice0.
            storePopUp.SetActive(true);
        }


        
    }



    /// <summary>
    /// Operation row 1, which feeds totalcapacity rather than totalhrs.
    /// </summary>
    public void CabineCinderella99Click()
    {

         if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel1", newLevel.ToString());
            OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");

            // The pre-increase operationsBenifit1 is added to totalcapacity, the same total that
            // row 3 feeds.
            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());


            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
            // Row 1's benefit grows by 1500 per purchase; for example, a stored 1500 becomes 3000.
            newBenifit = newBenifit + BigInteger.Parse("1500");
            PlayerPrefs.SetString("operationsBenifit1", newBenifit.ToString());
            OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice1", newPrice.ToString());
            OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));



		for (int i = 0; i <29; i++)
		{
			OperationsTransperntBox[i].gameObject.SetActive(false);
		}
           


			// Leaves only row 1's operation box active.
			OperationsTransperntBox[1].gameObject.SetActive(true);
            
        
        }else
        {
            storePopUp.SetActive(true);
        }




    }

    /// <summary>
    /// Operation row 2, which adds its benefit to totalhrs like rows 0 and 4.
    /// </summary>
    public void ClosetBigBudClick()
    {


        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel2", newLevel.ToString());
            OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");

            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
            // totalhrs is shared with rows 0 and 4, so purchases in any of the three rows
            // accumulate here.
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
            // Row 2's benefit grows by 7000 per purchase, after its old value has already been
            // added to totalhrs above.
            newBenifit = newBenifit + BigInteger.Parse("7000");
            PlayerPrefs.SetString("operationsBenifit2", newBenifit.ToString());
            OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice2", newPrice.ToString());
            OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));


             for (int i = 0; i <29; i++)
		{
			OperationsTransperntBox[i].gameObject.SetActive(false);
		}
            


			// Row 2's box is turned on after the loop has switched off the whole operations group.
			OperationsTransperntBox[2].gameObject.SetActive(true);
            
        
        }else
        {
            storePopUp.SetActive(true);
        }




    }

    /// <summary>
    /// Operation row 3, which adds its benefit to totalcapacity like row 1.
    /// </summary>
    public void SecretRoomAlienOGClick()
    {




        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel3", newLevel.ToString());
            OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");

            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
            // totalcapacity gains the pre-increase operationsBenifit3; rows 1 and 3 are the only
            // rows here that write this key.
            PlayerPrefs.SetString("totalcapacity", newTotal.ToString());




            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
            // Row 3 grows by 6000 per purchase, less than row 2's 7000, so increments among the
            // operation rows do not rise with the index.
            newBenifit = newBenifit + BigInteger.Parse("6000");
            PlayerPrefs.SetString("operationsBenifit3", newBenifit.ToString());
            OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));



            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice3", newPrice.ToString());
            OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));



		for (int i = 0; i <29; i++)
		{
			OperationsTransperntBox[i].gameObject.SetActive(false);
		}
           


			// Reactivates row 3's box after clearing the group.
			OperationsTransperntBox[3].gameObject.SetActive(true);
            
        
        }else
        {
            // A short score leaves level, benefit, price and the totals untouched.
            storePopUp.SetActive(true);

        }






    }

    /// <summary>
    /// Operation row 4, the last one here, which adds its benefit to totalhrs.
    /// </summary>
    public void SmallApartmentWhiteWidowClick()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
        {
           
            newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4"));
            newLevel = newLevel + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel4", newLevel.ToString());
            OperationsLevel[4].text = PlayerPrefs.GetString("operationsLevel4");

            BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
            newTotal = newTotal + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));
            // totalhrs now includes row 4's pre-increase benefit alongside those of rows 0 and 2.
            PlayerPrefs.SetString("totalhrs", newTotal.ToString());



            BigInteger newBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));
            // Row 4's benefit grows by 28000 per purchase, the largest increment among the
            // operation rows in this class.
            newBenifit = newBenifit + BigInteger.Parse("28000");
            PlayerPrefs.SetString("operationsBenifit4", newBenifit.ToString());
            OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));


            BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
            newPrice = newPrice * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice4", newPrice.ToString());
            OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));


             for (int i = 0; i <29; i++)
		{
			OperationsTransperntBox[i].gameObject.SetActive(false);
		}
            


			// Only row 4's operation box remains active once the loop has cleared indices 0
			// through 28.
			OperationsTransperntBox[4].gameObject.SetActive(true);
            
        
        }else
        {
            // As in every handler here, failing the affordability check only opens storePopUp.
            storePopUp.SetActive(true);
        }
    }






}
