/*
 * Every frame it shows the cue model picked for one player and hides the rest. quemtu, set on the
 * component, chooses whose stored index is used: 0 reads escolhataco and 1 reads tacouser2. Index
 * 0 to 19 turns on taco1 to taco20 respectively, and all the other cues are turned off.
 */
using UnityEngine;
using UnityEngine.UI;

public class tacos : MonoBehaviour 
{
	public int quemtu;
	public GameObject taco1;
	public GameObject taco2;
	public GameObject taco3;
	public GameObject taco4;
	public GameObject taco5;
	public GameObject taco6;
	public GameObject taco7;
	public GameObject taco8;
	public GameObject taco9;
	public GameObject taco10;
	public GameObject taco11;
	public GameObject taco12;
	public GameObject taco13;
	public GameObject taco14;
	public GameObject taco15;
	public GameObject taco16;
	public GameObject taco17;
	public GameObject taco18;
	public GameObject taco19;
	public GameObject taco20;
	public int tacouser1;
	public int tacouser2;
	// Use this for initialization
	
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
		// Both keys are read every frame even though only one is used; a missing key reads as 0,
		// which shows taco1.
		tacouser1 = PlayerPrefs.GetInt("escolhataco");
		tacouser2 = PlayerPrefs.GetInt("tacouser2");

