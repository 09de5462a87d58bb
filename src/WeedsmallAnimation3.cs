using UnityEngine;

public class WeedsmallAnimation3 : MonoBehaviour {

	public GameObject[] sprites;
	int particleFolder;
	
	void Start () {
		
		// The last unlocked weedpart key sets particleFolder, with the folder index one below the key
		// number. sprites needs at least eight entries.
		for (int i = 0; i < 19; ++i)
		{
			if (PlayerPrefs.GetInt("weedpart"+(i+1)) == 1)
			{
				for (int j = 0; j < 8; ++j)
				{
					sprites[j] = Resources.Load("Particles/w"+i+"/0"+(j+1)) as GameObject;
					particleFolder = i;
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		int rand = Random.Range(0, 8);
		// A random frame is chosen anew every frame.
		this.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" +particleFolder+"/0" + (rand + 1));
		if(this.gameObject.transform.localPosition.x > 15.0f)
		{
			Destroy(this.gameObject);
		}
		transform.Translate(Vector3.right * Time.deltaTime *0.5f);
	}
}
