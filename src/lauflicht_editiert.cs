/*
 * Animates one material slot of this object's renderer by cycling through frame textures at a
 * speed read from werte each frame. The number in lichtgruppe picks the branch. Group 0 always
 * animates. Groups 1 to 8 animate only while their matching werte.modusNan flag is true. Otherwise
 * they show originaltextur with alpha 0. The material changes are made on sharedMaterials, so in
 * Unity they reach every renderer that shares those materials.
 */
using System;
using UnityEngine;

[System.Serializable]
public class lauflicht_editiert : MonoBehaviour
{
	/// <summary>
	/// Texture put back on the slot whenever a switchable group is turned off.
	/// </summary>
	public Texture2D originaltextur;
	/// <summary>
	/// Animation frames, picked in order by time; an empty array makes the modulo divide by zero
	/// and throw.
	/// </summary>
	public Texture2D[] frames;
	/// <summary>
	/// Overwritten at the start of every Update, so this default only stands until the first frame.
	/// </summary>
	public float  framesPerSecond = 15.0f;	
	/// <summary>
	/// Index of the material slot to change; it must lie within the renderer's sharedMaterials
	/// array.
	/// </summary>
	public int i;
	/// <summary>
	/// Selects the branch: 0 runs without a switch, 1 to 8 follow werte.modus1an to modus8an, and
	/// any other value changes nothing.
	/// </summary>
	public int lichtgruppe = 1;
	
