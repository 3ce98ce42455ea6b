/*
 * Turns keyboard input into the shared krakewerte state that the motor and joint scripts read. Tab
 * toggles mainswitch with the MotorStart sound and Backspace sets notaus; all other keys are
 * ignored while mainswitch is off. Update takes presses, releases and toggles, while FixedUpdate
 * reads held keys to ramp mainspeed and kreuzspeed and set the excenter flags, then clamps them.
 * The b toggle of buegeloffen waits on the readiness flags set by krakeHauptmotor, krakeHub and
 * krakekreuzmotor, and buegeloffen in turn blocks q, w and e.
 */
using UnityEngine;
using System;

[Serializable]
public class kraketasten : MonoBehaviour {
	/// <summary>
	/// Any Inspector value is replaced in Start by the soundFahrpult object, which receives
	/// playClick.
	/// </summary>
	public GameObject clicksound;
	/// <summary>
	/// g1 to g20 all play auf or zu together on b; only g1's animation decides whether b is still
	/// busy.
	/// </summary>
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	public GameObject g4;
	public GameObject g5;
	public GameObject g6;
	public GameObject g7;
	public GameObject g8;
	public GameObject g9;
	public GameObject g10;
	public GameObject g11;
	public GameObject g12;
	public GameObject g13;
	public GameObject g14;
	public GameObject g15;
	public GameObject g16;
	public GameObject g17;
	public GameObject g18;
	public GameObject g19;
	public GameObject g20;
	/// <summary>
	/// Both are static and looked up by name in Start; if GameObject.Find returns null, the first
	/// Tab or closing b throws.
	/// </summary>
	public  static  GameObject soundtarget1;
	public  static  GameObject soundtarget2;
	
	public  void  Start (){
		soundtarget1 = GameObject.Find("bclick");
		soundtarget2 = GameObject.Find("MotorStart");
		clicksound = GameObject.Find("soundFahrpult");
	}
	
