/*
 * Shows the start screen for 3 seconds. If tutorial is not 3, it applies first-run defaults for
 * levels, coins, win counts and player indices, then loads Menu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class loadinicial : MonoBehaviour 
{
	public int tutorial;
	// Use this for initialization

	void Start () 
	{
		tutorial = PlayerPrefs.GetInt("tutorial");
		StartCoroutine(repro());
	}

	IEnumerator repro ()
	{
		
		yield return new WaitForSeconds (3);

		// tutorial was read once in Start, and this block never writes it, so the defaults are
		// applied again on every launch until another script such as load1 stores 3.
		if ( tutorial != 3 )
		{
			PlayerPrefs.SetInt("liberataco1",2);
			PlayerPrefs.SetInt("nivel1", 1);
			PlayerPrefs.SetInt("nivel2", 1);
			PlayerPrefs.SetInt("coin", 1000);
			PlayerPrefs.SetInt("medalhas", 0);

			PlayerPrefs.SetInt("vitorias", 0);
			PlayerPrefs.SetInt("vitorias1", 0);
			PlayerPrefs.SetInt("vitorias2", 0);
			PlayerPrefs.SetInt("vitorias3", 0);
			PlayerPrefs.SetInt("vitorias4", 0);
			PlayerPrefs.SetInt("vitorias5", 0);
			PlayerPrefs.SetInt("vitorias6", 0);
			PlayerPrefs.SetInt("vitorias7", 0);
			PlayerPrefs.SetInt("vitorias8", 0);
			PlayerPrefs.SetInt("jogador1", 0);
			PlayerPrefs.SetInt("jogador2", 0);
		}
		Application.LoadLevel("Menu");
	}

	void Update () 
	{
		
	}
}
