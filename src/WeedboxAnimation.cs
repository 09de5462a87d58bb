using UnityEngine;

public class WeedboxAnimation : MonoBehaviour {

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Removed once local x exceeds 500. Until then it drifts right at 0.3 units per second.
		if(this.gameObject.transform.localPosition.x > 500.0f)
		{
			Destroy(this.gameObject);
		}
		transform.Translate(Vector3.right * Time.deltaTime *0.3f);
	}
}