	public void Update (){
		
		
		
		// The speed is taken from werte on each call, so a change there alters the frame rate on
		// the next frame.
		framesPerSecond = (werte.lauflichtspeed/5);
		Material[] materialien;
       // Set the current frame
		if(lichtgruppe == 0){ //triebwerk 
        	materialien = GetComponent<Renderer>().sharedMaterials;
			// Frame number since start, e.g. Time.time 2.5 at 4 fps gives (int)10.0 = 10.
			var index = (int)(Time.time * framesPerSecond);
				// Wraps into the array, e.g. 10 % 3 frames = 1, so frames[1] is shown and the
				// animation loops.
				index = index % frames.Length;
				// Assigns the same array back before the slot's material is edited; the edits land
				// on material objects taken from that array.
				GetComponent<Renderer>().sharedMaterials = materialien;
				materialien[i].mainTexture = frames[index];
				// Only group 0 also writes the frame into the shader's _Illum texture property.
				materialien[i].SetTexture("_Illum",frames[index]);
				Color farbe = materialien[i].color;
				// Alpha is copied out, changed and written back, since Color is a struct and
				// material.color returns a copy.
				farbe.a = 0.8f;
				materialien[i].color = farbe;
		}
		if(lichtgruppe == 1){
			// On state: same frame math as group 0, but without the _Illum texture.
			if(werte.modus1an == true){
		        	materialien = GetComponent<Renderer>().sharedMaterials;
				var index1 = (int)(Time.time * framesPerSecond);
					index1 = index1 % frames.Length;
					GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = frames[index1];
					Color farbe = materialien[i].color;
					farbe.a = 0.8f;
					materialien[i].color = farbe;
				}else{
		        	materialien = GetComponent<Renderer>().sharedMaterials;
		        	GetComponent<Renderer>().sharedMaterials = materialien;
					// Off state: the original texture comes back and alpha 0 hides the slot's
					// colour.
					materialien[i].mainTexture = originaltextur;
					Color farbe = materialien[i].color;
					farbe.a = 0;
					materialien[i].color = farbe;
		}
		}		
		
		// Group 2 works like group 1 but follows werte.modus2an.
		if(lichtgruppe == 2){
			if(werte.modus2an == true){
	        	materialien = GetComponent<Renderer>().sharedMaterials;
				var index2 = (int)(Time.time * framesPerSecond);
					index2 = index2 % frames.Length;
					GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = frames[index2];
					Color farbe = materialien[i].color;
					farbe.a = 0.8f;
					materialien[i].color = farbe;
				}else{
		        	materialien = GetComponent<Renderer>().sharedMaterials;
		        	GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = originaltextur;
					Color farbe = materialien[i].color;
					farbe.a = 0;
					materialien[i].color = farbe;
		}
		}
		// From group 3 on, the lit alpha is 0.9 instead of 0.8; the rest is the same.
		if(lichtgruppe == 3){			
			if(werte.modus3an == true){
		        materialien = GetComponent<Renderer>().sharedMaterials;
				var index3 = (int)(Time.time * framesPerSecond);
					index3 = index3 % frames.Length;
					GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = frames[index3];
					Color farbe = materialien[i].color;
					farbe.a = 0.9f;
					materialien[i].color = farbe;
				}else{
		        	materialien = GetComponent<Renderer>().sharedMaterials;
		        	GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = originaltextur;
					Color farbe = materialien[i].color;
					farbe.a = 0;
					materialien[i].color = farbe;
		}
		}
		// Group 4, switched by werte.modus4an.
		if(lichtgruppe == 4){			
			if(werte.modus4an == true){
		        materialien = GetComponent<Renderer>().sharedMaterials;
				var index4 = (int)(Time.time * framesPerSecond);
					index4 = index4 % frames.Length;
					GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = frames[index4];
					Color farbe = materialien[i].color;
					farbe.a = 0.9f;
					materialien[i].color = farbe;
				}else{
		        	materialien = GetComponent<Renderer>().sharedMaterials;
		        	GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = originaltextur;
					Color farbe = materialien[i].color;
					farbe.a = 0;
					materialien[i].color = farbe;
		}
		}
		// Group 5, switched by werte.modus5an.
		if(lichtgruppe == 5){			
			if(werte.modus5an == true){
		        materialien = GetComponent<Renderer>().sharedMaterials;
				var index5 = (int)(Time.time * framesPerSecond);
					index5 = index5 % frames.Length;
					GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = frames[index5];
					Color farbe = materialien[i].color;
					farbe.a = 0.9f;
					materialien[i].color = farbe;
				}else{
		        	materialien = GetComponent<Renderer>().sharedMaterials;
		        	GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = originaltextur;
					Color farbe = materialien[i].color;
					farbe.a = 0;
					materialien[i].color = farbe;
		}
		}
		// Group 6, switched by werte.modus6an.
		if(lichtgruppe == 6){			
			if(werte.modus6an == true){
		        materialien = GetComponent<Renderer>().sharedMaterials;
				var index6 = (int)(Time.time * framesPerSecond);
					index6 = index6 % frames.Length;
					GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = frames[index6];
					Color farbe = materialien[i].color;
					farbe.a = 0.9f;
					materialien[i].color = farbe;
				}else{
		        	materialien = GetComponent<Renderer>().sharedMaterials;
		        	GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = originaltextur;
					Color farbe = materialien[i].color;
					farbe.a = 0;
					materialien[i].color = farbe;
		}
		}
		// Group 7, switched by werte.modus7an.
		if(lichtgruppe == 7){			
			if(werte.modus7an == true){
		        materialien = GetComponent<Renderer>().sharedMaterials;
				var index7 = (int)(Time.time * framesPerSecond);
					index7 = index7 % frames.Length;
					GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = frames[index7];
					Color farbe = materialien[i].color;
					farbe.a = 0.9f;
					materialien[i].color = farbe;
				}else{
		        	materialien = GetComponent<Renderer>().sharedMaterials;
		        	GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = originaltextur;
					Color farbe = materialien[i].color;
					farbe.a = 0;
					materialien[i].color = farbe;
		}
		}
		// Group 8 is the last switchable group and follows werte.modus8an.
		if(lichtgruppe == 8){			
			if(werte.modus8an == true){
		        materialien = GetComponent<Renderer>().sharedMaterials;
				var index8 = (int)(Time.time * framesPerSecond);
					index8 = index8 % frames.Length;
					GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = frames[index8];
					Color farbe = materialien[i].color;
					farbe.a = 0.9f;
					materialien[i].color = farbe;
				}else{
		        	materialien = GetComponent<Renderer>().sharedMaterials;
		        	GetComponent<Renderer>().sharedMaterials = materialien;
					materialien[i].mainTexture = originaltextur;
					Color farbe = materialien[i].color;
					farbe.a = 0;
					materialien[i].color = farbe;
		}
		}
		
		}

}
