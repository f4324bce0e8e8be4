/*
 * On first run it seeds the three counters and marks tutorial as 3, and meanwhile it fades the
 * logo in over 5 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class load1 : MonoBehaviour 
{
	public int tutorial;
	public Image logo;
	private float timer;
	// Use this for initialization
	
	void Start () 
	{
		logo.color = new Color (1f, 1f, 1f, 0f);
	}
	
	void Update () 
	{
		tutorial = PlayerPrefs.GetInt("tutorial");
		if (tutorial != 3) 
		{
			PlayerPrefs.SetInt("tutorial", 3);
			PlayerPrefs.SetInt("#13$7", 500); // Coin
			PlayerPrefs.SetInt("$$$7", 0); // trofeu
			PlayerPrefs.SetInt("me$%#", 0); // Medalha
		}

		if (timer < 5) 
		{
			timer += Time.deltaTime;
			if (timer > 5f) 
			{
				timer = 5;
			}
			// Alpha is timer divided by 5 and is capped at 1; for example, 2.5 seconds in gives
			// 0.5.
			logo.color = new Color (1f, 1f, 1f, timer / 5 );
		} 
		else
		{
			logo.color = new Color (1f, 1f, 1f,1);
		}
	}
}
