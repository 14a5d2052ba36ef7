/*
 * Moves and turns the object each frame from held keys, in its own local space, scaled by frame
 * time so that speeds are per second.
 */
using UnityEngine;

[System.Serializable]
public partial class Movement : MonoBehaviour {
    public float moveSpeed, turnSpeed;

    public Movement()
    {
        moveSpeed = 3.0f;
        turnSpeed = 55.0f;
    }

    public virtual void Start() { }

    public virtual void Update()
    {
        // Each check is separate, so keys combine: W with D moves forward and right at once, while
        // W with the up arrow still moves only once.
        if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow))
            transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
        if(Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow))
            transform.Translate(-Vector3.forward * moveSpeed * Time.deltaTime);
        if (Input.GetKey(KeyCode.A))
            transform.Translate(Vector3.left * moveSpeed * Time.deltaTime);
        if (Input.GetKey(KeyCode.D))
            transform.Translate(Vector3.right * moveSpeed * Time.deltaTime);
        if (Input.GetKey(KeyCode.LeftArrow))
            transform.Rotate(Vector3.up, -turnSpeed * Time.deltaTime);
        if (Input.GetKey(KeyCode.RightArrow))
            transform.Rotate(Vector3.up, turnSpeed * Time.deltaTime);
    }
}
