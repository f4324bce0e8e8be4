/*
 * Fills a four-player lobby. Start clears slots 2 to 4, then a chain of coroutines one second
 * apart saves the current pick from nomes into each slot's key and plays the click. The last one
 * shows the button. Update reads the names back into the labels each frame and picks escolha by
 * valor1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ger_user : MonoBehaviour {

	public string nome1;
	public string nome2;
	public string nome3;
	public string nome4;

	public Text user1;
	public Text user2;
	public Text user3;
	public Text user4;

	public GameObject button;
	public string[] nomes;

	public AudioSource clik;
	public string escolha;

	public int valor1;
	public int valorpode;

	// Use this for initialization
	void Start () {
		PlayerPrefs.SetString ("nome2",string.Empty);
		PlayerPrefs.SetString ("nome3",string.Empty);
		PlayerPrefs.SetString ("nome4",string.Empty);

		user2.text = string.Empty;
		user3.text = string.Empty;
		user4.text = string.Empty;
		StartCoroutine (pega2());
		// Random.Range with ints excludes the top, so valor1 is 0 to 99 and nomes needs at least
		// 100 entries.
		valor1 = Random.Range (0, 100);

		button.gameObject.SetActive (false);
		valorpode = 1;
	}
	IEnumerator pega2() {
		yield return new WaitForSeconds (1f);
		PlayerPrefs.SetString ("nome2",escolha);
		clik.GetComponent<AudioSource>().Play();
		// Update rewrites this label every frame in the "Player 2 - " form.
		user2.text = "Player 2"+nome2;
		StartCoroutine (pega3());
		valor1 = Random.Range (0, 100);
		valorpode = 2;
	}
	IEnumerator pega3() {
		yield return new WaitForSeconds (1f);
		PlayerPrefs.SetString ("nome3",escolha);
		clik.GetComponent<AudioSource>().Play();
		user3.text = "Player 3"+nome3;
		StartCoroutine (pega4());
		valor1 = Random.Range (0, 100);
		valorpode = 3;
	}
	IEnumerator pega4() {
		yield return new WaitForSeconds (1f);
		PlayerPrefs.SetString ("nome4",escolha);
		clik.GetComponent<AudioSource>().Play();
		user4.text = "Player 4"+nome4;
		StartCoroutine (pega5());
		valorpode = 4;
	}
	IEnumerator pega5() {
		yield return new WaitForSeconds (1f);
		clik.GetComponent<AudioSource>().Play();
		button.gameObject.SetActive (true);
		valorpode = 5;
	}
	// Update is called once per frame
	void Update () {

		user2.text = "Player 2 - "+nome2;
		user3.text = "Player 3 - "+nome3;
		user4.text = "Player 4 - "+nome4;

		escolha = nomes [valor1];
		// Player 1's name comes from the "name1" key, which this class doesn't write.
		nome1 = PlayerPrefs.GetString("name1");
		user1.text = "Player 1 - "+nome1;

		nome2 = PlayerPrefs.GetString("nome2");
		nome3 = PlayerPrefs.GetString("nome3");
		nome4 = PlayerPrefs.GetString("nome4");

		// A draw of 0 to 4 is replaced, but escolha already took it this frame.
		if (valor1 < 5) {
			valor1 = Random.Range (0, 100);
		}
	}
}
