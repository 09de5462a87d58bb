using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;
using System.Numerics;
using Prime31;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;

public partial class GameManager : MonoBehaviour
{
    public static event System.Action ScreenshotFinishedSaving;
    void ScreenshotSaved()
    {
        EtceteraAndroid.shareImageWithNativeShareIntent(savedImagePath, "Share");
    }
    private void StoreTweenScale(GameObject myObject, Vector3 start, Vector3 end)
    {
        myObject.AddComponent<TweenScale>();
        myObject.GetComponent<TweenScale>().from = start;
        myObject.GetComponent<TweenScale>().to = end;
        myObject.GetComponent<TweenScale>().duration = 0.055f;
    }
    public void OnEnable()
    {
        GameManager.ScreenshotFinishedSaving += ScreenshotSaved;
        Prime31.AdMob.receivedAdEvent += receivedAdEvent;
        Prime31.AdMob.failedToReceiveAdEvent += failedToReceiveAdEvent;
        Prime31.AdMob.interstitialReceivedAdEvent += interstitialReceivedAdEvent;
        Prime31.AdMob.interstitialFailedToReceiveAdEvent += interstitialFailedToReceiveAdEvent;
        Prime31.AdMob.rewardBasedAdReceivedEvent += rewardBasedAdReceivedEvent;
        Prime31.AdMob.rewardBasedAdFailedEvent += rewardBasedAdFailedEvent;
        Prime31.AdMob.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;
    }

    void OnDisable()
    {
        GameManager.ScreenshotFinishedSaving -= ScreenshotSaved;
        Prime31.AdMob.receivedAdEvent -= receivedAdEvent;
        Prime31.AdMob.failedToReceiveAdEvent -= failedToReceiveAdEvent;
        Prime31.AdMob.interstitialReceivedAdEvent -= interstitialReceivedAdEvent;
        Prime31.AdMob.interstitialFailedToReceiveAdEvent -= interstitialFailedToReceiveAdEvent;
        Prime31.AdMob.rewardBasedAdReceivedEvent -= rewardBasedAdReceivedEvent;
        Prime31.AdMob.rewardBasedAdFailedEvent -= rewardBasedAdFailedEvent;
        Prime31.AdMob.rewardBasedAdRewardedUserEvent -= rewardBasedAdRewardedUserEvent;
    }
    private void receivedAdEvent()
    {
        Debug.Log("receivedAdEvent");
    }


    private void failedToReceiveAdEvent(string error)
    {
        Debug.Log("failedToReceiveAdEvent: " + error);
    }


    private void interstitialReceivedAdEvent()
    {
        Debug.Log("interstitialReceivedAdEvent");
    }


    private void interstitialFailedToReceiveAdEvent(string error)
    {
        Debug.Log("interstitialFailedToReceiveAdEvent: " + error);
    }

    private void rewardBasedAdReceivedEvent()
    {
        Debug.Log("rewardBasedAdReceivedEvent");
    }


    private void rewardBasedAdFailedEvent(string error)
    {
        Debug.Log("rewardBasedAdFailedEvent: " + error);
    }


