/*
 * Shifts the object 8 units down when it is above y -2.5 and 8 units up when it is below.
 */
using UnityEngine;

[System.Serializable]
public class NeverEnding : MonoBehaviour {
    public NeverEnding()
    {
    }

    public virtual void Start() { }

    public virtual void Update()
    {
        if(!(transform.position.y <= -2.5f))
            transform.position = new Vector3(transform.position.x, transform.position.y - 8, transform.position.z);

        // This tests the height just set above, so y 0 first drops to -8 and then rises back to 0.
        if(!(transform.position.y >= -2.5f))
            transform.position = new Vector3(transform.position.x, transform.position.y + 8, transform.position.z);
    }
}
