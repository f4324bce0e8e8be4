using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Copies the four saved names into their labels every frame.
/// </summary>
public class usuarios1 : MonoBehaviour 
{
	public string nome1;
	public string nome2;
	public string nome3;
	public string nome4;

	public Text user1tx;
	public Text user2tx;

	public Text user3tx;
	public Text user4tx;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	void Update () 
	{
		// Player 1 is the player, saved by the menu as "name1"; the lobby keeps the other three
		// under "nome".
		nome1 = PlayerPrefs.GetString("name1");
		nome2 = PlayerPrefs.GetString("nome2");

		nome3 = PlayerPrefs.GetString("nome3");
		nome4 = PlayerPrefs.GetString("nome4");

		user1tx.text = nome1;
		user2tx.text = nome2;

		user3tx.text = nome3;
		user4tx.text = nome4;
	}
}
