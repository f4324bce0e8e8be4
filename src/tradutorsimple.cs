/*
 * Once at start, sets one label to the string for the stored language, 1 to 5.
 */
using UnityEngine;
using UnityEngine.UI;
public class tradutorsimple : MonoBehaviour 
{
	public string palavra_brasil;
	public string palavra_usa;
	public string palavra_esp;
	public string palavra_chi;
	public string palavra_rus;
	public int idioma;
	public Text palavra;
	// Use this for initialization
	void Start () 
	{
		// A language of 0, a missing key or a value above 5 leaves the label's text unchanged, and
		// later language changes are not picked up.
		idioma = PlayerPrefs.GetInt("idioma");
		if (idioma == 1) 
		{
			palavra.text = palavra_brasil;
		}
		if (idioma == 2) 
		{
			palavra.text = palavra_usa;
		}
		if (idioma == 3) 
		{
			palavra.text = palavra_esp;
		}
		if (idioma == 4) 
		{
			palavra.text = palavra_chi;
		}
		if (idioma == 5) 
		{
			palavra.text = palavra_rus;
		}
	}
	
	void Update () 
	{

	}
}
