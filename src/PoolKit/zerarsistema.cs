/*
 * Runs a menu scene: it switches panels, steps avatar, shop and tournament carousels, and charges
 * coins to enter a tournament, with PlayerPrefs as the shared store. Button handlers change the
 * index fields jogador1, loj and torneioOk, or write keys. Each frame, Update reloads coins,
 * level, name, counts and the avatar index from PlayerPrefs and shows the one offer and the one
 * tournament object that match the current indexes. A tournament handler checks the pode1 lock, a
 * level threshold and the coin balance, then deducts and saves the coins and starts comecarjogo.
 * After 0.2 s, comecarjogo loads a scene picked by gametipo.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

namespace PoolKit{
	public class zerarsistema : MonoBehaviour {

		//***************************

		public GameObject telaloja;
		public GameObject telaemail;
		public GameObject telajogos;
		public GameObject telacidades;
		public GameObject telamudarnomeavatar;
		public AudioSource click;
		public GameObject telagift;
		public GameObject background1;
		public Text usernovo;

		//********************

		public GameObject torneio1;
		public GameObject torneio2;
		public GameObject torneio3;
		public GameObject torneio4;
		public GameObject torneio5;
		public GameObject torneio6;
		public GameObject torneio7;
		public GameObject torneio8;




		public InputField nomecaixa;
		public Sprite[] avatares;
		public Image base1ava;
		public Image base2ava;
		public int jogador1;
		public GameObject logo;
		public string eu;
		// variaveis da loja

		public int loj;

		public GameObject oferta1;
		public GameObject oferta2;
		public GameObject oferta3;
		public GameObject oferta4;

		//******************

		//TORNEIOS
		public int torneioOk;

		//**********

		//troco de vitorias e medalhas

		public Text vitoriastx;
		public int vitorias;
		public int medalhas;
		public Text medalhastx;
		//**********
	

		void Start () {
			// Each menu start keeps the screen awake, sets "tutorial" to 3, resets "lado", "pode",
			// "eu" and "choose" to 0, and clears the pode1 lock so tournament buttons work again.
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
			// The int overload of Random.Range excludes its maximum, so the suffix is 0 to 998.
			// For example, input "abc" with 42 is saved by salvar as "abc42".
			valorcompl = Random.Range(0,999);
			PlayerPrefs.SetInt("tutorial",3);
			pode1 = 0;
			PlayerPrefs.SetInt("lado", 0);
			PlayerPrefs.SetInt("pode", 0);
			PlayerPrefs.SetInt("eu", 0);
			PlayerPrefs.SetInt("choose", 0);

		}


		//**********************


		public static int idioma;
		


		//**********************************
		//Avatar Menos e mais

		public void frenteavatar (){

			// Update reloads jogador1 from the "jogador1" key every frame, so the step must be
			// saved below or it is lost on the next frame. Update indexes avatares with this
			// value, so the array needs at least 76 sprites to reach the upper clamp.
			jogador1 = jogador1 + 1;
			click.GetComponent<AudioSource>().Play();
			if(jogador1 >= 75){

				jogador1 = 75;
			}
			PlayerPrefs.SetInt("jogador1" , jogador1);
		}

		public void trasavatar(){

			// Same as frenteavatar but steps backward, clamped at 0 so avatares is never indexed
			// below its start.
			jogador1 = jogador1 - 1;
			click.GetComponent<AudioSource>().Play();
			if(jogador1 <= 0){
				
				jogador1 = 0;
			}
			PlayerPrefs.SetInt("jogador1" , jogador1);

		}

		//******************
		//loja menos e mais



		public void frenteloja(){
			
			// loj runs from 0 to 3 and picks which of oferta1 to oferta4 Update shows. It lives
			// only in this field and is not saved.
			loj = loj + 1;

			if(loj >= 3){
				loj = 3;
			}
		}

		public void trasloja(){
			
			loj = loj -1;

			if(loj <= 0){
				loj = 0;
			}
			
		}


		//*******************
		

		public int gametipo;

		//***************

		public int pode1;

		public void salvar(){

			PlayerPrefs.SetInt("jogador1", jogador1);
			// The avatar index and the name with its random suffix are saved together; Update then
			// shows the new name on the next frame.
			PlayerPrefs.SetString ("name1", nomecaixa.text + valorcompl.ToString());

			click.GetComponent<AudioSource>().Play();
		}

		public void limprar(){
			nomecaixa.text = string.Empty;

			click.GetComponent<AudioSource>().Play();
		}

		public void frente(){
			// torneioOk runs from 0 to 7 and picks which of torneio1 to torneio8 Update shows.
			torneioOk = torneioOk + 1;
			click.GetComponent<AudioSource>().Play();
			if(torneioOk >= 7){
				torneioOk = 7;
			}
		}

		public void escolha1(){
			// Choice 0 opens the cities panel first, while choice 1 starts loading at once.
			PlayerPrefs.SetInt("jogochoose", 0);
			chamarcidades();
		}

		public void escolha2(){
			PlayerPrefs.SetInt("jogochoose", 1);
			// During the 0.2 s wait in comecarjogo, Update copies "jogochoose" into gametipo, so
			// the new choice of 1 is in place before the scene is picked.
			StartCoroutine (comecarjogo());
		}

		// tornei da cidade


		public int nivel;


		public AudioSource buy;

		//*********************
		//torneios

		public GameObject avisonograna;
		public GameObject avisonograna2;



		//**********************
	
		public int valorcompl;

		IEnumerator comecarjogo(){
			// gametipo 0 loads "procurar" and 1 loads "8Ball"; any other value loads nothing.
			yield return new WaitForSeconds(.2f);
			if(gametipo == 0){
				
				
				Application.LoadLevel ("procurar");
				
				
			}
			
			if(gametipo == 1){
				
				Application.LoadLevel ("8Ball");
				
				
			}
		}

		public void torn1(){

			// Once entry succeeds, pode1 stays 2 and blocks every tournament button until Start
			// runs again.
			if(pode1 == 0){
				if(moeda11 >= 50){
					pode1 = 2;//* trava para nao apertar duas vezes
					StartCoroutine (comecarjogo());
					// Saving "coin" is what makes the charge stick, because Update reloads moeda11
					// from that key. For example, 120 coins becomes 70.
					moeda11 = moeda11 - 50;
					PlayerPrefs.SetInt ("coin", moeda11);
					buy.GetComponent<AudioSource>().Play();
					
				}else{
					
					avisonograna.SetActive (true);
					StartCoroutine (avisando());
				}
			}
		}

		/// <summary>
		/// Tournaments 2 to 8 need nivel 3, 5, 7, 9, 11, 13 and 15 and cost 100, 200, 500, 2500,
		/// 5000, 10000 and 25000 coins. Tournament 1 has no level check and costs 50.
		/// </summary>
		public void torn2(){
			
			if(pode1 == 0){
				// The level is checked before the coins, so a low-level player sees avisonograna2
				// even with enough coins; avisonograna appears only when the level passes and the
				// coins fall short.
				if(nivel >= 3){
					
					if(moeda11 >= 100){
						pode1 = 2;//* trava para nao apertar duas vezes
						StartCoroutine (comecarjogo());
						moeda11 = moeda11 - 100;
						PlayerPrefs.SetInt ("coin", moeda11);
						buy.GetComponent<AudioSource>().Play();
						
					}else{
						
						avisonograna.SetActive (true);
						StartCoroutine (avisando());
					}
				}else{
					avisonograna2.SetActive (true);
					StartCoroutine (avisando());
				}
				}
		}

		public void torn3(){
			
			if(pode1 == 0){
				if(nivel >= 5){
				if(moeda11 >= 200){
					pode1 = 2;//* trava para nao apertar duas vezes
					StartCoroutine (comecarjogo());
					moeda11 = moeda11 - 200;
					PlayerPrefs.SetInt ("coin", moeda11);
					buy.GetComponent<AudioSource>().Play();
					
				}else{
					
					avisonograna.SetActive (true);
					StartCoroutine (avisando());
				}
			}else{
					avisonograna2.SetActive (true);
					StartCoroutine (avisando());
				}
			}
		}


		public void torn4(){
			
			if(pode1 == 0){
				if(nivel >= 7){
				if(moeda11 >= 500){
					pode1 = 2;//* trava para nao apertar duas vezes
					StartCoroutine (comecarjogo());
					moeda11 = moeda11 - 500;
					PlayerPrefs.SetInt ("coin", moeda11);
					buy.GetComponent<AudioSource>().Play();
					
				}else{
					
					avisonograna.SetActive (true);
					StartCoroutine (avisando());
				}
			}else{
					avisonograna2.SetActive (true);
					StartCoroutine (avisando());
				}
			}
		}


		public void torn5(){
			
			if(pode1 == 0){
				if(nivel >= 9){
				if(moeda11 >= 2500){
					pode1 = 2;//* trava para nao apertar duas vezes
					StartCoroutine (comecarjogo());
					moeda11 = moeda11 - 2500;
					PlayerPrefs.SetInt ("coin", moeda11);
					buy.GetComponent<AudioSource>().Play();
					
				}else{
					
					avisonograna.SetActive (true);
					StartCoroutine (avisando());
				}
			}else{
					avisonograna2.SetActive (true);
					StartCoroutine (avisando());
				}
			}
		}



		public void torn6(){
			
			if(pode1 == 0){
				if(nivel >= 11){
				if(moeda11 >= 5000){
					pode1 = 2;//* trava para nao apertar duas vezes
					StartCoroutine (comecarjogo());
					moeda11 = moeda11 - 5000;
					PlayerPrefs.SetInt ("coin", moeda11);
					buy.GetComponent<AudioSource>().Play();
					
				}else{
					
					avisonograna.SetActive (true);
					StartCoroutine (avisando());
				}
			}else{
					avisonograna2.SetActive (true);
					StartCoroutine (avisando());
				}
			}
		}
		public void torn7(){
			
			if(pode1 == 0){
				if(nivel >= 13){
				if(moeda11 >= 10000){
					pode1 = 2;//* trava para nao apertar duas vezes
					StartCoroutine (comecarjogo());
					moeda11 = moeda11 - 10000;
					PlayerPrefs.SetInt ("coin", moeda11);
					buy.GetComponent<AudioSource>().Play();
					
				}else{
					
					avisonograna.SetActive (true);
					StartCoroutine (avisando());
				}
			}else{
					avisonograna2.SetActive (true);
					StartCoroutine (avisando());
				}
			}
		}
		public void torn8(){
			
			if(pode1 == 0){
				if(nivel >= 15){
				if(moeda11 >= 25000){
					pode1 = 2;//* trava para nao apertar duas vezes
					StartCoroutine (comecarjogo());
					moeda11 = moeda11 - 25000;
					PlayerPrefs.SetInt ("coin", moeda11);
					buy.GetComponent<AudioSource>().Play();
					
				}else{
					
					avisonograna.SetActive (true);
					StartCoroutine (avisando());
				}
			}else{
					avisonograna2.SetActive (true);
					StartCoroutine (avisando());
				}
			}
		}


		/// <summary>
		/// Hides both notices 3 s after any warning. Each tap starts its own coroutine, so an
		/// earlier one can hide a newer notice before its 3 s are up.
		/// </summary>
		IEnumerator avisando(){
			yield return new WaitForSeconds (3f);
			avisonograna2.SetActive (false);
			avisonograna.SetActive (false);
		}

		public void tras(){
			// Mirror of frente, clamped at 0.
			torneioOk = torneioOk - 1;
			click.GetComponent<AudioSource>().Play();
			if(torneioOk <= 0){
				torneioOk = 0;
			}
		}


		/// <summary>
		/// Hides all six panels and the shared background; chamarcidades, by contrast, leaves
		/// background1 as it was.
		/// </summary>
		public void fechar(){
			
			telaemail.SetActive(false);
			telacidades.SetActive(false);
			telaloja.SetActive(false);
			telajogos.SetActive(false);
			telamudarnomeavatar.SetActive(false);
			telagift.SetActive(false);
			click.GetComponent<AudioSource>().Play();

			background1.SetActive(false);
			
		}

		public void chamarcidades(){

			telaemail.SetActive(false);
			telacidades.SetActive(true);
			telaloja.SetActive(false);
			telajogos.SetActive(false);
			telamudarnomeavatar.SetActive(false);
			telagift.SetActive(false);
			click.GetComponent<AudioSource>().Play();

		}

		/// <summary>
		/// Each chamar method shows exactly one of the six panels, hides the other five and turns
		/// the background on, except chamarcidades, which leaves it alone.
		/// </summary>
		public void chamarmail(){

			telaemail.SetActive(true);
			telacidades.SetActive(false);
			telaloja.SetActive(false);
			telajogos.SetActive(false);
			telamudarnomeavatar.SetActive(false);
			telagift.SetActive(false);
			click.GetComponent<AudioSource>().Play();
			background1.SetActive(true);
			
		}

		public void chamargift(){
			telaemail.SetActive(false);
			telacidades.SetActive(false);
			telaloja.SetActive(false);
			telajogos.SetActive(false);
			telamudarnomeavatar.SetActive(false);
			telagift.SetActive(true);
			click.GetComponent<AudioSource>().Play();
			background1.SetActive(true);

		}


		public void chamarjogos(){
			
			telaemail.SetActive(false);
			telacidades.SetActive(false);
			telaloja.SetActive(false);
			telajogos.SetActive(true);
			telamudarnomeavatar.SetActive(false);
			telagift.SetActive(false);
			click.GetComponent<AudioSource>().Play();
			background1.SetActive(true);
			
		}


		public void chamarloja(){
			
			telaemail.SetActive(false);
			telacidades.SetActive(false);
			telaloja.SetActive(true);
			telajogos.SetActive(false);
			telamudarnomeavatar.SetActive(false);
			telagift.SetActive(false);
			click.GetComponent<AudioSource>().Play();
			background1.SetActive(true);
		}

		public void chamarnome(){
			
			telaemail.SetActive(false);
			telacidades.SetActive(false);
			telaloja.SetActive(false);
			telajogos.SetActive(false);
			telamudarnomeavatar.SetActive(true);
			telagift.SetActive(false);
			click.GetComponent<AudioSource>().Play();
			background1.SetActive(true);
		}


		public void idiomabrasil(){

			// Update copies "idioma" into the static idioma field each frame: 1 here, 0 from
			// idiomaeua.
			PlayerPrefs.SetInt("idioma", 1);
			click.GetComponent<AudioSource>().Play();

		}

		public void idiomaeua(){
			
			PlayerPrefs.SetInt("idioma",0);
			click.GetComponent<AudioSource>().Play();

		}


		public int moeda11;
		public Text moedas;
		void Update () {


			// The logo shows only while both the cities and games panels are inactive; it uses the
			// legacy active property.
			if(telacidades.gameObject.active == false && telajogos.gameObject.active == false){
				
				logo.SetActive(true);
				
			}else{
				
				logo.SetActive(false);
			}

			// These four checks leave exactly one offer object active for a loj from 0 to 3.
			if(loj == 0){

				oferta1.SetActive(true);

			}else{

				oferta1.SetActive(false);
			}


			if(loj == 1){
				
				oferta2.SetActive(true);
				
			}else{
				
				oferta2.SetActive(false);
			}


			if(loj == 2){
				
				oferta3.SetActive(true);
				
			}else{
				
				oferta3.SetActive(false);
			}


			if(loj == 3){
				
				oferta4.SetActive(true);
				
			}else{
				
				oferta4.SetActive(false);
			}

			// Reloading every frame means a change to these keys made anywhere shows up on the
			// next frame. vitorias is read from "trofeu" and medalhas from "vitorias".
			idioma = PlayerPrefs.GetInt ("idioma");
			nivel = PlayerPrefs.GetInt ("nivel1");
			gametipo = PlayerPrefs.GetInt ("jogochoose");
			vitorias = PlayerPrefs.GetInt ("trofeu");
			vitoriastx.text = vitorias.ToString();
			medalhas = PlayerPrefs.GetInt ("vitorias");
			medalhastx.text = medalhas.ToString();
			moeda11 = PlayerPrefs.GetInt ("coin");
			moedas.text = moeda11.ToString();
			eu = PlayerPrefs.GetString("name1");
			jogador1 = PlayerPrefs.GetInt("jogador1");
			// This relies on the 0 to 75 clamp applied when the avatar buttons change the stored
			// index.
			base1ava.sprite = avatares[jogador1];
			base2ava.sprite = avatares[jogador1];
			usernovo.text = eu;

			// Like the offers, exactly one of the eight tournament objects stays active for a
			// torneioOk from 0 to 7.
			if(torneioOk == 0){

				torneio1.SetActive(true);

			}else{

				torneio1.SetActive(false);
			}


			if(torneioOk == 1){
				
				torneio2.SetActive(true);
				
			}else{
				
				torneio2.SetActive(false);
			}

			if(torneioOk == 2){
				
				torneio3.SetActive(true);
				
			}else{
				
				torneio3.SetActive(false);
			}


			if(torneioOk == 3){
				
				torneio4.SetActive(true);
				
			}else{
				
				torneio4.SetActive(false);
			}


			if(torneioOk == 4){
				
				torneio5.SetActive(true);
				
			}else{
				
				torneio5.SetActive(false);
			}


			if(torneioOk == 5){
				
				torneio6.SetActive(true);
				
			}else{
				
				torneio6.SetActive(false);
			}


			if(torneioOk == 6){
				
				torneio7.SetActive(true);
				
			}else{
				
				torneio7.SetActive(false);
			}


			if(torneioOk == 7){
				
				torneio8.SetActive(true);
				
			}else{
				
				torneio8.SetActive(false);
			}



			
		}
	}
}
