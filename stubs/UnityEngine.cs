// Stands in for the engine, which is not rebuilt here: only the members the scripts call.
using System.Numerics;

namespace UnityEngine;

public class MonoBehaviour {
    /// <summary>
    /// A public, assignable field with a Transform of its own per instance, unlike Unity, whose
    /// read-only property returns the Transform of the component's GameObject.
    /// </summary>
    public Transform transform = new Transform();
}

public class Transform {
    public Vector3 position;
    private Quaternion rotation = Quaternion.Identity;

    public Vector3 localEulerAngles
    {
        get
        {
            var m = Matrix4x4.CreateFromQuaternion(rotation);
            float cosX = MathF.Sqrt(m.M12 * m.M12 + m.M22 * m.M22);
            float x = Degrees(MathF.Atan2(-m.M32, cosX));
            if (cosX < 1e-4f)
                return new Vector3(x, Degrees(MathF.Atan2(-m.M13, m.M11)), 0);
            return new Vector3(x, Degrees(MathF.Atan2(m.M31, m.M33)), Degrees(MathF.Atan2(m.M12, m.M22)));
        }
        set { rotation = Euler(value.x, value.y, value.z); }
    }

    public virtual void Translate(Vector3 v)
    {
        var moved = System.Numerics.Vector3.Transform(new(v.x, v.y, v.z), rotation);
        position = new Vector3(position.x + moved.X, position.y + moved.Y, position.z + moved.Z);
    }

    public virtual void Rotate(float x, float y, float z)
    {
        rotation *= Euler(x, y, z);
    }

    public virtual void Rotate(Vector3 axis, float angle)
    {
        rotation *= Quaternion.CreateFromAxisAngle(new(axis.x, axis.y, axis.z), angle * MathF.PI / 180);
    }

    private static Quaternion Euler(float x, float y, float z)
    {
        return Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
    }

    private static float Degrees(float radians)
    {
        return (radians * 180 / MathF.PI + 360) % 360;
    }
}

public struct Vector3 {
    public float x, y, z;
    public static readonly Vector3 forward = new(0, 0, 1), up = new(0, 1, 0), right = new(1, 0, 0), left = new(-1, 0, 0);

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 operator -(Vector3 v) => new(-v.x, -v.y, -v.z);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public static class Mathf {
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Time {
    public static float deltaTime;
}

public enum CursorLockMode { None, Locked }

public static class Cursor {
    public static bool visible = true;
    public static CursorLockMode lockState;
}

public enum KeyCode { W, A, S, D, UpArrow, DownArrow, LeftArrow, RightArrow }

public static class Input {
    public static Dictionary<string, float> axes = new();
    public static HashSet<KeyCode> keys = new();

    /// <summary>
    /// A name with no stored value gives 0, unlike Unity, which throws for an axis not set up.
    /// </summary>
    public static float GetAxis(string name) => axes.GetValueOrDefault(name);
    public static bool GetKey(KeyCode key) => keys.Contains(key);
}