    public string Calculations(string givenValue)
    {
        var millions = givenValue.Length;
        if (millions > 3 && millions < 7)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 4)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "K";
            }
            if (millions == 5)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "K";
            }
            if (millions == 6)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "K";
            }

        }
        if (millions > 6 && millions < 10)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 7)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "M";
            }
            if (millions == 8)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "M";
            }
            if (millions == 9)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "M";
            }
        }
        if (millions > 9 && millions < 13)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 10)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "B";
            }
            if (millions == 11)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "B";
            }
            if (millions == 12)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "B";
            }
        }
        if (millions > 12 && millions < 16)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 13)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KB";
            }
            if (millions == 14)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KB";
            }
            if (millions == 15)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KB";
            }
        }
        if (millions > 15 && millions < 19)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 16)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MB";
            }
            if (millions == 17)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MB";
            }
            if (millions == 18)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MB";
            }
        }
        if (millions > 18 && millions < 22)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 19)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BB";
            }
            if (millions == 20)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BB";
            }
            if (millions == 21)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BB";
            }
        }
        if (millions > 21 && millions < 25)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 22)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBB";
            }
            if (millions == 23)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBB";
            }
            if (millions == 24)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBB";
            }
        }
        if (millions > 24 && millions < 28)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 25)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBB";
            }
            if (millions == 26)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBB";
            }
            if (millions == 27)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBB";
            }
        }
        if (millions > 27 && millions < 31)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 28)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBB";
            }
            if (millions == 29)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBB";
            }
            if (millions == 30)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBB";
            }
        }
        if (millions > 30 && millions < 34)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 31)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBB";
            }
            if (millions == 32)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBB";
            }
            if (millions == 33)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBB";
            }
        }
        if (millions > 33 && millions < 37)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 34)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBB";
            }
            if (millions == 35)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBB";
            }
            if (millions == 36)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBB";
            }
        }
        if (millions > 36 && millions < 40)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 37)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBB";
            }
            if (millions == 38)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBB";
            }
            if (millions == 39)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBB";
            }
        }
        if (millions > 39 && millions < 43)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 40)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBB";
            }
            if (millions == 41)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBB";
            }
            if (millions == 42)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBB";
            }
        }
        if (millions > 42 && millions < 46)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 43)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBB";
            }
            if (millions == 44)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBB";
            }
            if (millions == 45)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBB";
            }
        }
        if (millions > 45 && millions < 49)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 46)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBB";
            }
            if (millions == 47)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBB";
            }
            if (millions == 48)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBB";
            }
        }
        if (millions > 48 && millions < 52)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 49)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBBB";
            }
            if (millions == 50)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBBB";
            }
            if (millions == 51)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBBB";
            }
        }
        if (millions > 51 && millions < 55)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 52)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBBB";
            }
            if (millions == 53)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBBB";
            }
            if (millions == 54)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBBB";
            }
        }
        if (millions > 54 && millions < 58)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 55)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBBB";
            }
            if (millions == 56)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBBB";
            }
            if (millions == 57)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBBB";
            }
        }
        if (millions > 57 && millions < 61)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 58)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBBBB";
            }
            if (millions == 59)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBBBB";
            }
            if (millions == 60)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBBBB";
            }
        }
        if (millions > 60 && millions < 64)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 61)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBBBB";
            }
            if (millions == 62)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBBBB";
            }
            if (millions == 63)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBBBB";
            }
        }
        if (millions > 63 && millions < 67)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 64)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBBBB";
            }
            if (millions == 65)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBBBB";
            }
            if (millions == 66)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBBBB";
            }
        }
        if (millions > 66 && millions < 70)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 67)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBBBBB";
            }
            if (millions == 68)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBBBBB";
            }
            if (millions == 69)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBBBBB";
            }
        }
        if (millions > 69 && millions < 73)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 70)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBBBBB";
            }
            if (millions == 71)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBBBBB";
            }
            if (millions == 72)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBBBBB";
            }
        }
        if (millions > 72 && millions < 76)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 73)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBBBBB";
            }
            if (millions == 74)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBBBBB";
            }
            if (millions == 75)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBBBBB";
            }
        }
        if (millions > 75 && millions < 79)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 76)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBB";
            }
            if (millions == 77)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBBBBBB";
            }
            if (millions == 78)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBB";
            }
        }
        if (millions > 78 && millions < 82)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 79)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBB";
            }
            if (millions == 80)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBBBBBB";
            }
            if (millions == 81)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBB";
            }
        }
        if (millions > 81 && millions < 85)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 82)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBB";
            }
            if (millions == 83)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBBBBBB";
            }
            if (millions == 84)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBB";
            }
        }
        if (millions > 84 && millions < 88)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 85)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBBB";
            }
            if (millions == 86)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBBBBBBB";
            }
            if (millions == 87)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBBB";
            }
        }
        if (millions > 87 && millions < 91)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 88)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBBB";
            }
            if (millions == 89)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBBBBBBB";
            }
            if (millions == 90)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBBB";
            }
        }
        if (millions > 90 && millions < 94)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 91)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBBB";
            }
            if (millions == 92)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBBBBBBB";
            }
            if (millions == 93)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBBB";
            }
        }
        if (millions > 93 && millions < 97)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 94)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBBBB";
            }
            if (millions == 95)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBBBBBBBB";
            }
            if (millions == 96)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBBBB";
            }
        }
        if (millions > 96 && millions < 100)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 97)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBBBB";
            }
            if (millions == 98)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBBBBBBBB";
            }
            if (millions == 99)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBBBB";
            }
        }
        if (millions > 99 && millions < 103)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 100)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBBBB";
            }
            if (millions == 101)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBBBBBBBB";
            }
            if (millions == 102)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBBBB";
            }
        }
        if (millions > 102 && millions < 106)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 103)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBBBBB";
            }
            if (millions == 104)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBBBBBBBBB";
            }
            if (millions == 105)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBBBBB";
            }
        }
        if (millions > 105 && millions < 109)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 106)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBBBBB";
            }
            if (millions == 107)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBBBBBBBBB";
            }
            if (millions == 108)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBBBBB";
            }
        }
        if (millions > 108 && millions < 112)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 109)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBBBBB";
            }
            if (millions == 110)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBBBBBBBBB";
            }
            if (millions == 111)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBBBBB";
            }
        }
        if (millions > 111 && millions < 115)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 112)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBBBBBB";
            }
            if (millions == 113)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "KBBBBBBBBBBBB";
            }
            if (millions == 114)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "KBBBBBBBBBBBB";
            }
        }
        if (millions > 114 && millions < 118)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 115)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBBBBBB";
            }
            if (millions == 116)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "MBBBBBBBBBBBB";
            }
            if (millions == 117)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "MBBBBBBBBBBBB";
            }
        }
        if (millions > 117 && millions < 121)
        {
            var moneyChart9 = new string[givenValue.Length];
            for (int z = 0; z < givenValue.Length; z++)
            {
                moneyChart9[z] = givenValue[z].ToString();
            }
            if (millions == 118)
            {
                return moneyChart9[0] + "." + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBBBBBB";
            }
            if (millions == 119)
            {
                return moneyChart9[0] + moneyChart9[1] + "." + moneyChart9[2] + moneyChart9[3] + "BBBBBBBBBBBBB";
            }
            if (millions == 120)
            {
                return moneyChart9[0] + moneyChart9[1] + moneyChart9[2] + "BBBBBBBBBBBBB";
            }
        }
        return givenValue;


    }
    IEnumerator TapCountfunction()
    {
        if (tapCount == 1)
        {
            var magicmoney = new BigInteger();
            if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
            {
                var magicpercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("25"));
                magicmoney = BigInteger.Divide(magicpercentage, BigInteger.Parse("100"));
            }
            else {
                magicmoney = 0;
            }
            BigInteger scoreAfterTap = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) 
                + magicmoney;
            PlayerPrefs.SetString("gamescore", scoreAfterTap.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore"); //add gamescore we got as a prefs string
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            GameObject finalclone = Instantiate(labels[0], transform.position, Quaternion.identity);
            finalclone.transform.parent = myobjectpos1.transform;
            finalclone.transform.localScale = new Vector3(1f, 1f, 1f);
            finalclone.transform.localPosition = new Vector3(Random.Range(-340, 125), 200f, 0f);

        }
        if (tapCount == 2)
        {
            var magicmoney = new BigInteger();
            if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
            {
                var magicpercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("25"));
                magicmoney = BigInteger.Divide(magicpercentage, BigInteger.Parse("100"));
            }
            else {
                magicmoney = 0;
            }
            BigInteger scoreAfterTap = BigInteger.Parse(PlayerPrefs.GetString("tatalreput"))+ BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                + magicmoney+ magicmoney;
            PlayerPrefs.SetString("gamescore", scoreAfterTap.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            GameObject finalclone = Instantiate(labels[1], transform.position, Quaternion.identity);
            finalclone.transform.parent = myobjectpos1.transform;
            finalclone.transform.localScale = new Vector3(1f, 1f, 1f);
            finalclone.transform.localPosition = new Vector3(Random.Range(-340, 125), 200f, 0f);

        }
        if (tapCount >= 3)
        {
            var magicmoney = new BigInteger();
            if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
            {
                var magicpercentage = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("25"));
                magicmoney = BigInteger.Divide(magicpercentage, BigInteger.Parse("100"));
            }
            else {
                magicmoney = 0;
            }
            BigInteger scoreAfterTap = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput"))+ BigInteger.Parse(PlayerPrefs.GetString("gamescore"))
                + magicmoney+ magicmoney+ magicmoney;
            PlayerPrefs.SetString("gamescore", scoreAfterTap.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            GameObject finalclone = Instantiate(labels[2], transform.position, Quaternion.identity);
            finalclone.transform.parent = myobjectpos1.transform;
            finalclone.transform.localScale = new Vector3(1f, 1f, 1f);
            finalclone.transform.localPosition = new Vector3(Random.Range(-340, 125), 200f, 0f);
        }
        yield return new WaitForSeconds(1f);
        tapCount = 0;
    }
}
