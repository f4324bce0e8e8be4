/*
 * Each frame, writes this tournament's win target, prize and number to PlayerPrefs, then shows the
 * stored win count, entry fee and prize in English when idioma is 0 or Portuguese when 1; other
 * idioma values leave the texts unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TORNEIO : MonoBehaviour {

	public int torneio;
	public Text vitoriastx;
	public Text incritx;
	public int inscricao;
	public Text premiotx;
	public int vitor;
	public int meta;
	public int idioma;
	public int premio;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		idioma = PlayerPrefs.GetInt ("idioma");
		PlayerPrefs.SetInt ("maxvitorias",meta);
		PlayerPrefs.SetInt ("premio1",premio);
		PlayerPrefs.SetInt ("torneio",torneio);

		// The key is built from the tournament number, so torneio 3 reads "vitorias3".
		vitor = PlayerPrefs.GetInt ("vitorias"+torneio.ToString());

		if (idioma == 0) {
			vitoriastx.text = vitor.ToString()+"/"+meta.ToString()+" Victories";
			premiotx.text = "Prize : "+premio.ToString();
			incritx.text = "Entry : "+inscricao.ToString();
		}

		if (idioma == 1) {
			vitoriastx.text = vitor.ToString()+"/"+meta.ToString()+" Vitorias";
			premiotx.text = "Premio : "+premio.ToString();
			incritx.text = "Entrada : "+inscricao.ToString();
		}
	}
}
