/*
 * Pitches the object from vertical mouse motion within a clamped range and locks and hides the
 * cursor at start.
 */
using UnityEngine;

[System.Serializable]
public partial class MouseLookAxisX : MonoBehaviour {
    public float AxisXSensitivity, AxisXMinDeg, AxisXMaxDeg;
    private float AxisXRotation;

    public MouseLookAxisX()
    {
        AxisXSensitivity = 2.0f;
        AxisXMinDeg = -90;
        AxisXMaxDeg = 90;
    }

    public virtual void Start()
    {
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }

    public virtual void Update()
    {
        // Negated so that pushing the mouse forward gives a negative x angle, which tilts the view
        // up.
        float AxisXRotationDelta = -AxisXSensitivity * Input.GetAxis("Mouse Y");
        
        // The angle builds up in its own field, so the clamp works on signed degrees; for example,
        // 85 plus 10 becomes 90.
        AxisXRotation = Mathf.Clamp(AxisXRotation + AxisXRotationDelta, AxisXMinDeg, AxisXMaxDeg);

        this.transform.localEulerAngles = new Vector3(AxisXRotation, this.transform.localEulerAngles.y, this.transform.localEulerAngles.z);
    }
}
