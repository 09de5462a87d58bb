using UnityEngine;

/// <summary>
/// A short effect that drifts upward at half a unit per second and removes itself after one second.
/// </summary>
public class destroythisobject : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The first call, one second in, destroys the object, so the repeat never fires again.
        InvokeRepeating("myobject1", 1.0f, 1.0f);
    }

    void myobject1()
    {
        Destroy(gameObject);

    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.up * Time.deltaTime * 0.5f);
    }
}
