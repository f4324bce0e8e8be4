using System.Reflection;
using PoolKit;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules and branches the game rests on.
/// </summary>
public class RuleTests : Teste
{
	static zerarsistema Entrar (int torneio, int nivel, int moedas)
	{
		Set("nivel1", nivel);
		Set("coin", moedas);
		Abrir("Menu");
		zerarsistema menu = Achar<zerarsistema>();
		typeof(zerarsistema).GetMethod("torn" + torneio).Invoke(menu, null);
		Motor.Quadro(0.1f);
		return menu;
	}

	[Fact]
	public void Tournaments_FeeAndLevelGates ()
	{
		int[] niveis = { 1, 3, 5, 7, 9, 11, 13, 15 };
		for (int i = 0; i < 8; i++) {
			int taxa = Cenas.inscricoes[i];
			zerarsistema menu = Entrar(i + 1, niveis[i] - 1, taxa);
			Assert.Equal(i > 0, menu.avisonograna2.activeSelf);
			Assert.Equal(i > 0 ? taxa : 0, Int("coin"));
			menu = Entrar(i + 1, niveis[i], taxa - 1);
			Assert.True(menu.avisonograna.activeSelf);
			Assert.Equal(taxa - 1, Int("coin"));
			menu = Entrar(i + 1, niveis[i], 2 * taxa);
			Assert.Equal(taxa, Int("coin"));
			Assert.False(menu.avisonograna.activeSelf || menu.avisonograna2.activeSelf);
			typeof(zerarsistema).GetMethod("torn" + (i + 1)).Invoke(menu, null);
			Motor.Quadro(0.1f);
			Assert.Equal(taxa, Int("coin"));
			Assert.Equal("procurar", Motor.cena);
		}
	}

	[Fact]
	public void Tournaments_WarningHidesAfter3sAndEscolha2OpensTheMatch ()
	{
		zerarsistema menu = Entrar(1, 1, 10);
		Motor.Passar(2.8f);
		Assert.True(menu.avisonograna.activeSelf);
		Motor.Passar(0.1f);
		Assert.False(menu.avisonograna.activeSelf);
		menu.escolha2();
		Motor.Passar(0.2f);
		Assert.Equal("8Ball", Motor.cena);
		Assert.Equal(10, Int("coin"));
	}

	[Fact]
	public void Menu_AvatarCardAndOfferStayInRange ()
	{
		Abrir("Menu");
		zerarsistema menu = Achar<zerarsistema>();
		for (int i = 0; i < 80; i++) { menu.frenteavatar(); menu.frente(); menu.frenteloja(); }
		Motor.Quadro(0.1f);
		Assert.Equal(75, Int("jogador1"));
		Assert.Equal("avatares75", menu.base1ava.sprite.name);
		Assert.True(menu.torneio8.activeSelf && menu.oferta4.activeSelf);
		for (int i = 0; i < 80; i++) { menu.trasavatar(); menu.tras(); menu.trasloja(); }
		Motor.Quadro(0.1f);
		Assert.Equal(0, Int("jogador1"));
		Assert.True(menu.torneio1.activeSelf && menu.oferta1.activeSelf);
		Assert.False(menu.torneio2.activeSelf || menu.oferta2.activeSelf);
	}

	[Fact]
	public void Splash_DoesNotSeedAgainOnceTutorialIs3 ()
	{
		Set("tutorial", 3);
		Set("coin", 70);
		Set("vitorias3", 2);
		Set("#13$7", 40);
		Abrir("Loading");
		Motor.Passar(3f);
		Assert.Equal("Menu", Motor.cena);
		Assert.Equal(70, Int("coin"));
		Assert.Equal(2, Int("vitorias3"));
		Assert.Equal(40, Int("#13$7"));
	}

	[Fact]
	public void Search_OnlineDrawsFromTheWholeListAndGameType1OpensNineBall ()
	{
		GooglePlayConnection.state = GPConnectionState.STATE_CONNECTED;
		Set("GameType", 1);
		Set("idioma", 1);
		Abrir("procurar");
		gerenciarjogadores busca = Achar<gerenciarjogadores>();
		Assert.Equal("Estamos buscando um jogador na Google Play Services", busca.sessao.text);
		Assert.Equal(Color.green, busca.teste.color);
		Motor.Passar(13f);
		Assert.Equal("9Ball", Motor.cena);
	}

