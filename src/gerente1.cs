/*
 * Runs the match screen. On load it shows the table picked by the stored tournament index and
 * clears the PlayerPrefs flags that other scripts share. UI buttons write shot and choice flags
 * back into PlayerPrefs. Each frame it turns whichever win or lose object is visible into a stored
 * resultado of 1 or 2, starts a single 4-second delay before loading vencedor, and copies the
 * names, levels, avatars, language sprites and prize into the UI.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class gerente1 : MonoBehaviour 
{
	public int lado;
	public float power;
	public int eu;
	public int choose;
	public int modo;
	public Text valoraposta;

	public int valorapostain;

	 public Text user1;
	 public Text user2;

	 public Text nivel1;
	 public Text nivel2;

	 public int nivel11;
	 public int quemtu;

	 public Sprite[] avatares;
	public Image base1ava;
	public Image base2ava;

	  public Sprite[] venceu;
	 public Sprite[] perdeu;
	public Image baseperde;
	public Image baseganha;

	public int nivel22;
	public string user1aa;
	public string user2aa;

	public GameObject win1a;

	public GameObject win1b;

	public GameObject losea;

	public GameObject loseb;
	public int jogador1;
	public int jogador2;

	public GameObject[] mesas;
	public int idioma;
	public GameObject final;
	public int torneio;
	public int pode2;

	public int jogocerto;

	// Use this for initialization
	void Start () 
	{
		// The screen stays on during the match.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// torneio indexes mesas, so it must fall within the array; a missing key reads as 0, which
		// picks the first table.
		torneio = PlayerPrefs.GetInt("torneio");
		mesas[torneio].SetActive(true); 
		// resultado is cleared before the first Update runs, so a result left over from the
		// previous match does not start sair at once.
		PlayerPrefs.SetInt("resultado",0);
		pode2 = 0;
		PlayerPrefs.SetInt("lado",0);
		PlayerPrefs.SetInt("pode",0);
		PlayerPrefs.SetInt("eu",0);
		PlayerPrefs.SetInt("choose",0);
	}
	 public void shoot ()
	 {
	 	// Writes pode 2 and eu 9 for other scripts; this script only copies eu back into its field
	 	// in Update.
	 	PlayerPrefs.SetInt("pode",2);
	 	PlayerPrefs.SetInt("eu",9);
	 }
	  public void escolher1 ()
	 {
	 	PlayerPrefs.SetInt("choose",1);
	 }
	  public void escolher3 ()
	 {
	 	PlayerPrefs.SetInt("choose",0);
	 }
	  public void voltar ()
	 {
	    Application.LoadLevel("Menu");
	 }

	  IEnumerator sair ()
	  {
	  	yield return new WaitForSeconds(4);
	  	Application.LoadLevel("vencedor");
	  }

	IEnumerator encerra11 ()
	  {
	  	yield return new WaitForSeconds(4);
		 Application.LoadLevel("Menu");
	  }


	  void Update () 
	  {
	  	// Win checks come before lose checks, so if a win object and a lose object are both active
	  	// in the same frame, the stored value ends as 2.
	  	if (win1a.gameObject.active)
	  	{
	  		PlayerPrefs.SetInt("resultado",1);
	  	}
	  	if (win1b.gameObject.active)
	  	{
	  		PlayerPrefs.SetInt("resultado",1);
	  	}
	  	if (losea.gameObject.active)
	  	{
	  		PlayerPrefs.SetInt("resultado",2);
	  	}
	  	if (loseb.gameObject.active)
	  	{
	  		PlayerPrefs.SetInt("resultado",2);
	  	}
	  	// pode2 latches the end of the match, so sair starts once.
	  	if (pode2 == 0 && PlayerPrefs.GetInt("resultado") != 0)
	  	{
	  		pode2 = 1;
	  		StartCoroutine(sair());
	  	}

	  	// The language index picks the winner and loser sprites and the player indices pick the
	  	// avatars, so each must be a valid index into its array.
	  	idioma = PlayerPrefs.GetInt("idioma");
	  		baseganha.sprite = venceu[idioma];
			baseperde.sprite = perdeu[idioma];
		quemtu = PlayerPrefs.GetInt("quemtu");

		jogador1 = PlayerPrefs.GetInt("jogador1");
		jogador2 = PlayerPrefs.GetInt("jogador2");
		base1ava.sprite = avatares[jogador1];
		base2ava.sprite = avatares[jogador2];

		modo = PlayerPrefs.GetInt("modo");
		choose = PlayerPrefs.GetInt("choose");
		eu = PlayerPrefs.GetInt("eu");
		lado = PlayerPrefs.GetInt("lado");
		power = PlayerPrefs.GetFloat("power");

		user1aa = PlayerPrefs.GetString("name1");
		user2aa = PlayerPrefs.GetString("name2");

		user1.text = user1aa;
		user2.text = user2aa;

		nivel11 = PlayerPrefs.GetInt("nivel1");
		nivel22 = PlayerPrefs.GetInt("nivel2");

		nivel1.text = nivel11.ToString();
		nivel2.text = nivel22.ToString();

		valorapostain = PlayerPrefs.GetInt("premio1");
		valoraposta.text = valorapostain.ToString();
	  }

}
