/*
 * Handles purchases for territory rows 12 through 22, with one public click method per row. Each
 * method touches only its own row's PlayerPrefs keys and the UI slots at the same index. Every
 * amount is kept in PlayerPrefs as a decimal string and parsed to BigInteger, so values are not
 * limited to the range of long. A successful purchase charges the row's price from "gamescore",
 * raises its level by one, adds its current benefit to "territorytotal", raises the benefit by a
 * fixed per-row step, doubles the price, and refreshes the labels and highlight. A click the
 * player can't afford only opens storePopUp.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Purchase handler for row 12. Every key here ends in 12 and every UI array is indexed with
    /// 12, so the suffix and the index must change together if the row is renumbered.
    /// </summary>
    public void BerlinGermanyClick()
    {
        // Compares the stored balance with the row's stored price, and an equal amount counts as
        // affordable. Both keys must hold decimal integer text, because BigInteger.Parse throws
        // FormatException otherwise. This check runs before any key is written.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"))) {
            // newScore is not declared in this method, so it is GameManager state shared by all
            // these handlers. The balance is parsed again here instead of reusing the value from
            // the check.
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"));

            // The charged balance is written back under the same key, so every later read of
            // "gamescore" in this method already sees the reduced amount.
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // Six characters or fewer are shown as raw digits: 999999 appears as "$ 999999", while
            // 1000000 has seven characters and goes through Calculations. The check above keeps
            // the balance from going negative, so the length counts only digits.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level rises by exactly one per purchase. The label below shows the raw stored
            // string, unlike the price and benefit labels.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) + System.Numerics.BigInteger.Parse("1");
            
            PlayerPrefs.SetString("territoriesLevel12", newLevel.ToString());

            territoriesLevel[12].text = PlayerPrefs.GetString("territoriesLevel12");

 
                // The running total grows by the benefit as it stands before this purchase's step
                // is added a few lines down. Swapping the two steps would credit the newly raised
                // value instead.
                System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // Fixed step for row 12. If the benefit key held 9720000, it becomes 19440000, and the
            // next purchase of this row adds that larger value to the total.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + System.Numerics.BigInteger.Parse("9720000");
            PlayerPrefs.SetString("territoriesBenifit12", newBenifit.ToString());

            territoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("territoriesBenifit12"));

            // The price doubles on each purchase: a price of 500 becomes 1000 after one purchase
            // and 4000 after three. The cost therefore grows geometrically, while the benefit
            // grows only by the fixed step.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice12", newPrice.ToString());

            // The price label always goes through Calculations, with no six-character cutoff like
            // the one used for the balance label.
            territoriesPrice[12].text = Calculations(PlayerPrefs.GetString("territoriesPrice12"));

            // Turns off the highlight boxes at indexes 0 to 28. territoriesTransperntBox needs at
            // least 29 entries, or this loop throws IndexOutOfRangeException.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Clearing every box and then re-enabling this one leaves the just-purchased row as
            // the only highlighted one among the first 29.
            territoriesTransperntBox[12].gameObject.SetActive(true);
        }
        else
        {
            // With too little balance, nothing in PlayerPrefs or the row labels changes; only
            // storePopUp is activated.
            storePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Purchase handler for row 13. It follows the same steps as the row 12 handler and differs
    /// only in the key suffix, the array index 13 and the benefit step of 277770000.
    /// </summary>
    public void BaliIndonesiaClick()
    {
        // If the balance exactly equals "territoriesPrice13", this branch is taken and "gamescore"
        // is stored as "0" afterwards.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // The balance is read back from PlayerPrefs for display rather than taken from
            // newScore, but both hold the same number at this point.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Parsing "1" gives the same BigInteger as BigInteger.One. The level key must already
            // hold integer text for the parse to succeed.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel13", newLevel.ToString());

            territoriesLevel[13].text = PlayerPrefs.GetString("territoriesLevel13");


            // Adds "territoriesBenifit13" as it was before the step below raises it, so the first
            // purchase credits whatever value the key started with.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // Step for row 13. For example, 277770000 stored before the purchase becomes 555540000
            // after it.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + System.Numerics.BigInteger.Parse("277770000");
            PlayerPrefs.SetString("territoriesBenifit13", newBenifit.ToString());

            territoriesBenifit[13].text = Calculations(PlayerPrefs.GetString("territoriesBenifit13"));

            // The row 13 price doubles here, so 2000 becomes 4000, and the next click compares the
            // balance against that doubled value.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice13", newPrice.ToString());

            territoriesPrice[13].text = Calculations(PlayerPrefs.GetString("territoriesPrice13"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only index 13 stays highlighted after this handler, replacing any row another
            // handler left active.
            territoriesTransperntBox[13].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Purchase handler for row 14, using index 14 throughout and a benefit step of 13330000000.
    /// </summary>
    public void ChristianiaDenmarkClick()
    {
        // The balance and price are both parsed here and again on the next line; a FormatException
        // from either parse ends the click before anything is stored.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                // Calculations receives the balance's full digit string, and its result is shown
                // after the "$ " prefix.
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel14", newLevel.ToString());

            territoriesLevel[14].text = PlayerPrefs.GetString("territoriesLevel14");


            // "territorytotal" is a single key shared by all rows, so a purchase in any row adds
            // to the same running sum.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // The step 13330000000 is above the range of int. That causes no problem here, because
            // the literal is parsed as a BigInteger, not an int.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + System.Numerics.BigInteger.Parse("13330000000");
            PlayerPrefs.SetString("territoriesBenifit14", newBenifit.ToString());

            territoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("territoriesBenifit14"));

            // Doubling is applied to the stored price, not to the price the player just paid. The
            // two are equal here because nothing else writes the key in between.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice14", newPrice.ToString());

            territoriesPrice[14].text = Calculations(PlayerPrefs.GetString("territoriesPrice14"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlights row 14 after the loop has cleared all 29 boxes.
            territoriesTransperntBox[14].gameObject.SetActive(true);
        }
        else
        {

            // The popup is the only effect of an unaffordable click. The score label and row
            // labels keep their previous text.
            storePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Purchase handler for row 15, with a benefit step of 55550000000 and index 15 for every key
    /// and UI slot.
    /// </summary>
    public void TarijaBoliviaClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // A balance such as 450000 has six characters and is shown as "$ 450000", without
                // formatting.
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel15", newLevel.ToString());

            // The level text is refreshed from PlayerPrefs right after the write, so the label and
            // the stored value stay equal.
            territoriesLevel[15].text = PlayerPrefs.GetString("territoriesLevel15");


            // The total gains the row's benefit before its increase, so two purchases in a row
            // credit the old value and then the raised one.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // If the benefit was 55550000000, it becomes 111100000000 after this purchase.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + System.Numerics.BigInteger.Parse("55550000000");
            PlayerPrefs.SetString("territoriesBenifit15", newBenifit.ToString());

            territoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("territoriesBenifit15"));

            // A price of 1000000 becomes 2000000. The new text goes into PlayerPrefs before the
            // label reads it back.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice15", newPrice.ToString());

            territoriesPrice[15].text = Calculations(PlayerPrefs.GetString("territoriesPrice15"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 15 is within the 0 to 28 range the loop cleared, so only this box remains
            // active.
            territoriesTransperntBox[15].gameObject.SetActive(true);
        }
        else
        {

            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Purchase handler for row 16, with a benefit step of 122220000000. Like the others, it
    /// changes nothing unless the balance covers "territoriesPrice16".
    /// </summary>
    public void HelsinkiFinlandClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // The six-character cutoff is checked on the stored string after the charge, so the
            // shown format reflects the remaining balance.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel16", newLevel.ToString());

            territoriesLevel[16].text = PlayerPrefs.GetString("territoriesLevel16");


            // The row's current benefit is added to the shared total first; the increase further
            // down affects only later purchases.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // Adds 122220000000 to the row's benefit; a stored 122220000000 becomes 244440000000.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + System.Numerics.BigInteger.Parse("122220000000");
            PlayerPrefs.SetString("territoriesBenifit16", newBenifit.ToString());

            territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("territoriesBenifit16"));

            // The price of this row doubles, so the gap between its cost and its benefit step
            // widens with every purchase.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice16", newPrice.ToString());

            territoriesPrice[16].text = Calculations(PlayerPrefs.GetString("territoriesPrice16"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // The purchased row 16 becomes the single active highlight box.
            territoriesTransperntBox[16].gameObject.SetActive(true);
        }
        else
        {

            storePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Purchase handler for row 17, with a benefit step of 13050000000000 and index 17 for the
    /// level, benefit, price and highlight slots.
    /// </summary>
    public void DhakaBangladeshClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // Raw digits are shown up to six characters; longer balances, such as any value from
            // 1000000 up, go through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel17", newLevel.ToString());

            territoriesLevel[17].text = PlayerPrefs.GetString("territoriesLevel17");


            // The sum is written back as a decimal string, so "territorytotal" keeps growing
            // without a fixed upper bound.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // For example, 13050000000000 stored before the click becomes 26100000000000 after it.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + System.Numerics.BigInteger.Parse("13050000000000");
            PlayerPrefs.SetString("territoriesBenifit17", newBenifit.ToString());

            territoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("territoriesBenifit17"));

            // The price key is replaced by twice its value. Clicking again later requires at least
            // that doubled balance.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice17", newPrice.ToString());

            territoriesPrice[17].text = Calculations(PlayerPrefs.GetString("territoriesPrice17"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[17].gameObject.SetActive(true);
        }
        else
        {

            // An unaffordable row 17 click only shows storePopUp; level, benefit and price stay as
            // they were.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Purchase handler for row 18, with a benefit step of 94400000000000.
    /// </summary>
    public void RomeItalyClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level key for row 18 goes up by one and is shown on territoriesLevel[18] without
            // formatting.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel18", newLevel.ToString());

            territoriesLevel[18].text = PlayerPrefs.GetString("territoriesLevel18");


            // Uses the benefit value read before the increase below, so the total gains the old
            // benefit.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // The step adds 94400000000000 each purchase; after two purchases from 94400000000000,
            // the key holds 283200000000000.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + System.Numerics.BigInteger.Parse("94400000000000");
            PlayerPrefs.SetString("territoriesBenifit18", newBenifit.ToString());

            territoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("territoriesBenifit18"));

            // A price of 8000000 doubles to 16000000 on this purchase.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice18", newPrice.ToString());

            territoriesPrice[18].text = Calculations(PlayerPrefs.GetString("territoriesPrice18"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Leaves row 18 as the only highlighted row among indexes 0 to 28.
            territoriesTransperntBox[18].gameObject.SetActive(true);
        }
        else
        {

            storePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Purchase handler for row 19, with a benefit step of 237000000000000 and index 19 throughout.
    /// </summary>
    public void TijuanaMexicoClick()
    {
        // The balance must be at least "territoriesPrice19"; otherwise control skips straight to
        // the popup branch.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel19", newLevel.ToString());

            territoriesLevel[19].text = PlayerPrefs.GetString("territoriesLevel19");


            // Adds the current row 19 benefit into the shared "territorytotal" before the row's
            // benefit is raised.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // If the benefit was 237000000000000, it becomes 474000000000000 after this purchase.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + System.Numerics.BigInteger.Parse("237000000000000");
            PlayerPrefs.SetString("territoriesBenifit19", newBenifit.ToString());

            territoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("territoriesBenifit19"));

            // Row 19's price doubles after every successful purchase.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice19", newPrice.ToString());

            territoriesPrice[19].text = Calculations(PlayerPrefs.GetString("territoriesPrice19"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Highlight goes to index 19 after every box from 0 to 28 has been turned off.
            territoriesTransperntBox[19].gameObject.SetActive(true);
        }
        else
        {

            storePopUp.SetActive(true);
        }

    }
    /// <summary>
    /// Purchase handler for row 20, with a benefit step of 12800000000000000. It keeps the same
    /// order of writes as the other row handlers.
    /// </summary>
    public void KathmanduNepalClick(){
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // The length check applies to the already charged balance. For example, a charge
            // taking the balance from 1500000 down to 500000 switches the label back to raw
            // digits.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel20", newLevel.ToString());

            territoriesLevel[20].text = PlayerPrefs.GetString("territoriesLevel20");


            // Credits the unraised row 20 benefit to the shared total.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // The step 12800000000000000 is added as a BigInteger; a stored 12800000000000000
            // becomes 25600000000000000.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + System.Numerics.BigInteger.Parse("12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit20", newBenifit.ToString());

            territoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("territoriesBenifit20"));

            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice20", newPrice.ToString());

            // The price label is refreshed from the new stored value and always goes through
            // Calculations.
            territoriesPrice[20].text = Calculations(PlayerPrefs.GetString("territoriesPrice20"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only row 20's box is active after this click.
            territoriesTransperntBox[20].gameObject.SetActive(true);
        }
        else
        {

            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Purchase handler for row 21, with a benefit step of 21600000000000000 and index 21 for all
    /// keys and slots.
    /// </summary>
    public void KarachiPakistanClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"))) {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // Adds one to the stored level of row 21, so its label counts the purchases made so
            // far.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel21", newLevel.ToString());

            territoriesLevel[21].text = PlayerPrefs.GetString("territoriesLevel21");


            // The total receives row 21's current benefit before the step below raises it.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // For example, 21600000000000000 stored before the purchase becomes 43200000000000000
            // after it.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + System.Numerics.BigInteger.Parse("21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", newBenifit.ToString());

            territoriesBenifit[21].text = Calculations(PlayerPrefs.GetString("territoriesBenifit21"));

            // Row 21's price doubles, so 3000000 becomes 6000000.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice21", newPrice.ToString());

            territoriesPrice[21].text = Calculations(PlayerPrefs.GetString("territoriesPrice21"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Makes row 21 the single highlighted row after the clearing loop.
            territoriesTransperntBox[21].gameObject.SetActive(true);
        }
        else
        {

            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Purchase handler for row 22, the last row in this group, with a benefit step of
    /// 29200000000000000. Its highlight index 22 falls inside the 29 boxes the loop clears.
    /// </summary>
    public void GranadaSpainClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"))) {
            // The charged balance is stored in newScore and then written to "gamescore", the same
            // order used by every handler here.
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"));

            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel22", newLevel.ToString());

            territoriesLevel[22].text = PlayerPrefs.GetString("territoriesLevel22");


            // Adds the row 22 benefit as it was before this purchase to the shared total.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));


            PlayerPrefs.SetString("territorytotal", newTotal.ToString());

            // A stored 29200000000000000 becomes 58400000000000000 after this purchase.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + System.Numerics.BigInteger.Parse("29200000000000000");
            PlayerPrefs.SetString("territoriesBenifit22", newBenifit.ToString());

            territoriesBenifit[22].text = Calculations(PlayerPrefs.GetString("territoriesBenifit22"));

            // Doubling the row 22 price means each repeated purchase costs twice the previous one.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice22", newPrice.ToString());

            territoriesPrice[22].text = Calculations(PlayerPrefs.GetString("territoriesPrice22"));

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Row 22 ends up as the only active highlight box.
            territoriesTransperntBox[22].gameObject.SetActive(true);
        }
        else
        {

            // If the balance is below "territoriesPrice22", the popup is shown and no stored value
            // changes.
            storePopUp.SetActive(true);
        }
    }
}