	[Fact]
	public void Match_LossSetsResultado2AndVoltarOpensMenu ()
	{
		Abrir("8Ball");
		gerente1 partida = Achar<gerente1>();
		partida.losea.SetActive(true);
		Motor.Quadro(0.1f);
		Assert.Equal(2, Int("resultado"));
		partida.voltar();
		Motor.Quadro(0.1f);
		Assert.Equal("Menu", Motor.cena);
	}

	static void Resultado (int resultado, int xp, int vitorias, int meta)
	{
		Set("resultado", resultado);
		Set("torneio", 4);
		Set("nivel1", 2);
		Set("xp", xp);
		Set("vitorias4", vitorias);
		Set("maxvitorias", meta);
		Set("premio1", 1000);
		Set("coin", 0);
		Abrir("vencedor");
		Motor.Passar(1f);
	}

	[Fact]
	public void Results_TrophyAtTheTargetCountsInTheMenu ()
	{
		Resultado(1, 0, 2, 3);
		Assert.True(Achar<premiados>().premiomaximo.activeSelf);
		Assert.Equal(1, Int("trofeu4"));
		Assert.Equal(0, Int("vitorias4"));
		Abrir("Menu");
		Assert.Equal("1", Achar<zerarsistema>().vitoriastx.text);
	}

	[Fact]
	public void Results_XpForAWinAndALossAndTheLevelUpAt300 ()
	{
		Resultado(1, 270, 0, 3);
		Assert.Equal(0, Int("xp"));
		Assert.Equal(3, Int("nivel1"));
		Resultado(2, 290, 0, 3);
		Assert.Equal(295, Int("xp"));
		Assert.Equal(2, Int("nivel1"));
		Assert.Equal(0, Int("coin"));
		Assert.Equal(0, Int("vitorias4"));
		Resultado(2, 295, 0, 3);
		Assert.Equal(0, Int("xp"));
		Assert.Equal(3, Int("nivel1"));
	}

	[Fact]
	public void Score_Of100PaysNothing ()
	{
		Set("#13$7", 500);
		Cenas.Montar<resultado1>("placar").r1.text = "100";
		Motor.Passar(0.4f);
		Assert.Equal(500, Int("#13$7"));
		Assert.Equal(0, Int("me$%#"));
	}

	[Fact]
	public void Duel_TieShowsTiedInTheLanguage ()
	{
		gerenciar_duelo duelo = Cenas.Montar<gerenciar_duelo>("duelo");
		Set("vitoria", 3);
		Set("var_time1", 2);
		Motor.Passar(0.2f);
		Assert.Equal("TIED", duelo.vencedor1tx.text);
		Assert.Same(duelo.avatar[0], duelo.timevencedor.sprite);
		Set("idioma", 1);
		Motor.Quadro(0.1f);
		Assert.Equal("EMPATADO", duelo.vencedor1tx.text);
	}

	[Fact]
	public void Shop_TooFewCoinsBuysNothing ()
	{
		Set("coin", 399);
		Abrir("Menu");
		Achar<zerarsistema>().chamarloja();
		Motor.Quadro(0.1f);
		gerenciarproduto taco = Motor.objetos.Find(o => o.name == "taco4").GetComponent<gerenciarproduto>();
		taco.comprar();
		Motor.Quadro(0.1f);
		Assert.Equal(399, Int("coin"));
		Assert.Equal(0, Int("liberataco4"));
		Assert.True(taco.buy.activeSelf);
	}

	[Fact]
	public void Effects_SwitchOffWhereUnsupported ()
	{
		Motor.Carregar("8Ball");
		Achar<TwirlEffect>().shader.isSupported = false;
		Motor.Quadro(0.1f);
		Assert.False(Achar<TwirlEffect>().enabled);
		Assert.True(Achar<SepiaToneEffect>().enabled && Achar<VortexEffect>().enabled);
		Assert.Same(Achar<SepiaToneEffect>().shader, Achar<Camera>().imagem.origem.material.shader);
		SystemInfo.supportsImageEffects = false;
		Abrir("8Ball");
		Assert.False(Achar<SepiaToneEffect>().enabled || Achar<VortexEffect>().enabled);
		Assert.Null(Achar<Camera>().imagem.material);
	}
}
