/*
 * Shows the post-match result and applies its rewards once. One second after load, a win
 * (resultado 1, written by gerente1) adds coins, wins and 30 xp, while a loss (2) adds 5 xp.
 * Update keeps reloading every field from PlayerPrefs, so soma works on values loaded during that
 * second; Update also lights the win or lose frame and medal. The exit button appears five seconds
 * after load.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class premiados : MonoBehaviour 
{
	public int resultado;
	public int idioma;
	public int torneio;
	public int moeda;
	public int premio;
	public int valorxp;
	public int xp;
	public int level;
	public AudioSource click;
	public Text niveltx;
	public Slider xpbarra;
	public Slider xpbarra2;

	public int vitorias;
	public Text vitoriastx;
	public int trofeu;
	public int medalhas;
	public int vitorias1;
	public GameObject premiomaximo;
	public GameObject botaosi;

	public string user1;
	public string user2;
	public Text u1,u2;

	public Sprite[] avatares;
	public Image ava1,ava2;
	public int jogador1;
	public int jogador2;

	public GameObject mold1;
	public GameObject mold2;

	public GameObject med1;
	public GameObject med2;

	public int maxvitorias;
	// Use this for initialization
	void Start () 
	{
		StartCoroutine(soma());
	}

	public void saindook()
	{
		Application.LoadLevel("Menu");
	}

	IEnumerator saindo ()
	{
		yield return new WaitForSeconds(4);
		botaosi.SetActive(true);
	}
	IEnumerator soma ()
	{
		yield return new WaitForSeconds(1);
		StartCoroutine(saindo());
		if (resultado == 1)
		{
			vitorias = vitorias + 1;
			vitorias1 = vitorias1 + 1;
			// vitorias is the per-tournament count, stored under "vitorias" plus the tournament
			// index; vitorias1 is the overall count, stored under "vitorias". Both are written
			// back already incremented.
			PlayerPrefs.SetInt("vitorias" + torneio.ToString(), vitorias );
			PlayerPrefs.SetInt("vitorias", vitorias1 );
			click.GetComponent <AudioSource>().Play();
			moeda = moeda + premio;
			PlayerPrefs.SetInt("coin", moeda );
			xp = xp + 30;
			PlayerPrefs.SetInt("xp", xp );
			// At 300 xp the stored xp goes to 0 and nivel1 rises by one; for example, 280 + 30 =
			// 310 levels up and saves xp as 0.
			if (xp >= 300)
			{
				PlayerPrefs.SetInt("xp", 0 );
				level = level + 1;
				PlayerPrefs.SetInt("nivel1", level );
			}
			// Reaching maxvitorias wins in this tournament gives both a per-tournament trophy and
			// a global trophy, resets that tournament's win count to 0, and shows premiomaximo.
			if ( vitorias >= maxvitorias )
			{
				trofeu = trofeu + 1;
				PlayerPrefs.SetInt("trofeu" + torneio.ToString() , trofeu );
				PlayerPrefs.SetInt("trofeu", PlayerPrefs.GetInt("trofeu") + 1 );
				PlayerPrefs.SetInt("vitorias" + torneio.ToString() , 0 );
				premiomaximo.SetActive(true);
			}
		}
		if (resultado == 2)
		{
			click.GetComponent <AudioSource>().Play();
			xp = xp + 5;
			PlayerPrefs.SetInt("xp", xp );
			if (xp >= 300)
			{
				PlayerPrefs.SetInt("xp", 0 );
				level = level + 1;
				PlayerPrefs.SetInt("nivel1", level );
			}
		}
	}
	void Update () 
	{
		vitorias1 = PlayerPrefs.GetInt("vitorias");
		torneio = PlayerPrefs.GetInt("torneio");
		jogador2 = PlayerPrefs.GetInt("jogador2");
		jogador1 = PlayerPrefs.GetInt("jogador1");
		ava1.sprite = avatares[jogador1];
		ava2.sprite = avatares[jogador2];
		u1.text = user1;
		u2.text = user2;

		vitoriastx.text = vitorias.ToString();
		// A missing maxvitorias key reads as 0, which every win reaches.
		maxvitorias = PlayerPrefs.GetInt("maxvitorias");
		vitorias = PlayerPrefs.GetInt("vitorias" + torneio.ToString() );
		trofeu = PlayerPrefs.GetInt("trofeu" + torneio.ToString() );
		xpbarra2.maxValue = maxvitorias;
			xpbarra2.value = vitorias;

		xpbarra.maxValue = 300;
			xpbarra.value = xp;

		level = PlayerPrefs.GetInt("nivel1");
			niveltx.text = level.ToString();
		xp = PlayerPrefs.GetInt("xp");
		premio = PlayerPrefs.GetInt("premio1");
		moeda = PlayerPrefs.GetInt("coin");
		resultado = PlayerPrefs.GetInt("resultado");
		if (resultado == 1)
		{
			mold1.SetActive(true);
			med1.SetActive(true);
		}
		if (resultado == 2)
		{
			mold2.SetActive(true);
			med2.SetActive(true);
		}

		idioma = PlayerPrefs.GetInt("idioma");

		user1 = PlayerPrefs.GetString("name1");
		user2 = PlayerPrefs.GetString("name2");
	}
}
