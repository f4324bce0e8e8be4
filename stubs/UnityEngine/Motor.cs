// Stand-in for the Unity engine: the part that runs the scripts of a scene frame by frame.
// The host (example/, tests/) registers its scenes in cenas, loads one and calls Quadro.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Motor
	{
		public static string cena;
		public static readonly List<GameObject> objetos = new List<GameObject>();
		public static readonly Dictionary<string, Action> cenas = new Dictionary<string, Action>();
		// The level asked by Application.LoadLevel; it stays set while no scene has that name.
		public static string pedido;
		public static bool sair;

		internal class Rotina { public MonoBehaviour dono; public IEnumerator passos; public float espera; }
		static readonly List<Rotina> rotinas = new List<Rotina>();

		// Runs a coroutine to its next yield; WaitForSeconds waits its seconds, null one frame.
		internal static void Seguir (Rotina rotina)
		{
			if (!rotina.passos.MoveNext()) return;
			WaitForSeconds espera = rotina.passos.Current as WaitForSeconds;
			rotina.espera = espera == null ? 0f : espera.segundos;
			rotinas.Add(rotina);
		}

		static bool Vivo (MonoBehaviour script) { return script.enabled && script.gameObject.activeInHierarchy; }

		public static void Quadro (float passo)
		{
			Time.deltaTime = passo;
			Rotina[] esperando = rotinas.ToArray();
			MonoBehaviour[] scripts = objetos.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
			foreach (MonoBehaviour script in scripts) {
				if (Vivo(script) && !script.iniciado) { script.iniciado = true; script.Chamar("Start"); }
			}
			foreach (MonoBehaviour script in scripts) {
				if (Vivo(script) && script.iniciado) script.Chamar("Update");
			}
			foreach (Rotina rotina in esperando) {
				if (!rotina.dono.gameObject.activeInHierarchy || (rotina.espera -= passo) > 0.0001f) continue;
				rotinas.Remove(rotina);
				Seguir(rotina);
			}
			foreach (GameObject objeto in objetos.ToArray()) {
				Camera camera = objeto.GetComponent<Camera>();
				if (camera == null || !objeto.activeInHierarchy) continue;
				RenderTexture imagem = new RenderTexture();
				foreach (MonoBehaviour efeito in objeto.GetComponents<MonoBehaviour>()) {
					RenderTexture destino = new RenderTexture();
					if (efeito.enabled && efeito.Chamar("OnRenderImage", imagem, destino)) imagem = destino;
				}
				camera.imagem = imagem;
			}
			if (pedido != null) Carregar(pedido);
		}

		public static void Passar (float segundos, float passo = 0.1f)
		{
			for (int i = (int)Math.Round(segundos / passo); i > 0; i--) Quadro(passo);
		}

		// Loading a level destroys the scene's objects and ends their coroutines.
		public static bool Carregar (string nome)
		{
			Action montar;
			if (!cenas.TryGetValue(nome, out montar)) return false;
			Descarregar();
			cena = nome;
			montar();
			return true;
		}

		public static void Descarregar ()
		{
			foreach (GameObject objeto in objetos) objeto.destruido = true;
			objetos.Clear();
			rotinas.Clear();
			pedido = null;
		}
	}
}
