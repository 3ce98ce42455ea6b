/*
 * Held E or D changes an orbit speed by 2 per frame, and each press of V or B steps a tilt by one.
 * The object orbits the world origin around world up, then tilts.
 */
using System;

[Serializable]
public class excenterrotation2 : UnityEngine.MonoBehaviour
{
    public int umdrehung;
    public int neigung;
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.V) && neigung <= 8) neigung++;
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.B) && neigung >= 0) neigung += -1;
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.E) && umdrehung <= 50) umdrehung += 2;
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.D) && umdrehung >= 0) umdrehung += -2;
        this.transform.RotateAround(UnityEngine.Vector3.zero, UnityEngine.Vector3.up, umdrehung * UnityEngine.Time.deltaTime);
        // The tilt is not scaled by deltaTime, so a tilt of 3 adds 3 degrees about local X every
        // frame.
        this.transform.Rotate(neigung, 0f, 0f);
    }
}
