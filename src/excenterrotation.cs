/*
 * While W or S is held, a speed changes by 2 per frame, and the object turns about its local Y
 * axis at the negated speed in degrees per second.
 */
using System;

[Serializable]
public class excenterrotation : UnityEngine.MonoBehaviour
{
    public int umdrehung;
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.W) && umdrehung <= 80) umdrehung += 2;
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.S) && umdrehung >= 0) umdrehung += -2;
        this.transform.Rotate(0f, (-1 * umdrehung) * UnityEngine.Time.deltaTime, 0f);
    }
}
