/*
 * Each frame, sets the Z rotation to -10 times Time.time; a field counts elapsed seconds, ticking
 * once per second.
 */
using UnityEngine;

public class WeedMoneyRotateAnimation : MonoBehaviour {

    void Start () {
        InvokeRepeating("myobject", 1, 1);
    }

    int seconds = 0;
    void myobject()
    {
        seconds++;

    }


    // Update is called once per frame
    void Update () {
        transform.eulerAngles = new Vector3(0,0,-10f*Time.time);
    }
}
