/*
 * Builds up an earned amount stored in PlayerPrefs, both while the game runs and across time spent
 * away, and draws it as a fill bar. A coroutine raises counterValue once per second. Update turns
 * each full minute into totalhrs / 60 added to "earnedvalue", scales the GameManager's
 * farmindicator from 0 to 125 wide, and clamps earned to "totalcapacity" while the farm
 * notification is shown. Pausing saves the current time under "sysString", and regaining focus
 * credits the whole minutes spent away. The keys "totalhrs", "totalcapacity" and "earnedvalue" are
 * parsed every frame, so they must hold integer strings before Update runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public class CountDownTimer : MonoBehaviour
{
    /// <summary>
    /// Seconds since the last per-minute credit. Update resets it to 0 each time a minute is paid
    /// out.
    /// </summary>
    public int counterValue = 0;
    System.DateTime currentDate;
    System.DateTime oldDate;
    /// <summary>
    /// Whole seconds of the latest absence, set in GoToMaximize. It is zeroed there after
    /// crediting, unless capacity or rate is not positive.
    /// </summary>
    int totaltimeDivide;
    public bool activatetimer;
    BigInteger earnedPerMinute;
    BigInteger newEarnedValue;

    GameManager gm;


    // Use this for initialization
    void Start()
    {
        // Setting this makes the first Update start the one-second coroutine loop.
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // At start, if operations are unlocked and the stored earnings have already reached
        // capacity, GameManager.FarmClick is called.
        if (PlayerPrefs.GetInt("operationsunlock") == 1 && BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
        {

            gm.FarmClick();
        }

    }
    void Update()
    {

        // Nothing accrues, draws or clamps unless both capacity and rate are positive. This also
        // keeps the division by totalcapacity below from seeing zero.
        if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
        {
            // The counter rises once per second, so this adds one sixtieth of totalhrs every 60
            // seconds. For example, a totalhrs of 600 adds 10 each minute.
            if (counterValue >= 60)
            {
                earnedPerMinute = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                newEarnedValue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + earnedPerMinute;
                PlayerPrefs.SetString("earnedvalue", newEarnedValue.ToString());
                counterValue = 0;
            }
            // Bar width is earned × 125 / capacity with integer division. For example, earned 50
            // and capacity 200 give 6250 / 200 = 31.
            BigInteger scaledEarned = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
            BigInteger barWidth = BigInteger.Divide(scaledEarned, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
            // The ratio is capped at 125 before int.Parse, since earnedvalue can be far above
            // capacity after a long time away, before the clamp below runs.
            gm.farmindicator.transform.localScale = new Vector3(int.Parse(BigInteger.Min(barWidth, 125).ToString()), 1, 1);
            // Over capacity, the bar is pinned full and the stored value is cut back to exactly
            // totalcapacity, so offline credits that overshoot are trimmed here.
            if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
            {

                gm.farmindicator.transform.localScale = new Vector3(125, 1, 1);
                PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                gm.farmNotification.SetActive(true);
            }
            else
            {
                gm.farmNotification.SetActive(false);
            }
        }

        // Update the timer per second
        if (activatetimer)
        {
            // activatetimer is only set in Start, so this runs once. After that, each StartCounter
            // run schedules the next one itself.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;



        }

    }



    void OnApplicationPause(bool isGamePause)
    {

        if (isGamePause)
        {
            GoToMinimize();


        }

    }
    void OnApplicationFocus(bool isGameFocus)
    {

        if (isGameFocus)
        {
            GoToMaximize();

        }



    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1F);
        counterValue += 1;
        // Each pass starts a fresh coroutine after waiting one second, which keeps the per-second
        // tick going indefinitely.
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        // ToBinary keeps the DateTime kind, which FromBinary in GoToMaximize restores before the
        // elapsed time is measured.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        // Offline credit is only given once "timeronlyonce" holds 1 or more.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1)
        {

            currentDate = System.DateTime.Now;
            long pauseTime = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
            System.DateTime oldDate = System.DateTime.FromBinary(pauseTime);
            System.TimeSpan difference = currentDate.Subtract(oldDate);
            // The cast drops fractional seconds.
            totaltimeDivide = (int)difference.TotalSeconds;
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
            {
                earnedPerMinute = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));
                if (totaltimeDivide > 60)
                {
                    // Only whole minutes count. For example, 150 seconds away with totalhrs 600
                    // adds 10 × 2 = 20, and the remaining 30 seconds are lost. Absences of 60
                    // seconds or less add nothing. counterValue is left as it was.
                    newEarnedValue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + earnedPerMinute * (totaltimeDivide / 60);
                    PlayerPrefs.SetString("earnedvalue", newEarnedValue.ToString());
                }
                totaltimeDivide = 0;
            }




        }
    }


}
