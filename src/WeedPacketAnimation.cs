/*
 * Moves the object up two units per second and destroys it once its local y passes 650.
 */
using UnityEngine;

public class WeedPacketAnimation : MonoBehaviour {

    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (this.gameObject.transform.localPosition.y > 650.0f)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.up * Time.deltaTime *2f);
    }
}
