using UnityEngine;

public class WeedFallAnimation : MonoBehaviour {

    public GameObject[] sprites;
    int particleFolder;


    void Start () {

        // The last set key among weedpart1 to weedpart19 wins. The key is i+1 but the folder is
        // w{i}, so weedpart1 maps to w0. If no key is set, particleFolder stays 0.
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
		// Loads a random frame from 01 to 08 on every frame.
		this.GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" +particleFolder+"/0" + (rand + 1));
        if (this.gameObject.transform.localPosition.x > 15.0f)
        {
            Destroy(this.gameObject);
        }
        transform.Translate(Vector3.right * Time.deltaTime *0.5f);
    }
}
