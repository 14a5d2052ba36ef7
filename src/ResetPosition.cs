using UnityEngine;

[System.Serializable]
public partial class ResetPosition : MonoBehaviour {
    public float reset_below_y;
    private Vector3 original_position;

    public ResetPosition(){}

    // Use this for initialization
    public virtual void Start()
    {
        // Captured once at start in world space, and every reset returns here.
        original_position = transform.position;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        // Written as a negation, so a NaN height also resets.
        if (!(transform.position.y >= reset_below_y))
            transform.position = original_position;
    }
}
