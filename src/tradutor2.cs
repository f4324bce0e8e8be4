/*
 * Shows palavra_brasil for language 1 and palavra_usa for language 0, and hides both for any other
 * value.
 */
using UnityEngine;

public class tradutor2 : MonoBehaviour 
{
	public GameObject palavra_usa;
	public GameObject palavra_brasil;

	public int idioma;
	// Use this for initialization
	void Start () 
	{
		idioma = PlayerPrefs.GetInt("idioma");
		if (idioma == 1) 
		{
			palavra_brasil.gameObject.SetActive(true);
		}
		// Here language 0 is the US entry, unlike tradutorsimple, where 2 is.
		if (idioma == 0) 
		{
			palavra_usa.gameObject.SetActive(true);
		}
	}
	
	void Update () 
	{
		// Start only switches objects on; Update re-reads idioma every frame and switches off
		// whichever object no longer matches.
		idioma = PlayerPrefs.GetInt("idioma");
		if (idioma == 1) 
		{
			palavra_brasil.gameObject.SetActive(true);
		}
		else
		{
			palavra_brasil.gameObject.SetActive(false);
		}
		if (idioma == 0) 
		{
			palavra_usa.gameObject.SetActive(true);
		}
		else
		{
			palavra_usa.gameObject.SetActive(false);
		}
	}
}
