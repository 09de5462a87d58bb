/*
 * Counts down seconds from counterValue. Once the count passes below zero, it stops and writes 0
 * to "magicmoneyperclicktwohours". Pausing stores the current time and the remaining seconds.
 * Regaining focus subtracts the wall-clock seconds spent away from that stored remainder, so the
 * countdown keeps running while the app is in the background.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer10 : MonoBehaviour
{
    /// <summary>
    /// Starting remainder in seconds. Being public, it can be overridden per instance, and
    /// GoToMaximize replaces it from PlayerPrefs.
    /// </summary>
    public int counterValue = 20000;
    System.DateTime currentDate;
    System.DateTime oldDate;
    int value;
    public bool activatetimer;

    GameManager gm;

    // Use this for initialization
    void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));

        activatetimer = true;

    }
    void Update()
    {



        // Past zero, the counter is pinned at -1 and the tick stopped, so this branch repeats each
        // frame without going further down.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
            counterValue = -1;


        }
        // Update the timer per second
        if (activatetimer)
        {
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
        counterValue -= 1;
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);


    }

    public void GoToMaximize()
    {

        currentDate = System.DateTime.Now;
        long pauseTime = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyperclicktwohours"));
        System.DateTime oldDate = System.DateTime.FromBinary(pauseTime);
        System.TimeSpan difference = currentDate.Subtract(oldDate);
        // For example, 600 seconds stored and 250 seconds away give 350. Being away 700 seconds
        // gives -100, which the next Update turns into expiry.
        counterValue = PlayerPrefs.GetInt("magicperclicktwohoursmoney") - (int)difference.TotalSeconds;



    }

}
