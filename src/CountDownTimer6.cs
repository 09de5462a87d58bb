/*
 * Counts down seconds from counterValue. When the count drops below zero, it stops the tick and
 * writes 0 to "magicautoclickActive". The remaining seconds and the pause time are saved on pause.
 * On focus, the wall-clock seconds spent away are subtracted from the saved remainder, so the
 * countdown continues while the app is in the background.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer6 : MonoBehaviour
{
    public int counterValue = 20000;
    System.DateTime currentDate;
    System.DateTime oldDate;
    int value;
    public bool activatetimer;

    // Use this for initialization
    void Start()
    {
        activatetimer = true;

    }
    void Update()
    {



        // The count is pinned at -1 after expiry, so this runs every frame afterward and keeps
        // re-writing the flag as 0.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicautoclickActive", 0);
            counterValue = -1;


        }
        // Update the timer per second
        if (activatetimer)
        {
            // Runs once after Start, and StartCounter then reschedules itself every second.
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
        PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("autoactivateclicker", counterValue);


    }

    public void GoToMaximize()
    {

        currentDate = System.DateTime.Now;
        long pauseTime = Convert.ToInt64(PlayerPrefs.GetString("sysStringautoclickeractivate"));
        System.DateTime oldDate = System.DateTime.FromBinary(pauseTime);
        System.TimeSpan difference = currentDate.Subtract(oldDate);
        // For example, 1000 stored and 300 seconds away give 700. Being away 1200 seconds gives
        // -200, so Update ends the countdown.
        counterValue = PlayerPrefs.GetInt("autoactivateclicker") - (int)difference.TotalSeconds;



    }

}
