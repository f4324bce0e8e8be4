using UnityEngine;
using System.Collections;

public class ger_oponente : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		StartCoroutine (procurando ());
	}
	IEnumerator procurando() {
		yield return new WaitForSeconds (2f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
