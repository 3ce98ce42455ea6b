/// <summary>
/// E toggles slerping this rotation from the 'from' transform to the 'to' transform.
/// </summary>
[System.Serializable]
public class Hubarm2 : UnityEngine.MonoBehaviour {
    public float smooth = 2.0f;
    public float tiltAngle = -30f;
    public bool hub;
    public static int hubwinkel;
    public static float hubsoll = 60f;
    public UnityEngine.Transform from;
    public UnityEngine.Transform to;
    public float speed = 0.1f;
    public float startzeit;

    public virtual void Update() {
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.E)) {
            if (!hub) { hub = true; startzeit = UnityEngine.Time.time; }
            else hub = false;
        }

        // The fraction counts from the toggle. With speed 0.1 it reaches 1 after 10 s, and Slerp
        // clamps it there.
        if (hub == true)
            transform.rotation = UnityEngine.Quaternion.Slerp(from.rotation, to.rotation,
                (UnityEngine.Time.time - startzeit) * speed);
    }

    public virtual void Main() {
    }
}
