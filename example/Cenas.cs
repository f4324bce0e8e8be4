using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using PoolKit;

/// <summary>
/// The game's scenes, built in code by the names the scripts load. What Unity's inspector holds
/// is made by Preencher: an object for each field, blank placeholder sprites and lists long enough.
/// </summary>
public static class Cenas
{
	static readonly string[] primeirosNomes = { "Bruno", "Carla", "Diego", "Elisa", "Felipe", "Gabi", "Hugo" };
	static readonly Dictionary<string, int> tamanhos = new Dictionary<string, int> { { "names", 490 }, { "nomes", 100 }, { "mesas", 9 }, { "venceu", 2 }, { "perdeu", 2 } };
	public static readonly int[] inscricoes = { 50, 100, 200, 500, 2500, 5000, 10000, 25000 };

	public static void Registrar ()
	{
		Motor.cenas["Loading"] = Loading;
		Motor.cenas["Menu"] = Menu;
		Motor.cenas["procurar"] = Procurar;
		Motor.cenas["8Ball"] = Partida;
		Motor.cenas["9Ball"] = Partida;
		Motor.cenas["vencedor"] = () => Montar<premiados>("vencedor");
	}

	static void Loading ()
	{
		Montar<loadinicial>("splash");
		Montar<load1>("load1").logo.sprite = new Sprite { name = "logo" };
	}

	static void Menu ()
	{
		Montar<germenu>("hub");
		zerarsistema menu = Montar<zerarsistema>("menu");
		GameObject[] cartoes = { menu.torneio1, menu.torneio2, menu.torneio3, menu.torneio4, menu.torneio5, menu.torneio6, menu.torneio7, menu.torneio8 };
		for (int i = 0; i < cartoes.Length; i++) {
			cartoes[i].pai = menu.telacidades;
			TORNEIO torneio = cartoes[i].AddComponent<TORNEIO>();
			Preencher(torneio);
			torneio.torneio = i + 1;
			torneio.inscricao = inscricoes[i];
			torneio.premio = 2 * inscricoes[i];
			torneio.meta = 3;
		}
		for (int i = 0; i < 20; i++) {
			gerenciarproduto taco = Montar<gerenciarproduto>("taco" + i, menu.telaloja);
			taco.numerotaco = i;
			taco.preco = 100 * i;
		}
		Montar<tradutor2>("idioma");
		tradutorsimple titulo = Montar<tradutorsimple>("titulo");
		titulo.palavra.text = titulo.palavra_usa = "Tournaments";
		titulo.palavra_brasil = "Torneios";
	}

	static void Procurar ()
	{
		Montar<gerenciarjogadores>("procurar").aviso1.SetActive(true);
		Montar<ger_user>("lobby");
		Montar<usuarios1>("usuarios");
		Montar<ger_oponente>("oponente");
	}

	static void Partida ()
	{
		Montar<gerente1>("partida");
		Montar<tacos>("tacos1").quemtu = 0;
		Montar<tacos>("tacos2").quemtu = 1;
		GameObject camera = new GameObject("camera");
		camera.AddComponent<Camera>();
		Preencher(camera.AddComponent<SepiaToneEffect>());
		Preencher(camera.AddComponent<TwirlEffect>());
		Preencher(camera.AddComponent<VortexEffect>());
	}

	public static T Montar<T> (string nome, GameObject pai = null) where T : MonoBehaviour
	{
		T script = new GameObject(nome) { pai = pai }.AddComponent<T>();
		Preencher(script);
		return script;
	}

	/// <summary>
	/// Fills each empty public field as the inspector would. Objects start switched off, since the
	/// scripts switch them on.
	/// </summary>
	public static void Preencher (MonoBehaviour script)
	{
		foreach (var campo in script.GetType().GetFields()) {
			if (campo.GetValue(script) != null) continue;
			Type tipo = campo.FieldType;
			int tamanho = tamanhos.GetValueOrDefault(campo.Name, 76);
			if (tipo == typeof(string)) {
				campo.SetValue(script, "");
			} else if (tipo == typeof(string[])) {
				campo.SetValue(script, Enumerable.Range(0, tamanho).Select(i => primeirosNomes[i % primeirosNomes.Length]).ToArray());
			} else if (tipo == typeof(Sprite[])) {
				campo.SetValue(script, Enumerable.Range(0, tamanho).Select(i => new Sprite { name = campo.Name + i }).ToArray());
			} else if (tipo == typeof(GameObject[])) {
				campo.SetValue(script, Enumerable.Range(0, tamanho).Select(i => Desligado(campo.Name + i, script)).ToArray());
			} else if (tipo == typeof(GameObject)) {
				campo.SetValue(script, Desligado(campo.Name, script));
			} else if (tipo == typeof(Shader)) {
				campo.SetValue(script, new Shader { name = campo.Name });
			} else if (typeof(Component).IsAssignableFrom(tipo)) {
				campo.SetValue(script, new GameObject(campo.Name) { pai = script.gameObject }.AddComponent(tipo));
			}
		}
	}

	static GameObject Desligado (string nome, MonoBehaviour script)
	{
		GameObject objeto = new GameObject(nome) { pai = script.gameObject };
		objeto.SetActive(false);
		return objeto;
	}
}
