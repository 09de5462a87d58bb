/*
 * Moves the object down one unit per second and destroys it once its local y drops below -720.
 */
using UnityEngine;

public class WeedMoneyFallAnimation : MonoBehaviour {

    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (this.gameObject.transform.localPosition.y < -720.0f)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.down * Time.deltaTime *1f);
    }
}
