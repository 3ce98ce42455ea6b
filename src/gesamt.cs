/*
 * Unity components that each frame read static switches on krakewerte, plus
 * krakeHauptmotor.speedIst, and turn lights, renderers, child objects, material textures and
 * looping audio pitch on or off to match, while one fades a lens flare by screen position,
 * distance and occlusion and one drives a hinge motor from the arrow keys. None of the classes
 * calls another; they share only those static values, which they read and never write.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[Serializable]
public class FlaresDistanceBlend : MonoBehaviour
{
    /// <summary>
    /// Viewport bounds for the flare: a light stays eligible from -0.2 to 1.2 on both axes, so it
    /// keeps shining a little past the screen edge.
    /// </summary>
    private float coord1 = 1.2f;
    private float coord2 = -0.2f;
    /// <summary>
    /// Divided by the forward distance in Update, so a light 10 units ahead gets brightness 5 / 10
    /// = 0.5 and nearer lights glow brighter.
    /// </summary>
    private int strength = 5;
    /// <summary>
    /// Counts frames with a visible flare, capped at 50; once it passes 20 the object moves to
    /// layer 1.
    /// </summary>
    public int count;
    public virtual void Start()
    {
        gameObject.layer = 0;
    }
    public virtual void Update()
    {
        Vector3 rayDirection = gameObject.transform.position - Camera.main.transform.position;
        Vector3 rayDirectionToCam = Camera.main.transform.position - gameObject.transform.position;
        // This is the distance along the camera's forward axis and is negative when the light is
        // behind the camera, which then shows no flare. It clamps the occlusion ray's length and
        // divides the brightness.
        float facingCamera = Vector3.Dot(rayDirection, Camera.main.transform.forward);
        Vector3 viewPortCoord = Camera.main.WorldToViewportPoint(gameObject.transform.position);
        // Outside the viewport bounds or at or behind the camera the flare is dark; otherwise a
        // ray is cast from the light toward the camera, at most 20 units long, and any hit also
        // darkens it.
        if (viewPortCoord.x > coord1 || viewPortCoord.x < coord2 || viewPortCoord.y < coord2 || viewPortCoord.y > coord1 || facingCamera <= 0)
        {
            ((LensFlare)(gameObject.GetComponent(typeof(LensFlare)))).brightness = 0f;
        }
        else if (Physics.Raycast(gameObject.transform.position, rayDirectionToCam.normalized, Mathf.Clamp(facingCamera, 0.01f, 20f)))
        {
            ((LensFlare)(gameObject.GetComponent(typeof(LensFlare)))).brightness = 0f;
        }
        else
        {
            ((LensFlare)(gameObject.GetComponent(typeof(LensFlare)))).brightness = strength / facingCamera;
            // The cap keeps the counter from growing without bound while the flare stays visible.
            if (count < 50)
            {
                count++;
            }
        }
        if (count > 20)
        {
            gameObject.layer = 1;
        }
    }
}
[Serializable]
public class Gewichtverlagerung : MonoBehaviour
{
    public virtual void Update()
    {
        // Right arrow sets force 50 and target velocity -100, left arrow force 80 and velocity
        // +100; right wins if both are held.
        JointMotor motor;
        if (Input.GetKey(KeyCode.RightArrow))
        {
            hingeJoint.useMotor = true;
            // JointMotor is a struct, so each change is made on a copy that must be assigned back
            // to hingeJoint.motor to take effect.
            motor = hingeJoint.motor;
            motor.force = 50;
            hingeJoint.motor = motor;
            motor = hingeJoint.motor;
            motor.targetVelocity = -100;
            hingeJoint.motor = motor;
        }
        else
        {
            if (Input.GetKey(KeyCode.LeftArrow))
            {
                hingeJoint.useMotor = true;
                motor = hingeJoint.motor;
                motor.force = 80;
                hingeJoint.motor = motor;
                motor = hingeJoint.motor;
                motor.targetVelocity = 100;
                hingeJoint.motor = motor;
            }
            else
            {
                // With neither key held the motor is switched off and its force and velocity
                // zeroed, leaving the hinge free.
                hingeJoint.useMotor = false;
                motor = hingeJoint.motor;
                motor.force = 0;
                hingeJoint.motor = motor;
                motor = hingeJoint.motor;
                motor.targetVelocity = 0;
                hingeJoint.motor = motor;
            }
        }
    }
}
[Serializable]
public class GondelMaterialChange : MonoBehaviour
{
    public Texture2D gondelnr;
    public Texture2D beschriftung;
    public Texture2D gondelsw_aus;
    public Texture2D gondelsw_an;
    public int gondelID;
    public int schriftID;
    public int gondelSWID = 3;
    /// <summary>
    /// Holds this renderer's material array; it is typed as object, so every access by index goes
    /// through the runtime slice helpers.
    /// </summary>
    public object themats;
    public bool strobeout;
    public bool strobecheck;
    public double relai;
    public virtual void Start()
    {
        // Must run before Update, which indexes themats at gondelSWID.
        themats = renderer.materials;
        // The material at gondelID gets gondelnr as both main and _Illum texture, and the material
        // at schriftID gets beschriftung.
        RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] { gondelID }), "mainTexture", gondelnr);
        UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] { gondelID }), "SetTexture", new object[] {
            "_Illum",
            gondelnr}, typeof(MonoBehaviour));
        RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] { schriftID }), "mainTexture", beschriftung);
    }
    public virtual void Update()
    {
        // relai becomes the number of true flags among strobeout and krakewerte.strobe, so it is 2
        // only when both are set.
        if (strobeout == true)
        {
            relai = 1f;
        }
        else
        {
            relai = 0f;
        }
        if (krakewerte.strobe == true)
        {
            relai += 1;
        }
        else
        {
            relai = relai;
        }
        // With lichtswitch1 on and relai not 2 the material at gondelSWID shows the lit texture in
        // opaque white; otherwise it shows the unlit texture in grey.
        if ((krakewerte.lichtswitch1 == true) && (relai != 2))
        {
            UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] { gondelSWID }), "SetTexture", new object[] {
                "_Illum",
                gondelsw_an}, typeof(MonoBehaviour));
            RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] { gondelSWID }), "color", Color.white);
            float alpha;
            object material;
            object color;
            // Color is a value type, so the alpha is set on a boxed copy and must be written back
            // into the material and then into the themats slot.
            alpha = 1f;
            material = RuntimeServices.GetSlice(this, "themats", new object[] { gondelSWID });
            color = UnityRuntimeServices.GetProperty(material, "color");
            RuntimeServices.SetProperty(color, "a", alpha);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {
                new UnityRuntimeServices.MemberValueTypeChange(material, "color", color),
                new UnityRuntimeServices.SliceValueTypeChange(themats, gondelSWID, material)});
        }
        else
        {
            UnityRuntimeServices.Invoke(RuntimeServices.GetSlice(this, "themats", new object[] { gondelSWID }), "SetTexture", new object[] {
                "_Illum",
                gondelsw_aus}, typeof(MonoBehaviour));
            // The unlit state uses grey 0.3 with alpha set to 0 below.
            RuntimeServices.SetProperty(RuntimeServices.GetSlice(this, "themats", new object[] { gondelSWID }), "color", new Color(0.3f, 0.3f, 0.3f));
            float alpha;
            object material;
            object color;
            alpha = 0f;
            material = RuntimeServices.GetSlice(this, "themats", new object[] { gondelSWID });
            color = UnityRuntimeServices.GetProperty(material, "color");
            RuntimeServices.SetProperty(color, "a", alpha);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] {
                new UnityRuntimeServices.MemberValueTypeChange(material, "color", color),
                new UnityRuntimeServices.SliceValueTypeChange(themats, gondelSWID, material)});
        }
    }
}
[Serializable]
public class KrakeAbbau_Script : MonoBehaviour
{
    public GameObject abbau1;
    public GameObject abbau2;
    public GameObject abbau3;
    public GameObject abbau4;
    public GameObject szenerie1;
    public virtual void Update()
    {
        // abbau1 to abbau3 stay active while krakewerte.abgebaut is false and are hidden, with all
        // their children, once it is true.
        if (!krakewerte.abgebaut)
        {
            abbau1.SetActiveRecursively(true);
            abbau2.SetActiveRecursively(true);
            abbau3.SetActiveRecursively(true);
        }
        else
        {
            abbau1.SetActiveRecursively(false);
            abbau2.SetActiveRecursively(false);
            abbau3.SetActiveRecursively(false);
        }
        // szenerie1 follows krakewerte.sceneryon.
        if (krakewerte.sceneryon == true)
        {
            szenerie1.SetActiveRecursively(true);
        }
        else
        {
            szenerie1.SetActiveRecursively(false);
        }
    }
}
[Serializable]
public class KrakeLichtkegel : MonoBehaviour
{
    public virtual void LateUpdate()
    {
        // The renderer is visible only when both fog (nebelan) and lichtswitch3 are on.
        if ((krakewerte.nebelan == true) && (krakewerte.lichtswitch3 == true))
        {
            renderer.enabled = true;
        }
        else
        {
            renderer.enabled = false;
        }
    }
}
[Serializable]
public class KrakeLichtswitch : MonoBehaviour
{
    public bool strobeout;
    public bool strobecheck;
    public double relai;
    public virtual void Update()
    {
        // Same relai rule as GondelMaterialChange: the light is on with lichtswitch1 unless both
        // strobe flags are set.
        if (strobeout == true)
        {
            relai = 1f;
        }
        else
        {
            relai = 0f;
        }
        if (krakewerte.strobe == true)
        {
            relai += 1;
        }
        else
        {
            relai = relai;
        }
        if ((krakewerte.lichtswitch1 == true) && (relai != 2))
        {
            light.enabled = true;
        }
        else
        {
            light.enabled = false;
        }
    }
}
[Serializable]
public class KrakeLichtswitch_Scene : MonoBehaviour
{
    public virtual void Update()
    {
        // The light simply mirrors krakewerte.lichtswitch2.
        if (krakewerte.lichtswitch2 == true)
        {
            light.enabled = true;
        }
        else
        {
            light.enabled = false;
        }
    }
}
[Serializable]
public class KrakeMH_switch : MonoBehaviour
{
    public virtual void LateUpdate()
    {
        // Runs in LateUpdate, so it sees any switch changes other scripts made during Update this
        // frame.
        if (krakewerte.lichtswitch3 == true)
        {
            light.enabled = true;
        }
        else
        {
            light.enabled = false;
        }
    }
}
[Serializable]
public class KrakeMotorsound2 : MonoBehaviour
{
    public object plattenspeed;
    public object soundspeed;
    public int startpitch = 1;
    public int timeToDecrease = 3;
    public virtual void Start()
    {
        // Starts the looping motor sound at pitch 1 so Update only has to adjust pitch and volume.
        audio.pitch = startpitch;
        audio.Play();
        audio.loop = true;
    }
    public virtual void Update()
    {
        if (krakewerte.mainswitch == true)
        {
            // Ramps pitch up by startpitch / timeToDecrease per second, 1/3 with the defaults.
            if (!(audio.pitch >= startpitch))
            {
                audio.pitch = audio.pitch + ((Time.deltaTime * startpitch) / timeToDecrease);
            }
            else
            {
                audio.pitch = audio.pitch;
            }
            audio.volume = 0.15f;
            plattenspeed = krakeHauptmotor.speedIst;
            // Pitch follows the main motor speed: soundspeed = speedIst * 0.01 + 0.5, so a speed
            // of 50 gives 1.0 and a pitch of 2.0; the object-typed values make the arithmetic go
            // through runtime operator calls.
            soundspeed = RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Multiply", plattenspeed, 0.01f), 0.5f);
            audio.pitch = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", startpitch, soundspeed));
        }
        // With the main switch off the pitch falls by 1/3 per second until it reaches 0, so from
        // 2.0 it takes 6 seconds.
        if (!krakewerte.mainswitch)
        {
            if (!(audio.pitch <= 0))
            {
                audio.pitch = audio.pitch - ((Time.deltaTime * startpitch) / timeToDecrease);
            }
            else
            {
                audio.pitch = audio.pitch;
            }
        }
    }
}
[Serializable]
public class KrakeMotorswitch : MonoBehaviour
{
    public object plattenspeed;
    public object soundspeed;
    public float startpitch = 1.15f;
    public float startingPitch = 1.15f;
    public int timeToDecrease = 2;
    public virtual void Start()
    {
        audio.pitch = startpitch;
        audio.Play();
        audio.loop = true;
        // Begins at 1.15, the same value Update ramps back up to.
        audio.pitch = startingPitch;
    }
    public virtual void Update()
    {
        if (krakewerte.mainswitch == false)
        {
            // Off: pitch drops by 1.15 / 2 = 0.575 per second, reaching 0 from 1.15 in 2 seconds.
            if (!(audio.pitch <= 0))
            {
                audio.pitch = audio.pitch - ((Time.deltaTime * startingPitch) / timeToDecrease);
            }
            else
            {
                audio.pitch = audio.pitch;
            }
        }
        if (krakewerte.mainswitch == true)
        {
            // On: pitch rises by 2 / 2 = 1 per second and stops once it reaches 1.15; the last
            // frame's step can carry it slightly above.
            if (!(audio.pitch >= 1.15f))
            {
                audio.pitch = audio.pitch + ((Time.deltaTime * 2) / timeToDecrease);
            }
            else
            {
                audio.pitch = audio.pitch;
            }
        }
    }
}
