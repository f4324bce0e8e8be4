/*
 * Grants a bonus once per load. 0.3 seconds after Start, if the number shown in r1 is above 100,
 * it adds 100, 4 and 1 to the three stored counters, using the values Update has just reloaded.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class resultado1 : MonoBehaviour 
{
	public Text r1;
	public int res1;
	public int moeda;
	public int trofeu;
	public int medalha;
	// Use this for initialization
		
	void Start () 
	{
		// int.Parse throws if r1's text is not a whole number; a score of exactly 100 gives no
		// bonus.
		res1 = int.Parse(r1.text);
		moeda = PlayerPrefs.GetInt("#13$7" );
		trofeu = PlayerPrefs.GetInt("$$$7" );
		medalha = PlayerPrefs.GetInt("me$%#" );
		StartCoroutine(checar());
	}

	IEnumerator checar ()
	{
		yield return new WaitForSeconds(0.3f);
		if (res1 > 100)
		{
			moeda = moeda + 100;
			PlayerPrefs.SetInt("#13$7", moeda);
				medalha = medalha + 4;
			PlayerPrefs.SetInt("me$%#", medalha);
				trofeu = trofeu + 1;
			PlayerPrefs.SetInt("$$$7", trofeu);
		}
	}
	
	void Update () 
	{
		res1 = int.Parse(r1.text);
		moeda = PlayerPrefs.GetInt("#13$7" );
		trofeu = PlayerPrefs.GetInt("$$$7" );
		medalha = PlayerPrefs.GetInt("me$%#" );
	}

}
