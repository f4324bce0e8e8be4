using System.Linq;
using UnityEngine;
using Xunit;

// The engine is one static world, as in Unity: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a new install, with the game's scenes as the host builds them.
/// </summary>
public abstract class Teste
{
	protected Teste ()
	{
		Motor.Descarregar();
		Motor.sair = false;
		PlayerPrefs.DeleteAll();
		GooglePlayConnection.state = GPConnectionState.STATE_UNCONFIGURED;
		SystemInfo.supportsImageEffects = true;
		Cenas.Registrar();
	}

	// Loads a scene and runs its first frame.
	protected static void Abrir (string cena)
	{
		Assert.True(Motor.Carregar(cena));
		Motor.Quadro(0.1f);
	}

	protected static T Achar<T> () { return Motor.objetos.SelectMany(o => o.GetComponents<T>()).First(); }
	protected static int Int (string chave) { return PlayerPrefs.GetInt(chave); }
	protected static void Set (string chave, int valor) { PlayerPrefs.SetInt(chave, valor); }
}
