/// <summary>
/// The L key toggles hub while tiltAroundX is at least hubwinkel. While hub is true, Update turns
/// the arm about its local X axis by smooth degrees per second, scaled by deltaTime so frame rate
/// does not matter. With smooth at -2, it turns 2 degrees per second in the negative direction.
/// </summary>
[System.Serializable]
public class Hubarm : UnityEngine.MonoBehaviour {
    public bool hub;
    public static float hubwinkel = -60f;
    public float tiltAroundX = hubwinkel;
    public UnityEngine.Quaternion target;
    public static int smooth = -2;

    public Hubarm() {
        target = UnityEngine.Quaternion.Euler(tiltAroundX, 0, 0);
    }

    public virtual void Update() {

        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.L) && tiltAroundX >= hubwinkel) {
            if (!hub) hub = true;
            else hub = false;
        }

        if (hub == true)
            transform.Rotate(smooth * UnityEngine.Time.deltaTime, 0, 0);
    }

    public virtual void Main() {
    }
}
