// Stand-in for Audience Network's banner script (an ad service, not rebuilt): the banner object
// in the scene; OnDestroy removes it.
using UnityEngine;

public class AdViewTest : MonoBehaviour
{
	public static AdViewTest instance;

	void Awake()
	{
		instance = this;
	}

	public void OnDestroy()
	{
		System.Console.WriteLine("[ad] banner removed");
		Destroy(gameObject);
	}
}
