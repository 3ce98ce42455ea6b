/// <summary>
/// Moves a piston along its local z axis by 0.12 * deltaTime * hubwinkelaktuell / 277. It moves
/// forward while hubarmsteuerung.hubwinkelaktuell is below hubarmsteuerung.hubwinkel and back while
/// it is above. It moves on alternate frames and keeps the rotation toward target fixed in Start.
/// </summary>
[System.Serializable]
public class Kolben3LookAt : UnityEngine.MonoBehaviour {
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
            // The hub toggle halves the rate. At an angle of 277 and a 0.02 s frame, each moving
            // frame shifts z by 0.12 * 0.02 = 0.0024.
            if (hub == 0) {
                hub = 1;
                float z = transform.localPosition.z +
                            0.12f * UnityEngine.Time.deltaTime *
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
                            0.12f * UnityEngine.Time.deltaTime *
                            (hubarmsteuerung.hubwinkelaktuell / 277);
                UnityEngine.Vector3 localPosition = transform.localPosition;
                localPosition.z = z;
                transform.localPosition = localPosition;
            } else {
                hub = 0;
            }
        }

        // Restoring the cached rotation each frame keeps the orientation from Start, whatever the
        // z offset.
        transform.rotation = rotation;
    }

    public virtual void Main() {
    }
}
