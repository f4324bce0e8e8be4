/*
 * Shop entry for one cue. comprar spends coins and marks the cue owned by storing 2 under
 * "liberataco" plus numerotaco, and usar1 selects it. Update then shows buy, use or in use.
 */
using UnityEngine;
using UnityEngine.UI;

public class gerenciarproduto : MonoBehaviour {

	public int preco;
	public int moeda;
	public int liberado;
	public Text precotx;
	public GameObject buy;
	public GameObject usando;
	public GameObject use;
	public int numerotaco;
	public int escolhataco;

	// Use this for initialization
	void Start () {
	
	}
	public void comprar () {
		// Equal coins suffice: 100 coins buy a cue priced 100, leaving 0. With fewer coins nothing
		// changes.
		if (moeda >= preco) {
			moeda = moeda-preco;
			PlayerPrefs.SetInt("coin",moeda);
			PlayerPrefs.SetInt("liberataco"+numerotaco,2);
		}
	}
	public void usar1 () {
			PlayerPrefs.SetInt("escolhataco",numerotaco);
	}
	// Update is called once per frame
	void Update () {
		precotx.text = preco.ToString ();
		moeda = PlayerPrefs.GetInt ("coin");
		escolhataco = PlayerPrefs.GetInt ("escolhataco");
		liberado = PlayerPrefs.GetInt("liberataco"+numerotaco);
		if (liberado == 2) {
			buy.SetActive(false);
			if (escolhataco == numerotaco) {
				usando.SetActive(true);
				use.SetActive(false);
			} else {
				use.SetActive(true);
				usando.SetActive(false);
			}
		} else {

			usando.SetActive(false);
			use.SetActive(false);
			buy.SetActive(true);
			
		}
	}
}
