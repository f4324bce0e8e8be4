using UnityEngine;
using UnityEngine.UI;

public class gerenciar_duelo : MonoBehaviour {

	public Sprite[] flags;
	public Sprite[] avatar;

	public Image jogador1;
	public Image jogador2;
	public Image vencedor;

	public string name_jogador1;
	public string name_jogador2;

	public Text name1tx;
	public Text name2tx;
	public Text vencedor1tx;

	public Image time1;
	public Image time2;
	public Image timevencedor;

	public int var_jogador1;
	public int var_jogador2;
	public int var_time1;
	public int var_time2;
	public int idioma;

	public int vitoria;
	public int moeda;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		idioma = PlayerPrefs.GetInt ("idioma");
		vitoria = PlayerPrefs.GetInt ("vitoria");

		if (vitoria == 1) {
			vencedor1tx.text = name_jogador1; 
			timevencedor.sprite = flags[var_time1];
			vencedor.sprite = avatar[var_jogador1];
		} // fim da vitoria 1

		if (vitoria == 2) {
			vencedor1tx.text = name_jogador2;
			timevencedor.sprite = flags[var_time2];
			vencedor.sprite = avatar[var_jogador2];
		} // fim da vitoria 2

		if (vitoria == 3) {
			if (idioma == 1) {
				vencedor1tx.text = "EMPATADO";
			} // fim do idioma do empate
			if (idioma == 0){
				vencedor1tx.text = "TIED";
			} // fim idioma do empate
			// A tie shows avatar entry 0 for both winner images, so avatar must never be empty.
			timevencedor.sprite = avatar[0];
			vencedor.sprite = avatar[0];
		} // fim do empate

		name1tx.text = name_jogador1;
		name2tx.text = name_jogador2;

		jogador1.sprite = avatar[var_jogador1];
		jogador2.sprite = avatar[var_jogador2];

		name_jogador1 = PlayerPrefs.GetString("name_jogador1");
		name_jogador2 = PlayerPrefs.GetString("name_jogador2");
		
		// var_time values index flags, here and for the winner.
		time1.sprite = flags[var_time1];
		time2.sprite = flags[var_time2];
		
		var_jogador1 = PlayerPrefs.GetInt("var_jogador1");
		var_jogador2 = PlayerPrefs.GetInt("var_jogador2");
		var_time1 = PlayerPrefs.GetInt("var_time1");
		var_time2 = PlayerPrefs.GetInt("var_time2");
	}
}
