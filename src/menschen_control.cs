/*
 * Drives ten GameObjects from shared werte state. When werte.gondelleeren is set, all ten are
 * deactivated once and the flag is cleared. While werte.buegelzu is false, each frame may activate
 * one of them with its idle clip. While it is true, the chance of a reaction animation grows with
 * the average absolute value of the two arm readings.
 */
using System;
using UnityEngine;

using UnityScript.Lang;

[Serializable]
public class menschen_control : MonoBehaviour
{
	public GameObject p1;

	public GameObject p2;

	public GameObject p3;

	public GameObject p4;

	public GameObject p5;

	public GameObject p6;

	public GameObject p7;

	public GameObject p8;

	public GameObject p9;

	public GameObject p10;

	/// <summary>
	/// Update overwrites these five ints every frame, so values set in the Inspector are never used
	/// as input.
	/// </summary>
	public System.Int32 random;

	public System.Int32 sfactor;

	public System.Int32 auswahl;

	public System.Int32 wert1;

	public System.Int32 wert2;

	public virtual void Update ()
	{
		if (werte.gondelleeren == true)
		{
			p1.SetActiveRecursively(false);
			p2.SetActiveRecursively(false);
			p3.SetActiveRecursively(false);
			p4.SetActiveRecursively(false);
			p5.SetActiveRecursively(false);
			p6.SetActiveRecursively(false);
			p7.SetActiveRecursively(false);
			p8.SetActiveRecursively(false);
			p9.SetActiveRecursively(false);
			p10.SetActiveRecursively(false);
			werte.gondelleeren = false;
		}
		if (werte.buegelzu == false)
		{
			// Random.value lies in 0 to 1 inclusive, so random spans 0 to 100, and only 1 to 10
			// pick an object, which happens in about one frame in ten.
			random = (int)(UnityEngine.Random.value * 100);
			print(random);
			if (random == 1)
			{
				p1.SetActiveRecursively(true);
				p1.animation.Play("gondelidle1");
			}
			else
			{
				if (random == 2)
				{
					p2.SetActiveRecursively(true);
					p2.animation.Play("gondelidle1");
				}
				else
				{
					if (random == 3)
					{
						p3.SetActiveRecursively(true);
						p3.animation.Play("gondelidle1");
					}
					else
					{
						if (random == 4)
						{
							p4.SetActiveRecursively(true);
							p4.animation.Play("gondelidle1");
						}
						else
						{
							if (random == 5)
							{
								p5.SetActiveRecursively(true);
								p5.animation.Play("gondelidle1");
							}
							else
							{
								if (random == 6)
								{
									p6.SetActiveRecursively(true);
									p6.animation.Play("gondelidle1");
								}
								else
								{
									if (random == 7)
									{
										p7.SetActiveRecursively(true);
										p7.animation.Play("gondelidle1");
									}
									else
									{
										if (random == 8)
										{
											p8.SetActiveRecursively(true);
											// p8 to p10 use the _m variants of the clips, here and
											// in the reaction branch.
											p8.animation.Play("gondelidle1_m");
										}
										else
										{
											if (random == 9)
											{
												p9.SetActiveRecursively(true);
												p9.animation.Play("gondelidle1_m");
											}
											else
											{
												if (random == 10)
												{
													p10.SetActiveRecursively(true);
													p10.animation.Play("gondelidle1_m");
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		else
		{
			// The absolute value is taken before the int cast, and the cast truncates, so -120.7
			// gives 120.
			if (werte.hauptarm_aktuell < 0)
			{
				wert1 = (int)(werte.hauptarm_aktuell * -1);
			}
			else
			{
				wert1 = (int)werte.hauptarm_aktuell;
			}
			if (werte.gondelarm_aktuell < 0)
			{
				wert2 = (int)(werte.gondelarm_aktuell * -1);
			}
			else
			{
				wert2 = (int)werte.gondelarm_aktuell;
			}
			sfactor = (wert1 + wert2) / 2;
			random = (int) (UnityEngine.Random.value * 600);
			// For example, arm values -120 and 60 give sfactor 90. random takes 601 values, 0 to
			// 600, and 90 of them (0 to 89) pass, about 15% per frame.
			if (sfactor > random)
			{
				// auswahl spans 0 to 15 and only 1 to 10 trigger a reaction, so in the example
				// above about 15% × 10/16 ≈ 9% of frames start one.
				auswahl = (int)(UnityEngine.Random.value * 15);
				if (auswahl == 1)
				{
					p1.animation.CrossFade("gondelfreude1");
					// Each reaction cross-fades to its gondelfreude clip and queues a follow-up
					// that starts once it completes. p1 and p3 follow with gondelangst1, and the
					// others return to their idle clip.
					p1.animation.PlayQueued("gondelangst1", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 2)
				{
					p2.animation.CrossFade("gondelfreude1");
					p2.animation.PlayQueued("gondelidle1", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 3)
				{
					p3.animation.CrossFade("gondelfreude1");
					p3.animation.PlayQueued("gondelangst1", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 4)
				{
					p4.animation.CrossFade("gondelfreude1");
					p4.animation.PlayQueued("gondelidle1", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 5)
				{
					p5.animation.CrossFade("gondelfreude1");
					p5.animation.PlayQueued("gondelidle1", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 6)
				{
					p6.animation.CrossFade("gondelfreude1");
					p6.animation.PlayQueued("gondelidle1", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 7)
				{
					p7.animation.CrossFade("gondelfreude1");
					p7.animation.PlayQueued("gondelidle1", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 8)
				{
					p8.animation.CrossFade("gondelfreude1_m");
					p8.animation.PlayQueued("gondelidle1_m", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 9)
				{
					p9.animation.CrossFade("gondelfreude1_m");
					p9.animation.PlayQueued("gondelidle1_m", QueueMode.CompleteOthers);
					auswahl = 0;
				}
				if (auswahl == 10)
				{
					p10.animation.CrossFade("gondelfreude1_m");
					p10.animation.PlayQueued("gondelidle1_m", QueueMode.CompleteOthers);
					auswahl = 0;
				}
			}
		}
	}
}
