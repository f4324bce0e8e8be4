/*
 * Drives the main menu. Four panel buttons each show one panel and hide the other three, three
 * buttons load other scenes, and one quits. Every frame it copies into their labels the three
 * counters stored under the same keys that load1 seeds and resultado1 raises.
 */
using UnityEngine;
using UnityEngine.UI;

public class germenu : MonoBehaviour 
{
	public int moeda;
	public int trofeu;
	public int medalha;
	public Text moedatx;
	public Text trofeutx;
	public Text medalhatx;
	
	public GameObject telajogos;
	public GameObject telaloja;
	public GameObject telanews;
	public GameObject telafortune;
	
	public AudioSource click;
	// Use this for initialization
		
	void Start () 
	{
	
	}
	
		/// <summary>
		/// Each panel method sets all four panels explicitly, so the result does not depend on
		/// which panel was open before; it then plays the click.
		/// </summary>
		public void chamarhome () 
	{
		telajogos.gameObject.SetActive(true);	
		telaloja.gameObject.SetActive(false);		
		telanews.gameObject.SetActive(false);		
		telafortune.gameObject.SetActive(false);	
			click.GetComponent <AudioSource>().Play();
	}
		public void chamarloja () 
	{
		telajogos.gameObject.SetActive(false);	
		telaloja.gameObject.SetActive(true);		
		telanews.gameObject.SetActive(false);		
		telafortune.gameObject.SetActive(false);	
			click.GetComponent <AudioSource>().Play();
	}
		public void chamarnews () 
	{
		telajogos.gameObject.SetActive(false);	
		telaloja.gameObject.SetActive(false);		
		telanews.gameObject.SetActive(true);		
		telafortune.gameObject.SetActive(false);
			click.GetComponent <AudioSource>().Play();		
	}
		public void chamarfortune () 
	{
		telajogos.gameObject.SetActive(false);	
		telaloja.gameObject.SetActive(false);		
		telanews.gameObject.SetActive(false);		
		telafortune.gameObject.SetActive(true);	
		
		click.GetComponent <AudioSource>().Play();	
	}
	
	public void chamar1 ()
	{
		Application.LoadLevel("Loading");
			click.GetComponent <AudioSource>().Play();
	}
	public void chamar2 ()
	{
		Application.LoadLevel("menu_solitaire");
			click.GetComponent <AudioSource>().Play();
	}
	public void chamar3 ()
	{
		Application.LoadLevel("menu_mahjong");
			click.GetComponent <AudioSource>().Play();
	}

	public void sair ()
	{
		Application.Quit();
	}
	
	void Update () 
	{
		// Reading every frame means counters changed by other scripts show up without a refresh
		// call; a missing key reads as 0.
		moeda = PlayerPrefs.GetInt("#13$7");
		trofeu = PlayerPrefs.GetInt("$$$7");
		medalha = PlayerPrefs.GetInt("me$%#");
		
		moedatx.text = moeda.ToString();
		trofeutx.text = trofeu.ToString();
		medalhatx.text = medalha.ToString();
	}

}
