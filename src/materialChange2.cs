/*
 * Applies the same shader switch as materialChange, but keyed to K and with its own static
 * aktuell, so the two modes change independently. Mode 1 puts shader1 and alpha 0 on each slot
 * index in i; any other value restores shader2, the shader slot i[0] had at Start, with alpha 1.
 * The key is read after the loops, so a press shows one frame later.
 */
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class materialChange2 : MonoBehaviour
{
	public Shader shader1 = Shader.Find("Diffuse");
	public Shader shader2;
    /// <summary>
    /// Entries index renderer.materials; with {1, 2, 3} the renderer must have four or more
    /// materials or indexing throws.
    /// </summary>
    public int[] i = new int[] { 1, 2, 3 };
    public bool changeColor;
    public Color colour = Color.white;
    public Color colourStandard = Color.white;
    public object themats;
    public object j;

    public static int aktuell = 2;
    // The frame in which K last toggled aktuell, so that K toggles it once however many
    // instances run.
    static int umschaltframe;

	public virtual void Start ()
	{
        themats = renderer.materials;
        // One shader serves all slots in mode 2, even ones that began with a different shader.
        shader2 = ((Material[]) themats)[i[0]].shader;
	}

    public virtual void Update()
    {
        if (aktuell == 1)
        {
            j = 0;
            // The loop runs j from 0 to i.Length - 1; j is boxed, hence the RuntimeServices calls.
            while (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", j, i.Length)))
            {
                RuntimeServices.SetProperty(((Material[]) this.themats)[i[RuntimeServices.UnboxInt32(j)]], "shader", this.shader1);
                var material = ((Material[]) this.themats)[i[RuntimeServices.UnboxInt32(j)]];
                var farbe = material.color;
                farbe.a = 0;
                material.color = farbe;
                // changeColor replaces the entire color, so its alpha wins over the one just set.
                if (changeColor)
                    RuntimeServices.SetProperty(((Material[]) this.themats)[i[RuntimeServices.UnboxInt32(j)]], "color", this.colour);
                j = RuntimeServices.InvokeBinaryOperator("op_Addition", j, 1);
            }
        }
        else
        {
            j = 0;
            while (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", j, i.Length)))
            {
                RuntimeServices.SetProperty(((Material[]) this.themats)[i[RuntimeServices.UnboxInt32(j)]], "shader", this.shader2);
                var material = ((Material[]) this.themats)[i[RuntimeServices.UnboxInt32(j)]];
                var farbe = material.color;
                farbe.a = 1;
                material.color = farbe;
                if (changeColor)
                    RuntimeServices.SetProperty(((Material[]) this.themats)[i[RuntimeServices.UnboxInt32(j)]], "color", this.colourStandard);
                j = RuntimeServices.InvokeBinaryOperator("op_Addition", j, 1);
            }
        }
        themats = renderer.materials;
        if (Input.GetKeyDown(KeyCode.K) && umschaltframe != Time.frameCount)
        {
            umschaltframe = Time.frameCount;
            if (aktuell == 1)
                aktuell = 2;
            else
            {
                aktuell = 1;
                print("shader=1");
            }
        }
    }
}
