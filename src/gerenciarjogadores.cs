/*
 * Runs the opponent search screen. While pode is 0, Update rerolls the opponent's avatar, name
 * index and number suffix every frame. After tempo1 seconds escolha saves the pick, sets pode to 1
 * to freeze it, swaps the notices and plays animations. Six seconds later jogar1 loads the 8Ball
 * or 9Ball scene by GameType.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class gerenciarjogadores : MonoBehaviour {

	public string[] names;
	public Sprite[] avatares;
	public int jogador2;
	public int jogador2name;
	public int jogador1;

	public Image basejopgador2;
	public Image basejopgador1;
	public int pode;
	public float tempo1;
	public Animation a1;
	public Animation a2;
	public Text user1;
	public string user1a;
	public string user2a;
	public Text user2;
	public int numerofim;

	public GameObject aviso1;
	public GameObject aviso2;
	public int gametipo;

	public GameObject escolha1;
	public int tacouser2;

	public int nivel2;
	public int nivel1;

	public Text sessao;
	public Image teste;

	public int idioma;

	// Use this for initialization
	void Start () {
		pode = 0;
		tempo1 = 7f;
		StartCoroutine (escolha ());
		// Upper bounds are excluded, so tacouser2 is 0 to 18 and nivel2 is 0 to 49.
		tacouser2 = Random.Range (0, 19);
		nivel2 = Random.Range(0,50);
		PlayerPrefs.SetInt ("nivel2",nivel2);
	}
	IEnumerator escolha() {
		yield return new WaitForSeconds (tempo1);

		PlayerPrefs.SetInt ("tacouser2",tacouser2);
		aviso1.SetActive (false);
		aviso2.SetActive (true);
		StartCoroutine (jogar1 ());
		// Setting pode stops the rerolls in Update, so the saved opponent matches the one left on
		// screen.
		pode = 1;
		PlayerPrefs.SetInt("jogador2",jogador2);
		PlayerPrefs.SetString ("name2",names[jogador2name]+numerofim.ToString());
		a1.GetComponent<Animation>().Play("ava1b");
		a2.GetComponent<Animation>().Play("ava2b");
		escolha1.SetActive (true);
	}
	IEnumerator jogar1() {
		yield return new WaitForSeconds (6f);
		if (gametipo == 0) {
			// Any GameType other than 0 or 1 loads no scene.
			Application.LoadLevel("8Ball");
		}
		if (gametipo == 1) {
			Application.LoadLevel("9Ball");
		}
	}
	// Update is called once per frame
	void Update () {
		idioma = PlayerPrefs.GetInt ("idioma");
		if (GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED) {
			if (idioma == 0){
				sessao.text = "We're looking for a player on Google Play Services";
			}
			if (idioma == 1){
				sessao.text = "Estamos buscando um jogador na Google Play Services";
			}
			teste.color = Color.green;
		} else {
			if (idioma == 0){
				sessao.text = "You are offline. Your game will be with Bots";
			}
			if (idioma == 1){
				sessao.text = "Voce esta desconectado. Seu jogo sera com Bots";
			}
			teste.color = Color.gray;
		}
		gametipo = PlayerPrefs.GetInt("GameType");
		jogador1 = PlayerPrefs.GetInt ("jogador1");
		basejopgador2.sprite = avatares[jogador2];
		basejopgador1.sprite = avatares[jogador1];
		user1a = PlayerPrefs.GetString("name1");
		user2a = names[jogador2name]+numerofim.ToString();
		user1.text = user1a;
		user2.text = user2a;
		if (pode == 0) {
			jogador2 = Random.Range (0, 75);
			if (GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED) {
				jogador2name = Random.Range (0, 490);
				numerofim = Random.Range (0, 999);
			}else{
				// Offline the name index stays at 450, so names needs over 450 entries. Online it
				// reaches 489, so names needs 490.
				jogador2name = 450;
				numerofim = Random.Range (0, 999);
			}
		}
	}
}
