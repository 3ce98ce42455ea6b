/*
 * Animates one light material on this object by cycling frame textures at a fixed rate, gated each
 * frame by a per-group switch and a strobe state read from krakewerte. Each Update rebuilds relai
 * from the local strobeout flag plus krakewerte.strobe, then takes the branch for lichtgruppe.
 * Group 0 always animates. Groups 1 to 8 animate only while their krakewerte.modusNan flag is true
 * and relai is below 2, and otherwise reset the material to originaltextur. Only the material at
 * slot i of the renderer is touched.
 */
using UnityEngine;

[System.Serializable]
public class Krake_lauflicht_editiert : MonoBehaviour {
/// <summary>
/// Texture put back on the material whenever its group is switched off or the strobe state blocks
/// it.
/// </summary>
public Texture2D originaltextur;
/// <summary>
/// Animation frames, played in order and looped; there must be at least one, because the frame
/// index is taken modulo this array's length.
/// </summary>
public Texture2D[] frames;
public float framesPerSecond = 15;

/// <summary>
/// Slot in the renderer's shared material array that gets animated; it must be a valid index into
/// that array.
/// </summary>
public int i;
/// <summary>
/// Chooses which krakewerte flag gates this light: 0 ignores all flags, 1 to 8 use modus1an to
/// modus8an, and any other value leaves the material untouched.
/// </summary>
public int lichtgruppe = 1;
[System.NonSerialized]
static public bool modus1an= true; 

public bool strobeout;
public bool strobecheck;
/// <summary>
/// Holds 0, 1 or 2 after the first two steps of Update; 2 means both strobeout and
/// krakewerte.strobe are set, which closes the gate for groups 1 to 8.
/// </summary>
public double relai;

[System.NonSerialized]
static public bool modus2an= true; 

[System.NonSerialized]
static public bool modus3an= true; 

[System.NonSerialized]
static public bool modus4an= true; 

[System.NonSerialized]
static public bool modus5an= true; 

[System.NonSerialized]
static public bool modus6an= true; 

[System.NonSerialized]
static public bool modus7an= true; 
 

 
void Update () {
 
 
 
// relai is rebuilt from scratch each frame so that the previous frame's strobe state does not
// carry over.
if (strobeout == true)        relai = 1; else relai = 0;
if (krakewerte.strobe == true)  relai += 1;
 
 	Material[] materials;
 	int index = 0;
 	
 	
	if (lichtgruppe == 0 )
		{
			// sharedMaterials returns the shared Material objects, so edits to materials[i] change
			// that material for every renderer using it; writing the array back before editing
			// still works because its elements are references.
			materials = renderer.sharedMaterials;
		  	// Select the active texture
		 	index = (int)(Time.time * framesPerSecond);
		 	// The index comes from elapsed time, not a frame counter, so playback speed does not
		 	// depend on frame rate: at Time.time 2.5 and 15 fps the raw index is 37, and with 8
		 	// frames 37 % 8 gives frame 5.
		 	index = index % frames.Length;
		 		
		  // Set the next texture as the main texture to animate the light

		renderer.sharedMaterials = materials;
		materials[i].mainTexture = frames[index];

		materials[i].SetTexture("_Illum", frames[index]);
		
		Color farbe = materials[i].color;
		// Group 0 keeps the material's current RGB and only sets alpha to 0.8, unlike groups 1 to
		// 8, which force white first.
		farbe.a = 0.8f;
		materials[i].color = farbe;

		}
		
// Each inner else pairs with the nearest if, so the reset below runs only when lichtgruppe is 1
// and the gate is closed, not for every other group.
if (lichtgruppe == 1 )	
	if ((krakewerte.modus1an == true) && (relai != 2))
	{
		materials = renderer.sharedMaterials;
	  	// Select the active texture
	 	index = (int)(Time.time * framesPerSecond);
	 	index = index % frames.Length;
	 		
	  // Set the next texture as the main texture to animate the light

	renderer.sharedMaterials = materials;
	materials[i].mainTexture = frames[index];

	materials[i].SetTexture("_Illum", frames[index]);
	// Color is forced to white before alpha is set, so a gray left by an earlier off state does
	// not tint the lit frames.
	materials[i].color	=	Color.white;
	Color farbe = materials[i].color;
	farbe.a = 0.9f;
	materials[i].color = farbe;
   	}
   	
   else
	{
		materials = renderer.sharedMaterials;
	
		renderer.sharedMaterials = materials;		
		// Off state: the original texture goes into both the main and _Illum slots, with gray
		// color and zero alpha.
		materials[i].mainTexture = originaltextur;
		materials[i].SetTexture("_Illum", originaltextur);
		materials[i].color	=	Color.gray;
		Color farbe = materials[i].color;
		farbe.a = 0;
		materials[i].color = farbe;
	}
	
if (lichtgruppe == 2 )	
	
	if ((krakewerte.modus2an == true) && (relai != 2))
	{	
	     materials = renderer.sharedMaterials;
	  	// Select the active texture
	 	index = (int)(Time.time * framesPerSecond);
	 	index = index % frames.Length;
	 		 
	  // Set the next texture as the main texture to animate the light

	renderer.sharedMaterials = materials;
	materials[i].mainTexture = frames[index];

	materials[i].SetTexture("_Illum", frames[index]);
	materials[i].color	=	Color.white;
	Color farbe = materials[i].color;
	farbe.a = 0.9f;
	materials[i].color = farbe;
   
   	}
   	
   else
	{
		materials = renderer.sharedMaterials;
	
		renderer.sharedMaterials = materials;		
		materials[i].mainTexture = originaltextur;
		materials[i].SetTexture("_Illum", originaltextur);
		materials[i].color	=	Color.gray;
		Color farbe = materials[i].color;
		farbe.a = 0;
		materials[i].color = farbe;
	}
	
if (lichtgruppe == 3 	)
	if ((krakewerte.modus3an == true) && (relai != 2))
	{
		materials = renderer.sharedMaterials;
	  	// Select the active texture
	 	index = (int)(Time.time * framesPerSecond);
	 	index = index % frames.Length;
	 		
	  // Set the next texture as the main texture to animate the light

	renderer.sharedMaterials = materials;
	materials[i].mainTexture = frames[index];

	materials[i].SetTexture("_Illum", frames[index]);
	materials[i].color	=	Color.white;
	Color farbe = materials[i].color;
	farbe.a = 0.9f;
	materials[i].color = farbe;
   
   }
	
   else
	{
		materials = renderer.sharedMaterials;
	
		renderer.sharedMaterials = materials;		
		materials[i].mainTexture = originaltextur;
		materials[i].SetTexture("_Illum", originaltextur);
		materials[i].color	=	Color.gray;
		Color farbe = materials[i].color;
		farbe.a = 0;
		materials[i].color = farbe;
	}
	
	
	
	
// From group 4 on, the strobe test reads relai < 2, which lets through the same values, 0 and 1,
// as relai != 2 in groups 1 to 3.
if (lichtgruppe == 4)	
	if ((krakewerte.modus4an == true) && (relai < 2))
	{
		materials = renderer.sharedMaterials;
	  	// Select the active texture
	 	index = (int)(Time.time * framesPerSecond);
	 	index = index % frames.Length;
	 		
	  // Set the next texture as the main texture to animate the light

	renderer.sharedMaterials = materials;
	materials[i].mainTexture = frames[index];

	materials[i].SetTexture("_Illum", frames[index]);
		materials[i].color	=	Color.white;
	Color farbe = materials[i].color;
	farbe.a = 0.9f;
	materials[i].color = farbe;
   }
else
{
	materials = renderer.sharedMaterials;	
		renderer.sharedMaterials = materials;
		materials[i].mainTexture = originaltextur;
		materials[i].SetTexture("_Illum", originaltextur);
		materials[i].color	=	Color.gray;
		Color farbe = materials[i].color;
		farbe.a = 0;
		materials[i].color = farbe;
}

if (lichtgruppe == 5 )	
	 if ((krakewerte.modus5an == true) && (relai < 2))
	{
		materials = renderer.sharedMaterials;
	  	// Select the active texture
	 	index = (int)(Time.time * framesPerSecond);
	 	index = index % frames.Length;
	 		
	  // Set the next texture as the main texture to animate the light

	renderer.sharedMaterials = materials;
	materials[i].mainTexture = frames[index];

	materials[i].SetTexture("_Illum", frames[index]);
	materials[i].color	=	Color.white;
	Color farbe = materials[i].color;
	farbe.a = 0.9f;
	materials[i].color = farbe;
   }
	
 else
	{
		materials = renderer.sharedMaterials;
	
		renderer.sharedMaterials = materials;		
		materials[i].mainTexture = originaltextur;
		materials[i].SetTexture("_Illum", originaltextur);
		materials[i].color	=	Color.gray;
		Color farbe = materials[i].color;
		farbe.a = 0;
		materials[i].color = farbe;
	}
	
if (lichtgruppe == 6 )	
	 if ((krakewerte.modus6an == true) && (relai < 2))
	{
		materials = renderer.sharedMaterials;
	  	// Select the active texture
	 	index = (int)(Time.time * framesPerSecond);
	 	index = index % frames.Length;
	 		
	  // Set the next texture as the main texture to animate the light

	renderer.sharedMaterials = materials;
	materials[i].mainTexture = frames[index];

	materials[i].SetTexture("_Illum", frames[index]);
	materials[i].color	=	Color.white;
	Color farbe = materials[i].color;
	farbe.a = 0.9f;
	materials[i].color = farbe;
   }

   else
	{
		materials = renderer.sharedMaterials;
	
		renderer.sharedMaterials = materials;		
		materials[i].mainTexture = originaltextur;
		materials[i].SetTexture("_Illum", originaltextur);
		materials[i].color	=	Color.gray;
		Color farbe = materials[i].color;
		farbe.a = 0;
		materials[i].color = farbe;
	}
	
if (lichtgruppe == 7 )	
	 if ((krakewerte.modus7an == true) && (relai < 2))
	{
		materials = renderer.sharedMaterials;
	  	// Select the active texture
	 	index = (int)(Time.time * framesPerSecond);
	 	index = index % frames.Length;
	 		
	  // Set the next texture as the main texture to animate the light

	renderer.sharedMaterials = materials;
	materials[i].mainTexture = frames[index];

	materials[i].SetTexture("_Illum", frames[index]);
	materials[i].color	=	Color.white;
	Color farbe = materials[i].color;
	farbe.a = 0.9f;
	materials[i].color = farbe;
   
   }

	
 else
	{
		materials = renderer.sharedMaterials;
	
		renderer.sharedMaterials = materials;		
		materials[i].mainTexture = originaltextur;
		materials[i].SetTexture("_Illum", originaltextur);
		materials[i].color	=	Color.gray;
		Color farbe = materials[i].color;
		farbe.a = 0;
		materials[i].color = farbe;
	}
	
// Group 8 follows the same pattern as groups 4 to 7, gated by krakewerte.modus8an.
if (lichtgruppe == 8 )	
	 if ((krakewerte.modus8an == true) && (relai < 2))
	{
		materials = renderer.sharedMaterials;
	  	// Select the active texture
	 	index = (int)(Time.time * framesPerSecond);
	 	index = index % frames.Length;
	 		
	  // Set the next texture as the main texture to animate the light

	renderer.sharedMaterials = materials;
	materials[i].mainTexture = frames[index];

	materials[i].SetTexture("_Illum", frames[index]);
	materials[i].color	=	Color.white;
	Color farbe = materials[i].color;
	farbe.a = 0.9f;
	materials[i].color = farbe;
   
   }
 else
	{
		materials = renderer.sharedMaterials;
	
		renderer.sharedMaterials = materials;		
		materials[i].mainTexture = originaltextur;
		materials[i].SetTexture("_Illum", originaltextur);
		materials[i].color	=	Color.gray;
		Color farbe = materials[i].color;
		farbe.a = 0;
		materials[i].color = farbe;
	}
	
}
}
