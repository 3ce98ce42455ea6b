/*
 * Keeps static current values and targets like werte, but works in FixedUpdate. On each physics
 * step it first sets the three darfparken flags from the winkel angles. It then steps
 * hauptarm_aktuell, gondelarm_aktuell and gondel_aktuell toward their targets by daempfung, clamps
 * them to ±100 and applies a ±0.5 dead band.
 */
using UnityEngine;

[System.Serializable]
public class werte_backup : MonoBehaviour
{
 public static double hauptarm;
 public static double hauptarm_aktuell;

 public static double gondelarm;
 public static double gondelarm_aktuell;
 public static double gondel;
 public static double gondel_aktuell;

 /// <summary>
 /// 0.5f widens to exactly 0.5, the step size for all three values.
 /// </summary>
 public static double daempfung = 0.5f;

 public static bool parkhaupt;
 public static bool parkarm;
 public static bool parkgondel;


	public static bool buegelzu=true;
 public static bool darfparkenhaupt;
 public static bool darfparkenarm;
 public static bool darfparkengondel;


 public static double winkelgondel;
 public static double winkelarm;
 public static double winkelhaupt;
public static bool buehneunten=true;
	
	public static bool optionsauf;
	
			
		public void FixedUpdate ()
	{
		if (winkelhaupt < -0.6f || winkelhaupt > 0.6f)
		{darfparkenhaupt= true;}
		else {darfparkenhaupt= false;}
			print(winkelhaupt);
			
			
	// The arm flag allows parking only when winkelarm is strictly within ±0.6 and not exactly 0.
	// The haupt flag above allows it only outside ±0.6, and the gondel flag below only inside ±0.6
	// or on its bounds.
	if ((winkelarm >-0.6f && winkelarm <0f ) || (winkelarm >0f && winkelarm <0.6f))
		{darfparkenarm= true;}
		else {darfparkenarm= false;}
		
		
	if (winkelgondel <-0.6f || winkelgondel >0.6f)
		{darfparkengondel= false;}
		else {darfparkengondel= true;}	
			
			
			
			
			
		// No Min/Max limits the step, so it can pass the target: from 0.5 toward 0.7 it goes to
		// 1.0, then back to 0.5, and keeps alternating.
		if (hauptarm_aktuell < hauptarm)
		{hauptarm_aktuell += (1* daempfung);}
		else if (hauptarm_aktuell > hauptarm)
		{hauptarm_aktuell -= (1*daempfung);}
		
		//Maximale Begrenzungen des Hauptarms
		if (hauptarm_aktuell > 100.0)
		{hauptarm_aktuell = 100.0;}
		if (hauptarm_aktuell < -100.0) 
		{hauptarm_aktuell = -100.0;}
		
		if (hauptarm_aktuell >-0.5f && hauptarm_aktuell < 0.5f) {hauptarm_aktuell=0;}
		
		
		if (gondelarm_aktuell < gondelarm)
		{gondelarm_aktuell += (1* daempfung);}
		else if (gondelarm_aktuell > gondelarm)
		{gondelarm_aktuell -= (1*daempfung);}
		
		
		//Maximale Begrenzungen des Gondelarms
		if (gondelarm_aktuell > 100.0)
		{gondelarm_aktuell = 100.0;}
		if (gondelarm_aktuell < -100.0) 
		{gondelarm_aktuell = -100.0;}
		
		
		if (gondelarm_aktuell >-0.5f && gondelarm_aktuell < 0.5f) {gondelarm_aktuell=0;}
		
		
				
		if (gondel_aktuell < gondel)
		{gondel_aktuell += 1* daempfung;}
		else if (gondel_aktuell > gondel) 
		{gondel_aktuell -= 1* daempfung;}
		
		//Maximale Begrenzungen der Gondel
		if (gondel_aktuell > 100.0)
		{gondel_aktuell = 100.0;}
		if (gondel_aktuell < -100.0) {gondel_aktuell = -100.0;}
		
		if (gondel_aktuell >-0.5f && gondel_aktuell < 0.5f) {gondel_aktuell=0;}
	}


}
