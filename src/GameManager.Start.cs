/*
 * Sets up the game manager when its scene starts. It finds five countdown timers and starts two
 * callbacks that repeat every second. On the first launch it seeds PlayerPrefs with price, benefit
 * and level tables for 29 territory, reputation and operations entries (indexes 0 to 28), starting
 * totals, and five randomly rolled, scaled values. Large numbers are kept as strings so that
 * BigInteger values beyond the range of long survive a round trip. After that it shows the saved
 * score and level, requests store product data, applies saved customizations, sets up ads and
 * analytics, and schedules three Android reminder notifications.
 */
using UnityEngine;
using System;
using Prime31;
using System.Numerics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once per enabled component, before its first Update, so everything below
    /// runs each time this manager's scene loads, except for the first-launch block.
    /// </summary>
    void Start()
    {
        // FindObjectOfType returns the first active object of that type or null, and casting null
        // gives null, so a timer missing from the scene leaves its field null.
        cdt = (CountDownTimer)FindObjectOfType(typeof(CountDownTimer));
        cdt3 = (CountDownTimer3)FindObjectOfType(typeof(CountDownTimer3));
        cdt6 = (CountDownTimer6)FindObjectOfType(typeof(CountDownTimer6));
        cdt8 = (CountDownTimer8)FindObjectOfType(typeof(CountDownTimer8));
        cdt10 = (CountDownTimer10)FindObjectOfType(typeof(CountDownTimer10));
        // InvokeRepeating calls the named method after 1 second and then every second after that.
        // The name is looked up as a string at runtime, so renaming timerFun or BufferTime breaks
        // the call with only a logged error.
        InvokeRepeating("timerFun", 1, 1);
        InvokeRepeating("BufferTime", 1, 1);

        // GetInt returns 0 for a key that was never written, so this block runs on a fresh install
        // and again on any launch where "runonlyonce" has not been set to 1 yet.
        if (PlayerPrefs.GetInt("runonlyonce") == 0)
		{

			// Prices are stored as decimal strings because later entries overflow long: index 21
			// ("9990000000000000000") is already above long.MaxValue (9223372036854775807), and
			// index 28 is 3.3×10^23. They can be read back with BigInteger.Parse, as the fbiride
			// keys below are.
			PlayerPrefs.SetString("territoriesPrice0","80");
			PlayerPrefs.SetString("territoriesPrice1","400");
			PlayerPrefs.SetString("territoriesPrice2","1600");
			PlayerPrefs.SetString("territoriesPrice3","8000");
			PlayerPrefs.SetString("territoriesPrice4","39000");
			PlayerPrefs.SetString("territoriesPrice5","156000");
			PlayerPrefs.SetString("territoriesPrice6","650000");
			PlayerPrefs.SetString("territoriesPrice7","1620000");
			PlayerPrefs.SetString("territoriesPrice8","3250000");
			PlayerPrefs.SetString("territoriesPrice9","5200000");
			PlayerPrefs.SetString("territoriesPrice10","48750000");
			PlayerPrefs.SetString("territoriesPrice11","520000000");
			PlayerPrefs.SetString("territoriesPrice12","7800000000");
			PlayerPrefs.SetString("territoriesPrice13","650000000000");
			PlayerPrefs.SetString("territoriesPrice14","22000000000000");
			PlayerPrefs.SetString("territoriesPrice15","96500000000000");
			PlayerPrefs.SetString("territoriesPrice16","1200000000000000");
			PlayerPrefs.SetString("territoriesPrice17","26000000000000000");
			PlayerPrefs.SetString("territoriesPrice18","190000000000000000");
			PlayerPrefs.SetString("territoriesPrice19","590000000000000000");
			PlayerPrefs.SetString("territoriesPrice20","3480000000000000000");
			PlayerPrefs.SetString("territoriesPrice21","9990000000000000000");
			PlayerPrefs.SetString("territoriesPrice22","70000000000000000000");
			PlayerPrefs.SetString("territoriesPrice23","1550000000000000000000");
			PlayerPrefs.SetString("territoriesPrice24","4200000000000000000000");
			PlayerPrefs.SetString("territoriesPrice25","12000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice26","144000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice27","220000000000000000000000");
			PlayerPrefs.SetString("territoriesPrice28","330000000000000000000000");
			
			// PlayerPrefs matches keys as exact strings, so any reader must use
			// "territoriesBenifit" spelled exactly as written here, with the index appended.
			PlayerPrefs.SetString("territoriesBenifit0","1");
			PlayerPrefs.SetString("territoriesBenifit1","2");
			PlayerPrefs.SetString("territoriesBenifit2","3");
			PlayerPrefs.SetString("territoriesBenifit3","16");
			PlayerPrefs.SetString("territoriesBenifit4","50");
			PlayerPrefs.SetString("territoriesBenifit5","200");
			PlayerPrefs.SetString("territoriesBenifit6","833");
			PlayerPrefs.SetString("territoriesBenifit7","3050");
			PlayerPrefs.SetString("territoriesBenifit8","10550");
			PlayerPrefs.SetString("territoriesBenifit9","27770");
			PlayerPrefs.SetString("territoriesBenifit10","72220");
			PlayerPrefs.SetString("territoriesBenifit11","2250000");
			PlayerPrefs.SetString("territoriesBenifit12","9720000");
			PlayerPrefs.SetString("territoriesBenifit13","277770000");
			PlayerPrefs.SetString("territoriesBenifit14","13330000000");
			PlayerPrefs.SetString("territoriesBenifit15","55550000000");
			PlayerPrefs.SetString("territoriesBenifit16","122220000000");
			PlayerPrefs.SetString("territoriesBenifit17","13050000000000");
			PlayerPrefs.SetString("territoriesBenifit18","94400000000000");
			PlayerPrefs.SetString("territoriesBenifit19","237000000000000");
			PlayerPrefs.SetString("territoriesBenifit20","12800000000000000");
			PlayerPrefs.SetString("territoriesBenifit21","21600000000000000");
			PlayerPrefs.SetString("territoriesBenifit22","29200000000000000");
			PlayerPrefs.SetString("territoriesBenifit23","70700000000000000");
			PlayerPrefs.SetString("territoriesBenifit24","184000000000000000");
			PlayerPrefs.SetString("territoriesBenifit25","861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", "1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit27", "3100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit28", "9160000000000000000");

            // Levels are saved with SetString, not SetInt. Reading one of these keys with GetInt
            // returns the default 0 instead of the stored text.
            PlayerPrefs.SetString("territoriesLevel0","0");
			PlayerPrefs.SetString("territoriesLevel1","0");
			PlayerPrefs.SetString("territoriesLevel2","0");
			PlayerPrefs.SetString("territoriesLevel3","0");
			PlayerPrefs.SetString("territoriesLevel4","0");
			PlayerPrefs.SetString("territoriesLevel5","0");
			PlayerPrefs.SetString("territoriesLevel6","0");
			PlayerPrefs.SetString("territoriesLevel7","0");
			PlayerPrefs.SetString("territoriesLevel8","0");
			PlayerPrefs.SetString("territoriesLevel9","0");
			PlayerPrefs.SetString("territoriesLevel10","0");
			PlayerPrefs.SetString("territoriesLevel11","0");
			PlayerPrefs.SetString("territoriesLevel12","0");
			PlayerPrefs.SetString("territoriesLevel13","0");
			PlayerPrefs.SetString("territoriesLevel14","0");
			PlayerPrefs.SetString("territoriesLevel15","0");
			PlayerPrefs.SetString("territoriesLevel16","0");
			PlayerPrefs.SetString("territoriesLevel17","0");
			PlayerPrefs.SetString("territoriesLevel18","0");
			PlayerPrefs.SetString("territoriesLevel19","0");
			PlayerPrefs.SetString("territoriesLevel20","0");
			PlayerPrefs.SetString("territoriesLevel21","0");
            PlayerPrefs.SetString("territoriesLevel22", "0");
            PlayerPrefs.SetString("territoriesLevel23", "0");
            PlayerPrefs.SetString("territoriesLevel24", "0");
            PlayerPrefs.SetString("territoriesLevel25", "0");
            PlayerPrefs.SetString("territoriesLevel26", "0");
            PlayerPrefs.SetString("territoriesLevel27", "0");
            PlayerPrefs.SetString("territoriesLevel28", "0");

            // Reputation values use a suffixed notation ("6.82K", "1.38BB", "18MBBB") rather than
            // plain digits. They cannot go through BigInteger.Parse directly; whatever reads them
            // must understand these suffixes.
            PlayerPrefs.SetString("reputationPrice0","400");
			PlayerPrefs.SetString("reputationPrice1","6.82K");
			PlayerPrefs.SetString("reputationPrice2","136K");
			PlayerPrefs.SetString("reputationPrice3","2.72M");
			PlayerPrefs.SetString("reputationPrice4","54.4M");
			PlayerPrefs.SetString("reputationPrice5","1.08B");
			PlayerPrefs.SetString("reputationPrice6","21.6B");
			PlayerPrefs.SetString("reputationPrice7","432B");
			PlayerPrefs.SetString("reputationPrice8","8.64KB");
			PlayerPrefs.SetString("reputationPrice9","172.8KB");
			PlayerPrefs.SetString("reputationPrice10","3.45MB");
			PlayerPrefs.SetString("reputationPrice11","69MB");
			PlayerPrefs.SetString("reputationPrice12","1.38BB");
			PlayerPrefs.SetString("reputationPrice13","27.6BB");
			PlayerPrefs.SetString("reputationPrice14","552BB");
			PlayerPrefs.SetString("reputationPrice15","11KBB");
			PlayerPrefs.SetString("reputationPrice16","220KBB");
			PlayerPrefs.SetString("reputationPrice17","4.4MBB");
			PlayerPrefs.SetString("reputationPrice18","88MBB");
			PlayerPrefs.SetString("reputationPrice19","1.76BBB");
			PlayerPrefs.SetString("reputationPrice20","35.2BBB");
			PlayerPrefs.SetString("reputationPrice21","704BBB");
			PlayerPrefs.SetString("reputationPrice22","36KBBB");
			PlayerPrefs.SetString("reputationPrice23","40KBBB");
			PlayerPrefs.SetString("reputationPrice24","80KBBB");
			PlayerPrefs.SetString("reputationPrice25","120KBBB");
			PlayerPrefs.SetString("reputationPrice26","160KBBB");
			PlayerPrefs.SetString("reputationPrice27","900KBBB");
			PlayerPrefs.SetString("reputationPrice28","18MBBB");
			
			// From index 1 on, each entry is one power of ten higher than the one before it, and
			// the suffixes stack: "1KB" follows "100B" and "1BB" follows "100MB". Indexes 0 to 2
			// are plain digits.
			PlayerPrefs.SetString("reputationBenifit0","2");
			PlayerPrefs.SetString("reputationBenifit1","10");
			PlayerPrefs.SetString("reputationBenifit2","100");
			PlayerPrefs.SetString("reputationBenifit3","1K");
			PlayerPrefs.SetString("reputationBenifit4","10K");
			PlayerPrefs.SetString("reputationBenifit5","100K");
			PlayerPrefs.SetString("reputationBenifit6","1M");
			PlayerPrefs.SetString("reputationBenifit7","10M");
			PlayerPrefs.SetString("reputationBenifit8","100M");
			PlayerPrefs.SetString("reputationBenifit9","1B");
			PlayerPrefs.SetString("reputationBenifit10","10B");
			PlayerPrefs.SetString("reputationBenifit11","100B");
			PlayerPrefs.SetString("reputationBenifit12","1KB");
			PlayerPrefs.SetString("reputationBenifit13","10KB");
			PlayerPrefs.SetString("reputationBenifit14","100KB");
			PlayerPrefs.SetString("reputationBenifit15","1MB");
			PlayerPrefs.SetString("reputationBenifit16","10MB");
			PlayerPrefs.SetString("reputationBenifit17","100MB");
			PlayerPrefs.SetString("reputationBenifit18","1BB");
			PlayerPrefs.SetString("reputationBenifit19","10BB");
			PlayerPrefs.SetString("reputationBenifit20","100BB");
			PlayerPrefs.SetString("reputationBenifit21","1KBB");
			PlayerPrefs.SetString("reputationBenifit22","10KBB");
			PlayerPrefs.SetString("reputationBenifit23","100KBB");
			PlayerPrefs.SetString("reputationBenifit24","1MBB");
			PlayerPrefs.SetString("reputationBenifit25","10MBB");
			PlayerPrefs.SetString("reputationBenifit26","100MBB");
			PlayerPrefs.SetString("reputationBenifit27","1BBB");
			PlayerPrefs.SetString("reputationBenifit28","10BBB");

            // Only reputation entry 0 starts at level "1". This matches reputationlock0 and the
            // "tatalreput" total of "1" written below, and every other reputation level starts at
            // "0".
            PlayerPrefs.SetString("reputationLevel0","1");
			PlayerPrefs.SetString("reputationLevel1","0");
			PlayerPrefs.SetString("reputationLevel2","0");
			PlayerPrefs.SetString("reputationLevel3","0");
			PlayerPrefs.SetString("reputationLevel4","0");
			PlayerPrefs.SetString("reputationLevel5","0");
			PlayerPrefs.SetString("reputationLevel6","0");
			PlayerPrefs.SetString("reputationLevel7","0");
			PlayerPrefs.SetString("reputationLevel8","0");
			PlayerPrefs.SetString("reputationLevel9","0");
			PlayerPrefs.SetString("reputationLevel10","0");
			PlayerPrefs.SetString("reputationLevel11","0");
			PlayerPrefs.SetString("reputationLevel12","0");
			PlayerPrefs.SetString("reputationLevel13","0");
			PlayerPrefs.SetString("reputationLevel14","0");
			PlayerPrefs.SetString("reputationLevel15","0");
			PlayerPrefs.SetString("reputationLevel16","0");
			PlayerPrefs.SetString("reputationLevel17","0");
			PlayerPrefs.SetString("reputationLevel18","0");
			PlayerPrefs.SetString("reputationLevel19","0");
			PlayerPrefs.SetString("reputationLevel20","0");
			PlayerPrefs.SetString("reputationLevel21","0");
            PlayerPrefs.SetString("reputationLevel22", "0");
            PlayerPrefs.SetString("reputationLevel23", "0");
            PlayerPrefs.SetString("reputationLevel24", "0");
            PlayerPrefs.SetString("reputationLevel25", "0");
            PlayerPrefs.SetString("reputationLevel26", "0");
            PlayerPrefs.SetString("reputationLevel27", "0");
            PlayerPrefs.SetString("reputationLevel28", "0");

            // operationsPrice2 is written before operationsPrice1. Write order has no effect,
            // because each key is stored on its own; only the key name decides which index gets
            // which value.
            PlayerPrefs.SetString("operationsPrice0","400");
			PlayerPrefs.SetString("operationsPrice2","780");
			PlayerPrefs.SetString("operationsPrice1","1200");
			PlayerPrefs.SetString("operationsPrice3","6500");
			PlayerPrefs.SetString("operationsPrice4","13200");
			PlayerPrefs.SetString("operationsPrice5","50000");
			PlayerPrefs.SetString("operationsPrice6","400000");
			PlayerPrefs.SetString("operationsPrice7","4000000");
			PlayerPrefs.SetString("operationsPrice8","15000000");
			PlayerPrefs.SetString("operationsPrice9","80000000");
			PlayerPrefs.SetString("operationsPrice10","3600000000");
			PlayerPrefs.SetString("operationsPrice11","20000000000");
			PlayerPrefs.SetString("operationsPrice12","130000000000");
			PlayerPrefs.SetString("operationsPrice13","4000000000000");
			PlayerPrefs.SetString("operationsPrice14","80000000000000");
			PlayerPrefs.SetString("operationsPrice15","120000000000000");
			PlayerPrefs.SetString("operationsPrice16","4000000000000000");
			PlayerPrefs.SetString("operationsPrice17","9000000000000000");
			PlayerPrefs.SetString("operationsPrice18","36400000000000000");
			PlayerPrefs.SetString("operationsPrice19","226000000000000000");
			PlayerPrefs.SetString("operationsPrice20","4770000000000000000");
			PlayerPrefs.SetString("operationsPrice21","555000000000000000000");
			PlayerPrefs.SetString("operationsPrice22","600000000000000000000");
			PlayerPrefs.SetString("operationsPrice23","888000000000000000000");
			PlayerPrefs.SetString("operationsPrice24","7000000000000000000000");
			PlayerPrefs.SetString("operationsPrice25","8880000000000000000000");
			PlayerPrefs.SetString("operationsPrice26","90000000000000000000000");
			PlayerPrefs.SetString("operationsPrice27","266000000000000000000000");
			PlayerPrefs.SetString("operationsPrice28","400000000000000000000000");
			
			PlayerPrefs.SetString("operationsBenifit0","200");
			PlayerPrefs.SetString("operationsBenifit1","1500");
			PlayerPrefs.SetString("operationsBenifit2","7000");
			PlayerPrefs.SetString("operationsBenifit3","6000");
			PlayerPrefs.SetString("operationsBenifit4","28000");
			PlayerPrefs.SetString("operationsBenifit5","160000");
			PlayerPrefs.SetString("operationsBenifit6","600000");
			PlayerPrefs.SetString("operationsBenifit7","1200000");
			PlayerPrefs.SetString("operationsBenifit8","3600000");
			PlayerPrefs.SetString("operationsBenifit9","56000000");
			PlayerPrefs.SetString("operationsBenifit10","1600000000");
			PlayerPrefs.SetString("operationsBenifit11","40000000000");
			PlayerPrefs.SetString("operationsBenifit12","20000000000");
			PlayerPrefs.SetString("operationsBenifit13","2400000000000");
			PlayerPrefs.SetString("operationsBenifit14","12000000000000");
			PlayerPrefs.SetString("operationsBenifit15","12000000000000");
			PlayerPrefs.SetString("operationsBenifit16","670000000000000");
			PlayerPrefs.SetString("operationsBenifit17","7300000000000000");
			PlayerPrefs.SetString("operationsBenifit18","12000000000000000");
			PlayerPrefs.SetString("operationsBenifit19","67000000000000000");
			PlayerPrefs.SetString("operationsBenifit20","880000000000000000");
			PlayerPrefs.SetString("operationsBenifit21","220000000000000000000");
			PlayerPrefs.SetString("operationsBenifit22","3000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit23","8800000000000000000000");
			PlayerPrefs.SetString("operationsBenifit24","7770000000000000000000");
			PlayerPrefs.SetString("operationsBenifit25","14000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26", "200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit27", "400000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit28", "600000000000000000000000");

            // All 29 operations levels start at "0", alongside the operations unlock check later
            // in Start that hides farmIcon.
            PlayerPrefs.SetString("operationsLevel0","0");
			PlayerPrefs.SetString("operationsLevel1","0");
			PlayerPrefs.SetString("operationsLevel2","0");
			PlayerPrefs.SetString("operationsLevel3","0");
			PlayerPrefs.SetString("operationsLevel4","0");
			PlayerPrefs.SetString("operationsLevel5","0");
			PlayerPrefs.SetString("operationsLevel6","0");
			PlayerPrefs.SetString("operationsLevel7","0");
			PlayerPrefs.SetString("operationsLevel8","0");
			PlayerPrefs.SetString("operationsLevel9","0");
			PlayerPrefs.SetString("operationsLevel10","0");
			PlayerPrefs.SetString("operationsLevel11","0");
			PlayerPrefs.SetString("operationsLevel12","0");
			PlayerPrefs.SetString("operationsLevel13","0");
			PlayerPrefs.SetString("operationsLevel14","0");
			PlayerPrefs.SetString("operationsLevel15","0");
			PlayerPrefs.SetString("operationsLevel16","0");
			PlayerPrefs.SetString("operationsLevel17","0");
			PlayerPrefs.SetString("operationsLevel18","0");
			PlayerPrefs.SetString("operationsLevel19","0");
			PlayerPrefs.SetString("operationsLevel20","0");
			PlayerPrefs.SetString("operationsLevel21","0");
            PlayerPrefs.SetString("operationsLevel22", "0");
            PlayerPrefs.SetString("operationsLevel23", "0");
            PlayerPrefs.SetString("operationsLevel24", "0");
            PlayerPrefs.SetString("operationsLevel25", "0");
            PlayerPrefs.SetString("operationsLevel26", "0");
            PlayerPrefs.SetString("operationsLevel27", "0");
            PlayerPrefs.SetString("operationsLevel28", "0");

            // Lock flags are int keys, and only index 0 is written here. GetInt on any other index
            // returns the default 0.
            PlayerPrefs.SetInt("reputationlock0",1);

			// Totals and the score are strings, while the level counters below use SetInt, so each
			// key must be read with the matching Get method. "gamescore" starts at "0", so the
			// score label first shows "$ 0".
			PlayerPrefs.SetString("territorytotal","0");
			PlayerPrefs.SetString("tatalreput","1");
			PlayerPrefs.SetString("gamescore","0");
			PlayerPrefs.SetInt("currentlevel1",1);
			PlayerPrefs.SetInt("gamelevel",1);
			PlayerPrefs.SetString("levelindicate","0");
			PlayerPrefs.SetInt("maincurrentlevel1",1);
			PlayerPrefs.SetInt("mainonlyonelevel1",1);
			PlayerPrefs.SetInt("playerPugtime",0);
			PlayerPrefs.SetString("totalterritoryLabel","0");
			PlayerPrefs.SetInt("profileBabges1",1); 
			PlayerPrefs.SetInt("profileBabgesBGs1",1); 

             // Random.Range with two int arguments returns an int whose upper bound is exclusive,
             // so roll1 is a whole number from 280 to 319 stored in a float. The other four follow
             // the same rule: 120–129, 990–999, 7500–7999 and 900–999.
             float roll1 = UnityEngine.Random.Range(280, 320);
			 float roll2 = UnityEngine.Random.Range(120, 130);
			 float roll3 = UnityEngine.Random.Range(990, 1000);
			 float roll4 = UnityEngine.Random.Range(7500, 8000);
			 float roll5 = UnityEngine.Random.Range(900, 1000);
			
			// The explicit float-to-BigInteger conversion drops any fraction. The rolls are
			// already whole numbers under 8000, and a float represents these exactly, so each seed
			// equals its roll.
			BigInteger seed1 = (BigInteger)roll1;
			BigInteger seed2 = (BigInteger)roll2;
			BigInteger seed3 = (BigInteger)roll3;
			BigInteger seed4 = (BigInteger)roll4;
			BigInteger seed5 = (BigInteger)roll5;
			
			// The unscaled roll is saved first. Each step below reads it back, multiplies it by a
			// power of ten and overwrites the same key with the product.
			PlayerPrefs.SetString("fbiride1",seed1.ToString());
			PlayerPrefs.SetString("fbiride2",seed2.ToString());
			PlayerPrefs.SetString("fbiride3",seed3.ToString());
			PlayerPrefs.SetString("fbiride4",seed4.ToString());
			PlayerPrefs.SetString("fbiride5",seed5.ToString());

            // Example: a roll1 of 300 is saved as "300", parsed back and multiplied by 10^15,
            // giving "300000000000000000". The possible range is 280×10^15 to 319×10^15.
            BigInteger scaledSeed1 = BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) * BigInteger.Parse("1000000000000000");
			PlayerPrefs.SetString("fbiride1",scaledSeed1.ToString());
			
			// The multipliers grow along the five keys: 10^18 here, then 10^21, 10^24 and 10^30
			// for fbiride3, fbiride4 and fbiride5.
			BigInteger scaledSeed2 = BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) * BigInteger.Parse("1000000000000000000");
			PlayerPrefs.SetString("fbiride2",scaledSeed2.ToString());

            BigInteger scaledSeed3 = BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) * BigInteger.Parse("1000000000000000000000");
			PlayerPrefs.SetString("fbiride3",scaledSeed3.ToString());

            BigInteger scaledSeed4 = BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) * BigInteger.Parse("1000000000000000000000000");
			PlayerPrefs.SetString("fbiride4",scaledSeed4.ToString());

            // A roll of 999 becomes 999×10^30, about 10^33, far beyond long, so the result only
            // fits as a BigInteger string.
            BigInteger scaledSeed5 = BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) * BigInteger.Parse("1000000000000000000000000000000");
			PlayerPrefs.SetString("fbiride5",scaledSeed5.ToString());
			
			// The flag is written last, so a launch that stops before this line repeats the whole
			// block next time, overwriting any progress keys and rolling new random values.
			PlayerPrefs.SetInt("runonlyonce",1);
		}
		
		// Scores of up to six characters are shown as is. For example, "123456" becomes "$
		// 123456", while "1234567" is passed through Calculations first.
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}

		// "gamelevel" is an int key, so this shows 1 on a fresh install.
		gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
		
		
        // skus and nonSkus hold the same twelve product ids in the same order, and both are passed
        // to the product request below.
        string[] skus = new string[]
        {
            "creditboostpresidenttycoon","extraboostpresidenttycoon","crazyboostpresidenttycoon","supercrazyboostpresidenttycoon","unlockallaccessoriespresidenttycoon","autoclickerpresidenttycoon",
            "doublecreditbalancepresidenttycoon","doublevotespersecondpresidenttycoon","removeadspresidenttycoon",
            "fivepcswildcardpresidenttycoon","twentypcswildcardpresidenttycoon","autoclickerlifepresidenttycoon"
        };

        string[] nonSkus = new string[]
        {
            "creditboostpresidenttycoon","extraboostpresidenttycoon","crazyboostpresidenttycoon","supercrazyboostpresidenttycoon","unlockallaccessoriespresidenttycoon","autoclickerpresidenttycoon",
            "doublecreditbalancepresidenttycoon","doublevotespersecondpresidenttycoon","removeadspresidenttycoon",
            "fivepcswildcardpresidenttycoon","twentypcswildcardpresidenttycoon","autoclickerlifepresidenttycoon"
        };
        
		// The callback only logs the returned product list; nothing here stores it.
		IAP.requestProductData(nonSkus, skus, productList => {
			Utils.logObject( productList );
		});
        
        // These run after the first-launch block, so any keys seeded above, such as the profile
        // badge flags, already exist when they run.
        CustomizeCommonAll();
        CustomizeCommonAllBgs();

		// The isInitialized check keeps a later run of Start, for example after the scene reloads,
		// from initializing the ad SDK a second time.
		if (Advertisement.isSupported && !Advertisement.isInitialized)
		{
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		}

		// The first-launch block never writes "operationsunlock", so on a fresh install GetInt
		// returns 0 and the icon stays hidden until other code sets the key.
		if (PlayerPrefs.GetInt("operationsunlock") == 0)
		{
			farmIcon.SetActive(false);
		}
		else
		{
			farmIcon.SetActive(true);
		}
		
		// The interstitial is requested only while "purchasednoads" is still 0. The key is not
		// seeded above, so a fresh install counts as not purchased.
		if (PlayerPrefs.GetInt("purchasednoads") == 0)
		{
			Prime31.AdMob.requestInterstitial( "YOUR_ADMOB_INTERSTITIAL_ID_1", "YOUR_ADMOB_INTERSTITIAL_ID_2" );
			// StartCoroutine runs waitforAdmob until its first yield and then returns, so Start
			// goes on without waiting the 5 seconds passed to it.
			StartCoroutine( waitforAdmob( 5f ) );
		}
	
		// The rewarded ad request is not gated by "purchasednoads", so it is made on every Start.
		AdMob.requestRewardBasedAd( "YOUR_ADMOB_REWARDED_ID_1", "YOUR_ADMOB_REWARDED_ID_2" );
		
		FlurryAnalytics.startSession( "YOUR_FLURRY_API_KEY", true );

     
        // The first constructor argument is the delay in seconds: 259200 is 3×86400, which is
        // three days.
        AndroidNotificationConfiguration config = new AndroidNotificationConfiguration(259200, "Politics Tycoon", "Your Presidential Campaign needs more votes, Please come back!", string.Empty)
        {
            extraData = string.Empty,
            groupKey = string.Empty
        };

        // The id returned by scheduling is kept in threedays. Because this runs on every Start,
        // each launch schedules another set of three notifications.
        threedays = EtceteraAndroid.scheduleNotification(config);

        // 604800 seconds is 7×86400, which is seven days. The returned id is stored in sevendays.
        AndroidNotificationConfiguration config2 = new AndroidNotificationConfiguration(604800, "Politics Tycoon", "Your friends are ahead of you already, don't you want to be the next President?", string.Empty)
        {
            extraData = string.Empty,
            groupKey = string.Empty
        };

        sevendays = EtceteraAndroid.scheduleNotification(config2);

        // This is the third reminder; its scheduled id is kept in twelvedays.
        AndroidNotificationConfiguration config3 = new AndroidNotificationConfiguration(950400, "Politics Tycoon", "We miss you, Please come back!!", string.Empty)
        {
            extraData = string.Empty,
            groupKey = string.Empty
        };

        twelvedays = EtceteraAndroid.scheduleNotification(config3);
        // Store initialization is the last step of Start, after the product request, ad setup and
        // notification scheduling above.
        IAP.init("YOUR_GOOGLE_PLAY_LICENSE_KEY");
    }
}