	public  void  Update (){
		// Tab sits outside the mainswitch gate so the panel can be switched on, and the sound
		// plays both ways.
		if (Input.GetKeyDown(KeyCode.Tab)) {
			krakewerte.mainswitch=!krakewerte.mainswitch;
			soundtarget2.audio.Play();
		}
		// Nothing here clears notaus.
		if (Input.GetKeyDown(KeyCode.Backspace)) krakewerte.notaus = true;
		if (krakewerte.mainswitch) {
			// H and N follow the key while held; a release while mainswitch is off leaves the flag
			// set.
			if (Input.GetKeyDown(KeyCode.H)) krakewerte.hupeAn = true;
			if (Input.GetKeyUp(KeyCode.H)) krakewerte.hupeAn = false;
			if (Input.GetKeyDown(KeyCode.N)) krakewerte.nebelan = true;
			if (Input.GetKeyUp(KeyCode.N)) krakewerte.nebelan = false;
			// Each number key picks a lichtmodus and ends strobe; 6 only toggles lichtswitch3.
			if (Input.GetKeyDown(KeyCode.Alpha1)) {
				krakewerte.lichtmodus = "white";
				krakewerte.strobe = false;
			}
			if (Input.GetKeyDown(KeyCode.Alpha2)) {
				krakewerte.lichtmodus = "red";
				krakewerte.strobe = false;
			}
			if (Input.GetKeyDown(KeyCode.Alpha3)) {
				krakewerte.lichtmodus = "blue";
				krakewerte.strobe = false;
			}
			if (Input.GetKeyDown(KeyCode.Alpha4)) {
				krakewerte.lichtmodus = "green";
				krakewerte.strobe = false;
			}
			if (Input.GetKeyDown(KeyCode.Alpha5)) {
				krakewerte.lichtmodus = "yellow";
				krakewerte.strobe = false;
			}
			if (Input.GetKeyDown(KeyCode.Alpha0)) {
				krakewerte.lichtmodus = "off";
				krakewerte.strobe = false;
			}
			if (Input.GetKeyDown(KeyCode.Alpha6)) krakewerte.lichtswitch3=!krakewerte.lichtswitch3;
			if (Input.GetKeyDown(KeyCode.Alpha7)) {
				krakewerte.lichtmodus = "hard1";
				krakewerte.strobe = false;
			}
			if (Input.GetKeyDown(KeyCode.Alpha8)) {
				krakewerte.lichtmodus = "hard2";
				krakewerte.strobe = false;
			}
			// Space holds strobe on while pressed; a number key also clears it.
			if (Input.GetKeyDown(KeyCode.Space)) krakewerte.strobe = true; else
			if (Input.GetKeyUp(KeyCode.Space)) krakewerte.strobe = false;
			
			// U I O P J K L M toggle modus1an to modus8an in that order, and G and T toggle the
			// light switches, each sending a click.
			if (Input.GetKeyDown(KeyCode.U)) {
				krakewerte.modus1an=!krakewerte.modus1an;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.I)) {
				krakewerte.modus2an=!krakewerte.modus2an;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.O)) {
				krakewerte.modus3an=!krakewerte.modus3an;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.P)) {
				krakewerte.modus4an=!krakewerte.modus4an;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.J)) {
				krakewerte.modus5an=!krakewerte.modus5an;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.K)) {
				krakewerte.modus6an=!krakewerte.modus6an;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.L)) {
				krakewerte.modus7an=!krakewerte.modus7an;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.M)) {
				krakewerte.modus8an=!krakewerte.modus8an;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.G)) {
				krakewerte.lichtswitch1=!krakewerte.lichtswitch1;
				clicksound.SendMessage("playClick");
			}
			if (Input.GetKeyDown(KeyCode.T)) {
				krakewerte.lichtswitch2=!krakewerte.lichtswitch2;
				clicksound.SendMessage("playClick");
			}
			// The toggles and v are read here, once a frame, where a key's down and up always show;
			// the speed ramps stay in FixedUpdate.
			if (Input.GetKeyDown(@"y")) krakewerte.maineng=!krakewerte.maineng;
			// v is hold-to-run: pressing lifts mainspeed to 4 only with maineng on and speed below
			// 4; releasing zeroes it only if speed is still at most 4, so a speed raised past 4
			// with q survives the release.
			if (Input.GetKeyDown(@"v")
			    && !(krakewerte.mainspeed >= 4) && krakewerte.maineng) krakewerte.mainspeed = 4;
			if (Input.GetKeyUp(@"v")
			    && !(krakewerte.mainspeed > 4) ) krakewerte.mainspeed = 0;
			if (Input.GetKeyDown(@"x")) krakewerte.kreuzeng=!krakewerte.kreuzeng;
			if (Input.GetKeyDown(@"c")) krakewerte.hubeng=!krakewerte.hubeng;
			// b needs g1 idle and all three motors settled: main speed under 5, Exzenter under 0.1
			// and kreuz speed at most 0.5.
			if (Input.GetKeyDown(@"b") && !g1.animation.isPlaying
			    && krakewerte.hspeedready && krakewerte.kspeedready
			    && krakewerte.mspeedready) {
				if (!krakewerte.buegeloffen) {
					krakewerte.buegeloffen=true;
					g1.animation.Play("auf");
					g2.animation.Play("auf");
					g3.animation.Play("auf");
					g4.animation.Play("auf");
					g5.animation.Play("auf");
					g6.animation.Play("auf");
					g7.animation.Play("auf");
					g8.animation.Play("auf");
					g9.animation.Play("auf");
					g10.animation.Play("auf");
					g11.animation.Play("auf");
					g12.animation.Play("auf");
					g13.animation.Play("auf");
					g14.animation.Play("auf");
					g15.animation.Play("auf");
					g16.animation.Play("auf");
					g17.animation.Play("auf");
					g18.animation.Play("auf");
					g19.animation.Play("auf");
					g20.animation.Play("auf");
				}else {
					// Only closing plays bclick.
					soundtarget1.audio.Play();
					krakewerte.buegeloffen=false;
					g1.animation.Play("zu");
					g2.animation.Play("zu");
					g3.animation.Play("zu");
					g4.animation.Play("zu");
					g5.animation.Play("zu");
					g6.animation.Play("zu");
					g7.animation.Play("zu");
					g8.animation.Play("zu");
					g9.animation.Play("zu");
					g10.animation.Play("zu");
					g11.animation.Play("zu");
					g12.animation.Play("zu");
					g13.animation.Play("zu");
					g14.animation.Play("zu");
					g15.animation.Play("zu");
					g16.animation.Play("zu");
					g17.animation.Play("zu");
					g18.animation.Play("zu");
					g19.animation.Play("zu");
					g20.animation.Play("zu");
				}
			}
		}
	}
	
	public  void  FixedUpdate (){
		if (krakewerte.mainswitch) {
			// q, w and e are refused while buegeloffen, but a, s, d, r and f are not; each needs
			// its engine toggle from y, x or c.
			if (Input.GetKey(@"q") && !krakewerte.buegeloffen
			    && krakewerte.maineng) krakewerte.mainspeed += 4.2f * Time.deltaTime;
			if (Input.GetKey(@"a")
			    && krakewerte.maineng) krakewerte.mainspeed -= 4.1f * Time.deltaTime;
			// At 12 per second, going from 0 to 128 takes about 10.7 s.
			if (Input.GetKey(@"w") && !krakewerte.buegeloffen && krakewerte.kreuzeng) krakewerte.kreuzspeed += 12 * Time.deltaTime;
			if (Input.GetKey(@"s") && krakewerte.kreuzeng) krakewerte.kreuzspeed -= 12 * Time.deltaTime;
			if (Input.GetKey(@"e") && !krakewerte.buegeloffen && krakewerte.hubeng) krakewerte.excenteroben=true;
			if (Input.GetKey(@"d") && krakewerte.hubeng) krakewerte.excenteroben=false;
			if (Input.GetKey(@"r") && krakewerte.hubeng) krakewerte.excenterdreh=true;
			if (Input.GetKey(@"f") && krakewerte.hubeng) krakewerte.excenterdreh=false;
			// Speeds are clamped after the keys each step, but only while mainswitch is on.
			krakewerte.mainspeed=Mathf.Clamp(krakewerte.mainspeed,0,62);
			krakewerte.kreuzspeed=Mathf.Clamp(krakewerte.kreuzspeed,0,128);
			krakewerte.ExzenterS=Mathf.Clamp(krakewerte.ExzenterS,0,0.06f);
			krakewerte.ExzenterS2=Mathf.Clamp(krakewerte.ExzenterS2,0,5);
		}
	}
	
	public  void  Main (){
		
	}
}
