/*
 * Yaws the object around its local y axis from horizontal mouse motion with no limit, and locks
 * and hides the cursor at start.
 */
using UnityEngine;

[System.Serializable]
public partial class MouseLookAxisY : MonoBehaviour {
    public float AxisYSensitivity;

    public MouseLookAxisY()
    {
        AxisYSensitivity = 2.0f;
    }

    public virtual void Start()
    {
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }

    public virtual void Update()
    {
        float AxisYRotationDelta = AxisYSensitivity * Input.GetAxis("Mouse X");

        transform.Rotate(0, AxisYRotationDelta, 0);
    }
}
