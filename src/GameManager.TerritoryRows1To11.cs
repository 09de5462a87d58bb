/*
 * Eleven public, parameterless handlers each buy one level of one numbered territory row, 1
 * through 11, keeping all game state as decimal strings in PlayerPrefs and doing the arithmetic
 * with System.Numerics.BigInteger. Each handler compares the stored score with its row's stored
 * price. On success it deducts the price, raises the row's level by one, adds the row's current
 * benefit to the shared running total, raises that benefit by a fixed row-specific step, doubles
 * the price and refreshes the matching labels. It then hides the first 29 entries of
 * territoriesTransperntBox and shows only its own row's entry, while a score that is too low only
 * activates storePopUp. All handlers share the gamescore and territorytotal keys, the newScore
 * field and the label arrays, and differ only in row number, key suffix and benefit step.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Row 1 handler, with a benefit step of 2. The PlayerPrefs key suffix and the index into
    /// territoriesLevel, territoriesBenifit, territoriesPrice and territoriesTransperntBox are the
    /// same row number and must change together if the row is ever renumbered.
    /// </summary>
    public void SanJoseCostaRicaClick()
    {
        // Every key read here must already hold a decimal integer string, or BigInteger.Parse
        // throws FormatException and nothing below runs. The test is >=, so a score equal to the
        // price is enough: a score of 100 against a price of 100 buys the level and leaves 0.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
        {
            // This cannot go negative because of the check above. newScore is a field, so after a
            // purchase it keeps holding the new score.
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            // Each step below writes its key as soon as its value is computed, so the keys change
            // one at a time in the order they appear here.
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // The label is rebuilt from the stored string, not from newScore. Scores of at most
            // six characters, 0 through 999999, are shown as they are after "$ ". From 1000000,
            // which has seven characters, the text is passed through Calculations first.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            // Level goes up by exactly one per purchase, so a stored "4" becomes "5".
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel1", newLevel.ToString());
            // The level label shows the raw digits with no Calculations step, unlike the benefit
            // and price labels further down.
            territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");
            // territorytotal gains the benefit as it stands before this purchase raises it, so
            // this line must stay ahead of the benefit update. Example: with a benefit of 10, the
            // total rises by 10 and only then does the benefit become 12.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // Benefit grows linearly: after k purchases it equals its starting value plus 2·k for
            // this row.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifit1", newBenifit.ToString());
            // Benefit and price labels always pass through Calculations, whatever their length.
            // The score label does so only past six characters.
            territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));
            // Price doubles with each purchase, so after k purchases it is the starting price
            // times 2^k. A starting price of 100 reads 200, 400 and 800 after the first three
            // purchases. BigInteger grows without a fixed upper limit, so the doubling never wraps
            // around.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice1", newPrice.ToString());
            territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));

            // The loop touches entries 0 through 28, so territoriesTransperntBox must hold at
            // least 29 elements or it throws IndexOutOfRangeException. The next line switches this
            // row's entry back on, leaving it the only active one of those 29.
            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            territoriesTransperntBox[1].gameObject.SetActive(true);
        }
        else
        {
            // Nothing stored or displayed changes on this path. Only storePopUp is activated, and
            // nothing in this file hides it again.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 2 handler, running the same sequence as row 1 with a benefit step of 3. Every key suffix
    /// and array index below is 2.
    /// </summary>
    public void LondonUnitedKingdomClick()
    {
        // Both values are read from PlayerPrefs at click time, so any score written to "gamescore"
        // since the last purchase is the one compared.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
        {
            // Every successful handler in this file overwrites newScore, so it holds the score
            // left by whichever row was bought most recently.
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel2", newLevel.ToString());
            territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");
            // Example for this row: with a stored benefit of 5, the total rises by 5, and the next
            // line then makes the benefit 8.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifit2", newBenifit.ToString());
            territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));
            // The doubling starts from the price just checked and paid, so the next click on this
            // row needs twice what this one cost.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice2", newPrice.ToString());
            territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            // This row's entry is switched on only after all 29 have been hidden. Reversing the
            // two steps would leave every entry hidden.
            territoriesTransperntBox[2].gameObject.SetActive(true);
        }
        else
        {
            // The failed purchase leaves every territoriesPrice2, territoriesLevel2 and
            // territoriesBenifit2 value as it was.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 3 handler, with a benefit step of 16.
    /// </summary>
    public void HavanaCubaClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
        {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // The length test counts characters of the stored decimal string, so "999999" is shown
            // raw while "1000000" is routed through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel3", newLevel.ToString());
            territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");
            // The total is a single key shared by all eleven rows. Each purchase of any row adds
            // that row's pre-purchase benefit to it.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // After k purchases this row's benefit is its start plus 16·k. Starting from 20, three
            // purchases give 20 + 48 = 68.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + System.Numerics.BigInteger.Parse("16");
            PlayerPrefs.SetString("territoriesBenifit3", newBenifit.ToString());
            territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice3", newPrice.ToString());
            // The price label is refreshed from the doubled value, so it always shows the cost of
            // the next purchase, not the one just made.
            territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            territoriesTransperntBox[3].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 4 handler, with a benefit step of 50.
    /// </summary>
    public void AthensGreeceClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")))
        {
            // Subtraction cannot leave a negative score, because the branch is only entered when
            // the score is at least the price.
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel4", newLevel.ToString());
            territoriesLevel[4].text = PlayerPrefs.GetString("territoriesLevel4");
            // Example: if territorytotal holds 1000 and this row's benefit is 150, the total
            // becomes 1150 before the benefit rises to 200.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + System.Numerics.BigInteger.Parse("50");
            PlayerPrefs.SetString("territoriesBenifit4", newBenifit.ToString());
            territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));
            // With a price of 3000, one purchase stores 6000 and a second would store 12000. The
            // score must reach each new figure before the branch is entered again.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice4", newPrice.ToString());
            territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            territoriesTransperntBox[4].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 5 handler, with a benefit step of 200.
    /// </summary>
    public void TokyoJapanClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
        {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            // Parse("1") yields a BigInteger of one, so this is a plain increment done in
            // BigInteger to match the stored string format.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel5", newLevel.ToString());
            territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // Four purchases add 800 in total to this row's benefit, since the step is the same
            // 200 each time.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + System.Numerics.BigInteger.Parse("200");
            PlayerPrefs.SetString("territoriesBenifit5", newBenifit.ToString());
            territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice5", newPrice.ToString());
            territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));

            // Hiding and showing happen on every successful click, even when this row's entry was
            // already the active one.
            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            territoriesTransperntBox[5].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 6 handler, with a benefit step of 833.
    /// </summary>
    public void SanFranciscoUSAClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")))
        {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // The score label is refreshed right after the deduction and before any row values
            // change, so it already reflects the new balance.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel6", newLevel.ToString());
            territoriesLevel[6].text = PlayerPrefs.GetString("territoriesLevel6");
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // Starting from 0, this row's benefit reads 833, 1666 and 2499 after one, two and
            // three purchases.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + System.Numerics.BigInteger.Parse("833");
            PlayerPrefs.SetString("territoriesBenifit6", newBenifit.ToString());
            territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));
            // Price and benefit grow differently: price doubles each time while benefit rises by a
            // fixed amount, so each purchase buys less benefit per unit of price.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice6", newPrice.ToString());
            territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            territoriesTransperntBox[6].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 7 handler, with a benefit step of 3050.
    /// </summary>
    public void VancouverCanadaClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")))
        {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel7", newLevel.ToString());
            territoriesLevel[7].text = PlayerPrefs.GetString("territoriesLevel7");
            // The current benefit must be read here before the next line stores a larger one.
            // Otherwise the total would be credited with the post-purchase figure.
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + System.Numerics.BigInteger.Parse("3050");
            PlayerPrefs.SetString("territoriesBenifit7", newBenifit.ToString());
            territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));
            // Two purchases multiply this row's starting price by 4 and three by 8.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice7", newPrice.ToString());
            territoriesPrice[7].text = Calculations(PlayerPrefs.GetString("territoriesPrice7"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            // Only index 7 is left active among indexes 0 through 28 once this handler succeeds.
            territoriesTransperntBox[7].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 8 handler, with a benefit step of 10550.
    /// </summary>
    public void KingstonJamaicaClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
        {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            // Both the check and the subtraction re-read "gamescore" and this row's price, and
            // nothing in between writes them, so they see the same values.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel8", newLevel.ToString());
            territoriesLevel[8].text = PlayerPrefs.GetString("territoriesLevel8");
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // After k purchases the benefit is its start plus 10550·k. Ten purchases add 105500.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse("10550");
            PlayerPrefs.SetString("territoriesBenifit8", newBenifit.ToString());
            territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice8", newPrice.ToString());
            territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            territoriesTransperntBox[8].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 9 handler, with a benefit step of 27770.
    /// </summary>
    public void DublinIrelandClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
        {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel9", newLevel.ToString());
            // Index 9 of territoriesLevel must exist, which needs at least ten elements, and the
            // same holds for the benefit and price arrays below.
            territoriesLevel[9].text = PlayerPrefs.GetString("territoriesLevel9");
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // Two purchases add 55540 to this row's benefit, one 27770 step each.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse("27770");
            PlayerPrefs.SetString("territoriesBenifit9", newBenifit.ToString());
            territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice9", newPrice.ToString());
            territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            territoriesTransperntBox[9].gameObject.SetActive(true);
        }
        else
        {
            // A failed click reports only through storePopUp, and the caller is given no return
            // value.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 10 handler, with a benefit step of 72220, using two-digit key suffixes such as
    /// "territoriesPrice10".
    /// </summary>
    public void BronxNewYorkClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
        {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            // Key names are built from the literal suffix 10, and the arrays below use index 10,
            // so both must change together.
            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel10", newLevel.ToString());
            territoriesLevel[10].text = PlayerPrefs.GetString("territoriesLevel10");
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // After three purchases this row's benefit has grown by 216660.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse("72220");
            PlayerPrefs.SetString("territoriesBenifit10", newBenifit.ToString());
            territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice10", newPrice.ToString());
            territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            // Row 10's entry is the one left active after the 29 entries are hidden.
            territoriesTransperntBox[10].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Row 11 handler, with the largest benefit step in this file, 2250000.
    /// </summary>
    public void NewDelhiIndiaClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")))
        {
            newScore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
            PlayerPrefs.SetString("gamescore", newScore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel11", newLevel.ToString());
            // territoriesLevel needs at least twelve elements for index 11 to exist, as do the
            // benefit and price arrays below.
            territoriesLevel[11].text = PlayerPrefs.GetString("territoriesLevel11");
            System.Numerics.BigInteger newTotal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
            PlayerPrefs.SetString("territorytotal", newTotal.ToString());
            // The step alone is seven characters long, but the benefit label always goes through
            // Calculations, so no length test applies here.
            System.Numerics.BigInteger newBenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + System.Numerics.BigInteger.Parse("2250000");
            PlayerPrefs.SetString("territoriesBenifit11", newBenifit.ToString());
            territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("territoriesBenifit11"));
            // From a starting price of 1000000, the first purchase stores 2000000 and the second
            // 4000000.
            System.Numerics.BigInteger newPrice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice11", newPrice.ToString());
            territoriesPrice[11].text = Calculations(PlayerPrefs.GetString("territoriesPrice11"));

            for (int i = 0; i < 29; i++) { territoriesTransperntBox[i].gameObject.SetActive(false); }
            // Only index 11 stays active after this purchase, so any other row's entry shown
            // earlier is now hidden.
            territoriesTransperntBox[11].gameObject.SetActive(true);
        }
        else
        {
            // As in every other row, a failed click changes no key and no label apart from showing
            // storePopUp.
            storePopUp.SetActive(true);
        }
    }

}
