/// <summary>
/// Each frame turns the object so its forward axis points at target. The direction is recomputed
/// from both current positions, so it follows whichever one moves.
/// </summary>
[System.Serializable]
public class KolbenLookAt : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform target;

    public virtual void Update() {
        UnityEngine.Vector3 direction =
            this.target.position - transform.position;
        UnityEngine.Quaternion rotation = UnityEngine.Quaternion.LookRotation(direction);
        transform.rotation = rotation;
    }

    public virtual void Main() {
    }
}
