/*
 * Moves the player up through levels 2 to 30 and sets the width of a horizontal progress bar. All
 * progress lives in PlayerPrefs, and the running amount is a decimal string under "levelindicate"
 * that is parsed as a BigInteger, because its bounds grow past what a long can hold.
 * levelCalucation first runs a ladder of band checks. When the amount falls in a level's band and
 * that level is not yet flagged, it flags that level and every lower one, marks it as the only
 * active level, sets the gift label, stores the level number and resets the amount to zero. It
 * then finds the active level and sets levelIndicator's x scale to amount × 375 / that level's
 * target, with an open-ended counter once level 30 is active.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The two else-if ladders share only PlayerPrefs state, so each call does at most one
    /// promotion and one bar update. Their order matters. The promotion ladder runs first, so on
    /// the call that promotes, the bar ladder reads the freshly reset "0" and draws an empty bar (0
    /// × 375 / target = 0). Every BigInteger.Parse here throws FormatException unless
    /// "levelindicate" holds a decimal integer string.
    /// </summary>
    void levelCalucation()
    {
        // Band test for level 2: the level-2 flag is still 0 (PlayerPrefs.GetInt returns 0 for a
        // key never written) and the amount is in [10000, 70000). With an amount of 9999 no branch
        // in this ladder matches and nothing is written. Every later branch repeats this pattern
        // with its own bounds. Nothing in this method sets a maincurrentlevel key back to 0, so a
        // level whose flag is 1 can never enter its branch again.
        if (PlayerPrefs.GetInt("maincurrentlevel2") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("70000"))
        {
            // Marks levels 1 through the new level in currentlevelN. The loop bound equals the
            // branch's level in every branch, so all lower levels are covered too.
            for (int i = 1; i <= 2; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            // These maincurrentlevelN flags are what the band tests read. After this write, level
            // 2's branch is closed while level 3's flag stays 0 and its branch stays open.
            for (int i = 1; i <= 2; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            // Clears the active marker on all 30 levels before the single new one is set below.
            // After this branch, the bar ladder later in this method sees only level 2 as active.
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            // Must follow the clearing loop. In the reverse order the loop would wipe this flag
            // and no bar branch would match.
            PlayerPrefs.SetInt("mainonlyonelevel2", 1);
            // Announces the promotion through claimgiftLabel.
            claimgiftLabel.text = "You reached level 2";
            // Stores the level number apart from the flags. In this ladder it always equals the
            // branch's level; only the level-30 bar branch near the end raises it beyond that.
            PlayerPrefs.SetInt("gamelevel", 2);
            // Resets the amount so progress toward level 3 counts from zero, and the next band
            // test needs the amount to climb to 70000.
            PlayerPrefs.SetString("levelindicate", "0");
            // PlayOneShot plays the smokeweeed clip once on this source without stopping other
            // clips. The branches for levels 4, 8, 16, 24 and 28 call commonClaimReward instead
            // and play nothing here.
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("560000"))
        {
            // Bound 3 flags levels 1, 2 and 3. Level 2 is therefore marked even if this branch is
            // reached without the level-2 branch having run.
            for (int i = 1; i <= 3; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 3; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel3", 1);
            claimgiftLabel.text = "You reached level 3";
            PlayerPrefs.SetInt("gamelevel", 3);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4480000"))
        {
            for (int i = 1; i <= 4; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 4; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel4", 1);
            // In this branch and those for levels 4, 8, 16, 24 and 28, commonClaimReward runs
            // before the label text is set and no clip plays. Any text it puts in claimgiftLabel
            // would be replaced by the next line.
            commonClaimReward();
            claimgiftLabel.text = "You reached level 4";
            PlayerPrefs.SetInt("gamelevel", 4);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35840000"))
        {
            // Suppose the amount goes from below 560000 straight into this band while level 4 is
            // unflagged. This branch still flags levels 1 to 5, so level 4 is marked without its
            // own branch running.
            for (int i = 1; i <= 5; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 5; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel5", 1);
            claimgiftLabel.text = "You reached level 5";
            PlayerPrefs.SetInt("gamelevel", 5);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("286720000"))
        {
            for (int i = 1; i <= 6; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 6; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel6", 1);
            claimgiftLabel.text = "You reached level 6";
            PlayerPrefs.SetInt("gamelevel", 6);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2293760000"))
        {
            for (int i = 1; i <= 7; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 7; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel7", 1);
            claimgiftLabel.text = "You reached level 7";
            PlayerPrefs.SetInt("gamelevel", 7);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18350080000"))
        {
            for (int i = 1; i <= 8; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 8; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel8", 1);
            commonClaimReward();
            claimgiftLabel.text = "You reached level 8";
            PlayerPrefs.SetInt("gamelevel", 8);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("146800640000"))
        {
            for (int i = 1; i <= 9; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 9; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel9", 1);
            claimgiftLabel.text = "You reached level 9";
            PlayerPrefs.SetInt("gamelevel", 9);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1174405120000"))
        {
            for (int i = 1; i <= 10; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 10; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel10", 1);
            claimgiftLabel.text = "You reached level 10";
            PlayerPrefs.SetInt("gamelevel", 10);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("9395240960000"))
        {
            for (int i = 1; i <= 11; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 11; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel11", 1);
            claimgiftLabel.text = "You reached level 11";
            PlayerPrefs.SetInt("gamelevel", 11);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("75161927680000"))
        {
            for (int i = 1; i <= 12; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 12; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel12", 1);
            claimgiftLabel.text = "You reached level 12";
            PlayerPrefs.SetInt("gamelevel", 12);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("601295421440000"))
        {
            for (int i = 1; i <= 13; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 13; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel13", 1);
            claimgiftLabel.text = "You reached level 13";
            PlayerPrefs.SetInt("gamelevel", 13);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4810363371520000"))
        {
            for (int i = 1; i <= 14; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 14; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel14", 1);
            claimgiftLabel.text = "You reached level 14";
            PlayerPrefs.SetInt("gamelevel", 14);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("38482906972160000"))
        {
            for (int i = 1; i <= 15; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 15; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel15", 1);
            claimgiftLabel.text = "You reached level 15";
            PlayerPrefs.SetInt("gamelevel", 15);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("307863255777280000"))
        {
            for (int i = 1; i <= 16; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 16; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel16", 1);
            commonClaimReward();
            claimgiftLabel.text = "You reached level 16";
            PlayerPrefs.SetInt("gamelevel", 16);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2462906046218240000"))
        {
            for (int i = 1; i <= 17; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 17; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel17", 1);
            claimgiftLabel.text = "You reached level 17";
            PlayerPrefs.SetInt("gamelevel", 17);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19703248369745920000"))
        {
            for (int i = 1; i <= 18; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 18; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel18", 1);
            claimgiftLabel.text = "You reached level 18";
            PlayerPrefs.SetInt("gamelevel", 18);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("157625986957967360000"))
        {
            for (int i = 1; i <= 19; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 19; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel19", 1);
            claimgiftLabel.text = "You reached level 19";
            PlayerPrefs.SetInt("gamelevel", 19);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1261007895663738880000"))
        {
            for (int i = 1; i <= 20; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 20; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel20", 1);
            claimgiftLabel.text = "You reached level 20";
            PlayerPrefs.SetInt("gamelevel", 20);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("10088063165309911040000"))
        {
            for (int i = 1; i <= 21; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 21; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel21", 1);
            claimgiftLabel.text = "You reached level 21";
            PlayerPrefs.SetInt("gamelevel", 21);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("80704505322479288320000"))
        {
            for (int i = 1; i <= 22; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 22; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel22", 1);
            claimgiftLabel.text = "You reached level 22";
            PlayerPrefs.SetInt("gamelevel", 22);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("92233720368547758070000"))
        {
            for (int i = 1; i <= 23; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 23; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel23", 1);
            claimgiftLabel.text = "You reached level 23";
            PlayerPrefs.SetInt("gamelevel", 23);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("737869762948382064560000"))
        {
            for (int i = 1; i <= 24; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 24; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel24", 1);
            commonClaimReward();
            claimgiftLabel.text = "You reached level 24";
            PlayerPrefs.SetInt("gamelevel", 24);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5902958103587056516480000"))
        {
            for (int i = 1; i <= 25; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 25; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel25", 1);
            claimgiftLabel.text = "You reached level 25";
            PlayerPrefs.SetInt("gamelevel", 25);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("47223664828696452131840000"))
        {
            for (int i = 1; i <= 26; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 26; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel26", 1);
            claimgiftLabel.text = "You reached level 26";
            PlayerPrefs.SetInt("gamelevel", 26);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("377789318629571617064720000"))
        {
            for (int i = 1; i <= 27; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 27; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel27", 1);
            claimgiftLabel.text = "You reached level 27";
            PlayerPrefs.SetInt("gamelevel", 27);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("3022314549036572936437760000"))
        {
            for (int i = 1; i <= 28; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 28; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel28", 1);
            commonClaimReward();
            claimgiftLabel.text = "You reached level 28";
            PlayerPrefs.SetInt("gamelevel", 28);
            PlayerPrefs.SetString("levelindicate", "0");
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("24178516392292583491502080000"))
        {
            for (int i = 1; i <= 29; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 29; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel29", 1);
            claimgiftLabel.text = "You reached level 29";
            PlayerPrefs.SetInt("gamelevel", 29);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("24178516392292583491502080000"))
        {
            // After this branch, all 30 maincurrentlevel flags are 1, so no branch in this ladder
            // can match on later calls.
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++)
            {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            // Makes level 30 the active bar level, which selects the open-ended counter branch at
            // the end of this method.
            PlayerPrefs.SetInt("mainonlyonelevel30", 1);
            claimgiftLabel.text = "You reached level 30";
            PlayerPrefs.SetInt("gamelevel", 30);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
        }
        // Picks the bar's divisor from the active level: the first k with both maincurrentlevelk
        // and mainonlyonelevelk at 1. A lower level whose maincurrentlevel flag is 1 does not
        // match, because the promotion branches clear its mainonlyonelevel flag. If no level has
        // both flags, no branch runs and the bar keeps its previous scale.
        if (PlayerPrefs.GetInt("maincurrentlevel1") == 1 && PlayerPrefs.GetInt("mainonlyonelevel1") == 1)
        {
            // Multiplies before dividing so the truncating division keeps resolution. Dividing
            // first, 5000 / 10000 would already be 0. Example: 5000 × 375 = 1875000.
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // BigInteger.Divide truncates toward zero. Continuing the example, 1875000 / 10000 =
            // 187.5, giving 187, and an amount of 9999 gives 374. The divisor 10000 is where level
            // 2's band begins, so the bar nears 375 as the amount nears the promotion point.
            var divide = BigInteger.Divide(multi, BigInteger.Parse("10000"));
            // The quotient goes through a string into an int, so int.Parse throws
            // OverflowException if it is above int.MaxValue. Only x is scaled; y and z stay 1.
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 && PlayerPrefs.GetInt("mainonlyonelevel2") == 1)
        {
            // Level 2's divisor 70000 is where level 3's band begins. Example: 35000 × 375 =
            // 13125000, / 70000 = 187.5, giving 187.
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("70000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 && PlayerPrefs.GetInt("mainonlyonelevel3") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("560000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 && PlayerPrefs.GetInt("mainonlyonelevel4") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Divisor 4480000 is where level 5's band begins. Example: 2240000 × 375 = 840000000,
            // / 4480000 = 187.5, giving 187.
            var divide = BigInteger.Divide(multi, BigInteger.Parse("4480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 && PlayerPrefs.GetInt("mainonlyonelevel5") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("35840000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 && PlayerPrefs.GetInt("mainonlyonelevel6") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("286720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 && PlayerPrefs.GetInt("mainonlyonelevel7") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // This divisor is above int.MaxValue as well; it stays a BigInteger until the
            // quotient, at most around 375 in normal progress, is converted. Example: 1146880000 ×
            // 375 / 2293760000 = 187.5, giving 187.
            var divide = BigInteger.Divide(multi, BigInteger.Parse("2293760000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 && PlayerPrefs.GetInt("mainonlyonelevel8") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("18350080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 && PlayerPrefs.GetInt("mainonlyonelevel9") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("146800640000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 && PlayerPrefs.GetInt("mainonlyonelevel10") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("1174405120000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 && PlayerPrefs.GetInt("mainonlyonelevel11") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("9395240960000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 && PlayerPrefs.GetInt("mainonlyonelevel12") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("75161927680000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 && PlayerPrefs.GetInt("mainonlyonelevel13") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("601295421440000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 && PlayerPrefs.GetInt("mainonlyonelevel14") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("4810363371520000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 && PlayerPrefs.GetInt("mainonlyonelevel15") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("38482906972160000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 && PlayerPrefs.GetInt("mainonlyonelevel16") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("307863255777280000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 && PlayerPrefs.GetInt("mainonlyonelevel17") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("2462906046218240000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 && PlayerPrefs.GetInt("mainonlyonelevel18") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("19703248369745920000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 && PlayerPrefs.GetInt("mainonlyonelevel19") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("157625986957967360000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 && PlayerPrefs.GetInt("mainonlyonelevel20") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("1261007895663738880000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 && PlayerPrefs.GetInt("mainonlyonelevel21") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("10088063165309911040000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 && PlayerPrefs.GetInt("mainonlyonelevel22") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("80704505322479288320000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 && PlayerPrefs.GetInt("mainonlyonelevel23") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Level 23's divisor 92233720368547758070000 equals the lower bound of level 24's
            // band. The bar's target follows the band ladder even where the step is not eightfold.
            var divide = BigInteger.Divide(multi, BigInteger.Parse("92233720368547758070000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 && PlayerPrefs.GetInt("mainonlyonelevel24") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("737869762948382064560000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 1 && PlayerPrefs.GetInt("mainonlyonelevel25") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("5902958103587056516480000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 && PlayerPrefs.GetInt("mainonlyonelevel26") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("47223664828696452131840000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 && PlayerPrefs.GetInt("mainonlyonelevel27") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("377789318629571617064720000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 && PlayerPrefs.GetInt("mainonlyonelevel28") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("3022314549036572936437760000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 && PlayerPrefs.GetInt("mainonlyonelevel29") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            var divide = BigInteger.Divide(multi, BigInteger.Parse("24178516392292583491502080000"));
            levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 && PlayerPrefs.GetInt("mainonlyonelevel30") == 1)
        {
            var multi = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Level 30 has no upper bound in the promotion ladder, so this branch uses its own
            // fixed divisor, not one tied to a band.
            var divide = BigInteger.Divide(multi, BigInteger.Parse("100000000000000000000000000000000000"));
            // The quotient reaches 375 exactly when amount × 375 ≥ 375 × divisor, that is, when
            // the amount reaches the divisor. The bar then wraps instead of growing.
            if (divide >= 375)
            {
                // Resets the amount so the bar starts over. The level-30 flags stay at 1, so later
                // calls come back to this branch, and each further fill adds one more level.
                PlayerPrefs.SetString("levelindicate", "0");
                // Empties the bar in this same call, because otherwise a quotient of 375 or more
                // would be drawn.
                levelIndicator.transform.localScale = new Vector3(0, 1, 1);
                // gamelevel goes past 30 here, e.g. 30 to 31 on the first wrap. The promotion
                // ladder never writes it again because maincurrentlevel30 stays 1.
                PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
                // Unlike the promotion branches, this path writes the new level number straight to
                // gameLevelLabel.
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
                divide = 0;
            }
            else
            {
                // Here the quotient is below 375, so the bar shows partial progress toward the
                // next wrap.
                levelIndicator.transform.localScale = new Vector3(int.Parse(divide.ToString()), 1, 1);
            }
        }
    }
}
