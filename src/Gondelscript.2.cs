/// <summary>
/// Toggles a brake on a hinge joint with the B key and plays a release or apply sound. The static
/// bremseaktiv carries the brake state to FixedUpdate, which sets the hinge motor every physics
/// step. With the brake on, the motor holds the hinge still. With it off, the motor force is 0, or
/// 0.01 while Plattesteuerung.platteaktuell and kreuzsteuerung.kreuzaktuell are in range. The
/// static playauf and playzu flags ask the next Update to play a sound once.
/// </summary>
[System.Serializable]
public class Gondelscript : UnityEngine.MonoBehaviour {
    public bool bremse = true;
    /// <summary>
    /// Static copy of the brake state that FixedUpdate reads; the B key keeps it equal to bremse.
    /// </summary>
    public static bool bremseaktiv = true;

    public UnityEngine.AudioClip bremse_auf;
    public UnityEngine.AudioClip bremse_zu;
    /// <summary>
    /// When either flag is true, the next Update plays the matching sound once and clears the flag.
    /// </summary>
    public static bool playauf;
    public static bool playzu;

    public virtual void soundauf() {
        audio.PlayOneShot(bremse_auf);
        audio.pitch = 0.8f;
        audio.volume = 0.5f;
    }

    public virtual void soundzu() {
        audio.PlayOneShot(bremse_zu);
        audio.pitch = 0.9f;
        audio.volume = 0.5f;
    }

    public virtual void Update() {
        if (playauf) {
            soundauf();
            playauf = false;
        }
        if (playzu) {
            soundzu();
            playzu = false;
        }
        // B flips the brake: releasing it plays bremse_auf and applying it plays bremse_zu.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.B)) {
            if (bremse == true) {
                bremse = false;
                bremseaktiv = false;
                soundauf();
            } else {
                bremse = true;
                bremseaktiv = true;
                soundzu();
            }
        }
    }

    public virtual void FixedUpdate() {
        UnityEngine.JointMotor motor;
        // Brake on: target velocity 0 with a force of 1e9 holds the hinge in place. Brake off:
        // force 0 lets it swing freely.
        if (bremseaktiv == true) {
            // JointMotor is a struct, so each change is made to a local copy that must be assigned
            // back to the joint to take effect.
            motor = hingeJoint.motor;
            motor.targetVelocity = 0;
            hingeJoint.motor = motor;
            motor = hingeJoint.motor;
            motor.force = 1000000000;
            hingeJoint.motor = motor;
        } else if (!bremseaktiv) {
            motor = hingeJoint.motor;
            motor.force = 0;
            hingeJoint.motor = motor;
        }

        // With the brake off, platteaktuell above -20 and kreuzaktuell strictly between -30 and
        // 30, this sets a force of 0.01 toward velocity 0, replacing the zero force set just
        // above.
        if (!bremseaktiv && (Plattesteuerung.platteaktuell > -20) && (kreuzsteuerung.kreuzaktuell < 30) &&
                (kreuzsteuerung.kreuzaktuell > -30)) {
            motor = hingeJoint.motor;
            motor.targetVelocity = 0;
            hingeJoint.motor = motor;
            motor = hingeJoint.motor;
            motor.force = 0.01f;
            hingeJoint.motor = motor;
        } else if (!bremseaktiv && (Plattesteuerung.platteaktuell < -20) && (kreuzsteuerung.kreuzaktuell > 30) &&
                   (kreuzsteuerung.kreuzaktuell < -30)) {
            motor = hingeJoint.motor;
            motor.force = 0;
            hingeJoint.motor = motor;
        }
    }

    public virtual void Main() {
    }
}
