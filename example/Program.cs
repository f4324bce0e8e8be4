using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's host: loads the first scene, reads one command a line, runs the frames and prints
/// the screen after each.
/// </summary>
public static class Program
{
	const float passo = 0.1f;

	public static void Main ()
	{
		Cenas.Registrar();
		Motor.Carregar("Loading");
		Motor.Quadro(passo);
		Mostrar();
		string linha;
		while (!Motor.sair && (linha = Console.ReadLine()) != null) {
			if (!Comando(linha.Trim())) continue;
			if (Motor.pedido != null) {
				Console.WriteLine("level \"" + Motor.pedido + "\" is not in this build");
				Motor.pedido = null;
			}
			Mostrar();
		}
	}

	static MonoBehaviour[] Scripts ()
	{
		return Motor.objetos.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
	}

	static bool Comando (string linha)
	{
		string[] partes = linha.Split(' ', 2);
		float segundos;
		string cena = Motor.cena;
		gerente1 partida = Scripts().OfType<gerente1>().FirstOrDefault();
		InputField caixa = Motor.objetos.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<InputField>()).FirstOrDefault(c => c != null);
		if (partes[0] == "wait" && partes.Length == 2 && float.TryParse(partes[1], NumberStyles.Float, CultureInfo.InvariantCulture, out segundos)) {
			Motor.Passar(segundos, passo);
		} else {
			if (partes[0] == "type" && caixa != null) {
				caixa.text = partes.Length == 2 ? partes[1] : "";
			} else if ((linha == "win" || linha == "lose") && partida != null) {
				(linha == "win" ? partida.win1a : partida.losea).SetActive(true);
			} else if (!Apertar(partes)) {
				return false;
			}
			Motor.Quadro(passo);
		}
		// A scene that has just loaded is shown after its first frame.
		if (Motor.cena != cena) Motor.Quadro(passo);
		return true;
	}

	// Presses the button bound to a public method: METHOD, or OBJECT METHOD where several have it.
	static bool Apertar (string[] partes)
	{
		string dono = partes.Length == 2 ? partes[0] : null;
		var botoes = (from script in Scripts()
			where dono == null || script.name == dono || script.GetType().Name == dono
			let metodo = script.GetType().GetMethod(partes[partes.Length - 1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes)
			where metodo != null
			select new { script, metodo }).ToArray();
		if (botoes.Length == 1) {
			botoes[0].metodo.Invoke(botoes[0].script, null);
			return true;
		}
		Console.WriteLine(botoes.Length == 0 ? "unknown: " + string.Join(" ", partes) : "which one? " + string.Join(", ", botoes.Select(b => b.script.name + " " + b.metodo.Name)));
		return false;
	}

	static void Mostrar ()
	{
		Console.WriteLine("== " + Motor.cena);
		foreach (GameObject objeto in Motor.objetos.Where(o => o.activeInHierarchy)) {
			Text texto = objeto.GetComponent<Text>();
			Image imagem = objeto.GetComponent<Image>();
			Slider barra = objeto.GetComponent<Slider>();
			InputField caixa = objeto.GetComponent<InputField>();
			string nome = (objeto.pai == null ? "" : objeto.pai.name + "/") + objeto.name;
			if (texto != null) Console.WriteLine(nome + ": " + texto.text);
			else if (imagem != null) Console.WriteLine(nome + ": " + (imagem.sprite ? imagem.sprite.name : ""));
			else if (barra != null) Console.WriteLine(nome + ": " + barra.value + "/" + barra.maxValue);
			else if (caixa != null) Console.WriteLine(nome + ": " + caixa.text);
			else if (objeto.GetComponents<Component>().Length == 0) Console.WriteLine(nome);
		}
	}
}