		// Every object is set on every frame, so while quemtu is 0 or 1, any SetActive made
		// elsewhere on these twenty objects is overwritten on the next frame. Any other quemtu
		// runs neither branch and leaves all twenty objects as they were.
		if (quemtu == 0 )
		{
			// Each test pairs index n with taco n+1; for example, tacouser1 = 4 fails every test
			// but the fifth, so only taco5 is active.
			if ( tacouser1 == 0 )
			{
				taco1.SetActive(true);
			}
			else
			{
				taco1.SetActive(false);
			}
			if ( tacouser1 == 1) 
			{
				taco2.SetActive(true);
			}
			else
			{
				taco2.SetActive(false);
			}
			if ( tacouser1 == 2) 
			{
				taco3.SetActive(true);
			}
			else
			{
				taco3.SetActive(false);
			}
			if ( tacouser1 == 3) 
			{
				taco4.SetActive(true);
			}
			else
			{
				taco4.SetActive(false);
			}
			if ( tacouser1 == 4) 
			{
				taco5.SetActive(true);
			}
			else
			{
				taco5.SetActive(false);
			}
			if ( tacouser1 == 5) 
			{
				taco6.SetActive(true);
			}
			else
			{
				taco6.SetActive(false);
			}
			if ( tacouser1 == 6) 
			{
				taco7.SetActive(true);
			}
			else
			{
				taco7.SetActive(false);
			}
			if ( tacouser1 == 7) 
			{
				taco8.SetActive(true);
			}
			else
			{
				taco8.SetActive(false);
			}
			if ( tacouser1 == 8) 
			{
				taco9.SetActive(true);
			}
			else
			{
				taco9.SetActive(false);
			}
			if ( tacouser1 == 9) 
			{
				taco10.SetActive(true);
			}
			else
			{
				taco10.SetActive(false);
			}
			if ( tacouser1 == 10) 
			{
				taco11.SetActive(true);
			}
			else
			{
				taco11.SetActive(false);
			}
			if ( tacouser1 == 11) 
			{
				taco12.SetActive(true);
			}
			else
			{
				taco12.SetActive(false);
			}
			if ( tacouser1 == 12) 
			{
				taco13.SetActive(true);
			}
			else
			{
				taco13.SetActive(false);
			}
			if ( tacouser1 == 13) 
			{
				taco14.SetActive(true);
			}
			else
			{
				taco14.SetActive(false);
			}
			if ( tacouser1 == 14) 
			{
				taco15.SetActive(true);
			}
			else
			{
				taco15.SetActive(false);
			}
			if ( tacouser1 == 15) 
			{
				taco16.SetActive(true);
			}
			else
			{
				taco16.SetActive(false);
			}
			if ( tacouser1 == 16) 
			{
				taco17.SetActive(true);
			}
			else
			{
				taco17.SetActive(false);
			}
			if ( tacouser1 == 17) 
			{
				taco18.SetActive(true);
			}
			else
			{
				taco18.SetActive(false);
			}
			if ( tacouser1 == 18) 
			{
				taco19.SetActive(true);
			}
			else
			{
				taco19.SetActive(false);
			}
			// The last slot is index 19; an index below 0 or above 19 matches no test, so all
			// twenty cues are hidden.
			if ( tacouser1 == 19) 
			{
				taco20.SetActive(true);
			}
			else
			{
				taco20.SetActive(false);
			}
		}
		// This branch repeats the same twenty tests on tacouser2; quemtu is not read from
		// PlayerPrefs here, so the component's setting fixes which branch runs.
		if (quemtu == 1 )
		{
			// For example, tacouser2 = 0 activates taco1 and hides taco2 through taco20.
			if ( tacouser2 == 0 )
			{
				taco1.SetActive(true);
			}
			else
			{
				taco1.SetActive(false);
			}
			if ( tacouser2 == 1) 
			{
				taco2.SetActive(true);
			}
			else
			{
				taco2.SetActive(false);
			}
			if ( tacouser2 == 2) 
			{
				taco3.SetActive(true);
			}
			else
			{
				taco3.SetActive(false);
			}
			if ( tacouser2 == 3) 
			{
				taco4.SetActive(true);
			}
			else
			{
				taco4.SetActive(false);
			}
			if ( tacouser2 == 4) 
			{
				taco5.SetActive(true);
			}
			else
			{
				taco5.SetActive(false);
			}
			if ( tacouser2 == 5) 
			{
				taco6.SetActive(true);
			}
			else
			{
				taco6.SetActive(false);
			}
			if ( tacouser2 == 6) 
			{
				taco7.SetActive(true);
			}
			else
			{
				taco7.SetActive(false);
			}
			if ( tacouser2 == 7) 
			{
				taco8.SetActive(true);
			}
			else
			{
				taco8.SetActive(false);
			}
			if ( tacouser2 == 8) 
			{
				taco9.SetActive(true);
			}
			else
			{
				taco9.SetActive(false);
			}
			if ( tacouser2 == 9) 
			{
				taco10.SetActive(true);
			}
			else
			{
				taco10.SetActive(false);
			}
			if ( tacouser2 == 10) 
			{
				taco11.SetActive(true);
			}
			else
			{
				taco11.SetActive(false);
			}
			if ( tacouser2 == 11) 
			{
				taco12.SetActive(true);
			}
			else
			{
				taco12.SetActive(false);
			}
			if ( tacouser2 == 12) 
			{
				taco13.SetActive(true);
			}
			else
			{
				taco13.SetActive(false);
			}
			if ( tacouser2 == 13) 
			{
				taco14.SetActive(true);
			}
			else
			{
				taco14.SetActive(false);
			}
			if ( tacouser2 == 14) 
			{
				taco15.SetActive(true);
			}
			else
			{
				taco15.SetActive(false);
			}
			if ( tacouser2 == 15) 
			{
				taco16.SetActive(true);
			}
			else
			{
				taco16.SetActive(false);
			}
			if ( tacouser2 == 16) 
			{
				taco17.SetActive(true);
			}
			else
			{
				taco17.SetActive(false);
			}
			if ( tacouser2 == 17) 
			{
				taco18.SetActive(true);
			}
			else
			{
				taco18.SetActive(false);
			}
			if ( tacouser2 == 18) 
			{
				taco19.SetActive(true);
			}
			else
			{
				taco19.SetActive(false);
			}
			// tacouser2 = 19 activates taco20, the last cue.
			if ( tacouser2 == 19) 
			{
				taco20.SetActive(true);
			}
			else
			{
				taco20.SetActive(false);
			}
		}
	}
}
