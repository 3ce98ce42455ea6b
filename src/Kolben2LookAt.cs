/// <summary>
/// Moves a piston along its local z axis while hubarmsteuerung.hubwinkelaktuell differs from
/// hubarmsteuerung.hubwinkel. It moves forward while the current angle is below the goal and back
/// while it is above. Each frame it restores the rotation cached in Start, which faced target from
/// the starting position.
/// </summary>
[System.Serializable]
public class Kolben2LookAt : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform target;
    public UnityEngine.Vector3 relativePos;
    public UnityEngine.Quaternion rotation;
    public int hub;

    public virtual void Start() {
        relativePos = target.position - transform.position;
        rotation = UnityEngine.Quaternion.LookRotation(relativePos);
    }

    public virtual void Update() {
        if (hubarmsteuerung.hubwinkelaktuell < hubarmsteuerung.hubwinkel)
        {
            // hub alternates 0 and 1, so the piston moves only every other frame. The step is 0.17
            // * deltaTime * hubwinkelaktuell / 277. For example, at an angle of 138.5 and a 0.02 s
            // frame, it moves 0.17 * 0.02 * 0.5 = 0.0017.
            if (hub == 0) {
                hub = 1;
                float z = transform.localPosition.z +
                            0.17f * UnityEngine.Time.deltaTime *
                            (hubarmsteuerung.hubwinkelaktuell / 277);
                UnityEngine.Vector3 localPosition = transform.localPosition;
                localPosition.z = z;
                transform.localPosition = localPosition;
            } else {
                hub = 0;
            }
        }

        if (hubarmsteuerung.hubwinkelaktuell > hubarmsteuerung.hubwinkel)
        {
            if (hub == 0) {
                hub = 1;
                float z = transform.localPosition.z -
                            0.17f * UnityEngine.Time.deltaTime *
                            (hubarmsteuerung.hubwinkelaktuell / 277);
                UnityEngine.Vector3 localPosition = transform.localPosition;
                localPosition.z = z;
                transform.localPosition = localPosition;
            } else {
                hub = 0;
            }
        }

        // The fixed rotation from Start is written back every frame, so the piston's orientation
        // never follows target as it moves.
        transform.rotation = rotation;
    }

    public virtual void Main() {
    }
}
