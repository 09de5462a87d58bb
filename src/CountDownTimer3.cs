/*
 * Runs a countdown until the next ad and shows it on storeVideoLabel as minutes and seconds. A
 * one-second coroutine lowers counterValue. Once it goes below zero, Update stops the tick and
 * writes 0 to "magicballshow". The label is hidden only while "magicballshow" is 0 and
 * GameManager.magicbufferbool is false. Pause and focus save and restore the remainder under
 * "watchadtimer", minus the wall-clock seconds spent away.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer3 : MonoBehaviour
{
    /// <summary>
    /// Starting countdown in seconds, which GoToMaximize replaces from PlayerPrefs.
    /// </summary>
    public int counterValue = 20;
    System.DateTime currentDate;
    System.DateTime oldDate;
    int value;
    public bool activatetimer;

    GameManager gm;
    public UILabel storeVideoLabel;


    // Use this for initialization
    void Start()
    {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }
    void Update()
    {

        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshow", 0);
        }
        else
        {
            TimeSpan timespan = TimeSpan.FromSeconds(counterValue);
            // Minutes and Seconds are TimeSpan components, so hours are dropped. For example, 125
            // shows "02 min : 05 sec", and 3700 shows "01 min : 40 sec".
            storeVideoLabel.text = string.Format("Next Ad in {0:D2} min : {1:D2} sec", timespan.Minutes, timespan.Seconds);
        }
        // Update the timer per second
        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;



        }
        // The label stays visible while either the flag is nonzero or the buffer flag on
        // GameManager is set.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && !gm.magicbufferbool)
        {

            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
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
        counterValue -= 1;
        StartCoroutine("StartCounter");
    }
    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("watchadtimer", counterValue);


    }

    public void GoToMaximize()
    {

        currentDate = System.DateTime.Now;
        long pauseTime = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchad"));
        System.DateTime oldDate = System.DateTime.FromBinary(pauseTime);
        System.TimeSpan difference = currentDate.Subtract(oldDate);
        // For example, 20 stored and 8 seconds away leave 12. A longer absence goes negative and
        // ends the countdown on the next frame.
        counterValue = PlayerPrefs.GetInt("watchadtimer") - (int)difference.TotalSeconds;

    }

}
