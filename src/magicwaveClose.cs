using UnityEngine;

public class magicwaveClose : MonoBehaviour {

    void Start () {
        // The first call comes one second after Start and destroys the object, so later repeats
        // never run.
        InvokeRepeating("myobject", 1, 1);
	}

    void myobject()
    {
        Destroy(this.gameObject);
    }

    // Update is called once per frame
    void Update () {
       
    }

}
