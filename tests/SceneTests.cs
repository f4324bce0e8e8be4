using System.Linq;
using PoolKit;
using UnityEngine;
using Xunit;

/// <summary>
/// One short test for each thing the game does, run through its scenes frame by frame.
/// </summary>
public class SceneTests : Teste
{
	[Fact]
	public void SplashSeedsNewInstallAndOpensMenuAfter3s ()
	{
		Abrir("Loading");
		Motor.Passar(2.9f);
		Assert.Equal("Loading", Motor.cena);
		Motor.Passar(0.1f);
		Assert.Equal("Menu", Motor.cena);
		Assert.Equal(1000, Int("coin"));
		Assert.Equal(2, Int("liberataco1"));
		Assert.Equal(1, Int("nivel1"));
		Assert.Equal(1, Int("nivel2"));
	}

	[Fact]
	public void LogoFadesInOver5sAndHubBalancesAreSeededOnce ()
	{
		load1 logo = Cenas.Montar<load1>("load1");
		Motor.Passar(2.5f);
		Assert.Equal(0.5f, logo.logo.color.a, 3);
		Assert.Equal(3, Int("tutorial"));
		Assert.Equal(500, Int("#13$7"));
		Set("#13$7", 80);
		Motor.Passar(3f);
		Assert.Equal(1f, logo.logo.color.a);
		Assert.Equal(80, Int("#13$7"));
	}

	[Fact]
	public void HubShowsOnePanelLoadsGamesAndQuits ()
	{
		Set("#13$7", 620);
		Abrir("Menu");
		germenu hub = Achar<germenu>();
		hub.chamarnews();
		hub.chamarloja();
		Assert.True(hub.telaloja.activeSelf);
		Assert.False(hub.telajogos.activeSelf || hub.telanews.activeSelf || hub.telafortune.activeSelf);
		Assert.Equal(2, hub.click.tocado);
		Assert.Equal("620", hub.moedatx.text);
		hub.chamar2();
		Motor.Quadro(0.1f);
		Assert.Equal("menu_solitaire", Motor.pedido);
		hub.chamar1();
		Motor.Quadro(0.1f);
		Assert.Equal("Loading", Motor.cena);
		hub.sair();
		Assert.True(Motor.sair);
	}

	[Fact]
	public void ProfileKeepsAvatarAndName ()
	{
		Abrir("Menu");
		zerarsistema menu = Achar<zerarsistema>();
		menu.frenteavatar();
		menu.frenteavatar();
		menu.nomecaixa.text = "Ana";
		menu.salvar();
		Motor.Quadro(0.1f);
		Assert.Equal(2, Int("jogador1"));
		Assert.Equal("avatares2", menu.base1ava.sprite.name);
		string nome = PlayerPrefs.GetString("name1");
		Assert.Matches("^Ana[0-9]{1,3}$", nome);
		Assert.Equal(nome, menu.usernovo.text);
		menu.limprar();
		Assert.Equal("", menu.nomecaixa.text);
	}

	[Fact]
	public void MenuShowsOnePanelAndOneOffer ()
	{
		Abrir("Menu");
		zerarsistema menu = Achar<zerarsistema>();
		menu.chamarcidades();
		Motor.Quadro(0.1f);
		Assert.True(menu.telacidades.activeSelf);
		Assert.False(menu.logo.activeSelf);
		menu.chamarloja();
		menu.frenteloja();
		Motor.Quadro(0.1f);
		Assert.False(menu.telacidades.activeSelf);
		Assert.True(menu.telaloja.activeSelf && menu.logo.activeSelf && menu.oferta2.activeSelf);
		Assert.False(menu.oferta1.activeSelf);
		menu.fechar();
		Assert.False(menu.telaloja.activeSelf || menu.background1.activeSelf);
	}

	[Fact]
	public void LanguageChangesTexts ()
	{
		Abrir("Menu");
		zerarsistema menu = Achar<zerarsistema>();
		menu.chamarcidades();
		Motor.Quadro(0.1f);
		TORNEIO cartao = Achar<TORNEIO>();
		tradutor2 palavras = Achar<tradutor2>();
		Assert.Equal("Prize : 100", cartao.premiotx.text);
		Assert.True(palavras.palavra_usa.activeSelf);
		menu.idiomabrasil();
		Motor.Quadro(0.1f);
		Assert.Equal("Premio : 100", cartao.premiotx.text);
		Assert.Equal("0/3 Vitorias", cartao.vitoriastx.text);
		Assert.True(palavras.palavra_brasil.activeSelf);
		Assert.False(palavras.palavra_usa.activeSelf);
		Abrir("Menu");
		Assert.Equal("Torneios", Achar<tradutorsimple>().palavra.text);
	}

	[Fact]
	public void PaidEntryTakesFeeOnceAndOpensSearch ()
	{
		Set("coin", 1000);
		Abrir("Menu");
		zerarsistema menu = Achar<zerarsistema>();
		menu.frente();
		menu.chamarcidades();
		Motor.Passar(0.2f);
		Assert.Equal(2, Int("torneio"));
		Assert.Equal(200, Int("premio1"));
		Assert.Equal(3, Int("maxvitorias"));
		menu.tras();
		Motor.Quadro(0.1f);
		menu.torn1();
		menu.torn1();
		Motor.Quadro(0.1f);
		Assert.Equal(950, Int("coin"));
		Assert.Equal(1, Int("torneio"));
		Motor.Quadro(0.1f);
		Assert.Equal("procurar", Motor.cena);
	}

	[Fact]
	public void OfflineSearchSavesOpponentAt7sAndOpensMatchAt13s ()
	{
		Abrir("procurar");
		gerenciarjogadores busca = Achar<gerenciarjogadores>();
		Assert.Equal("You are offline. Your game will be with Bots", busca.sessao.text);
		Assert.Equal(Color.gray, busca.teste.color);
		Motor.Passar(6.9f);
		Assert.Equal("", PlayerPrefs.GetString("name2"));
		Motor.Passar(0.1f);
		Assert.StartsWith(busca.names[450], PlayerPrefs.GetString("name2"));
		Assert.Equal(busca.jogador2, Int("jogador2"));
		Assert.Equal(busca.tacouser2, Int("tacouser2"));
		Assert.InRange(Int("tacouser2"), 0, 18);
		Assert.Equal("ava1b", busca.a1.tocada);
		Assert.True(busca.aviso2.activeSelf && busca.escolha1.activeSelf);
		Assert.False(busca.aviso1.activeSelf);
		Motor.Passar(5.9f);
		Assert.Equal("procurar", Motor.cena);
		Motor.Passar(0.1f);
		Assert.Equal("8Ball", Motor.cena);
	}

	[Fact]
	public void LobbyDrawsPlayersOneASecond ()
	{
		PlayerPrefs.SetString("name1", "Ana7");
		Abrir("procurar");
		ger_user lobby = Achar<ger_user>();
		usuarios1 lista = Achar<usuarios1>();
		Assert.Equal("Player 1 - Ana7", lobby.user1.text);
		Assert.Equal("Ana7", lista.user1tx.text);
		Assert.Equal("", PlayerPrefs.GetString("nome2"));
		Motor.Passar(1.2f);
		string nome2 = PlayerPrefs.GetString("nome2");
		Assert.Contains(nome2, lobby.nomes);
		Assert.Equal("Player 2 - " + nome2, lobby.user2.text);
		Motor.Passar(2.7f);
		Assert.False(lobby.button.activeSelf);
		Motor.Passar(0.1f);
		Assert.True(lobby.button.activeSelf);
		Assert.Equal(PlayerPrefs.GetString("nome4"), lista.user4tx.text);
		Assert.NotEqual("", lista.user4tx.text);
	}

	[Fact]
	public void MatchShowsTheTournamentAndOpensResults4sAfterAWin ()
	{
		Set("torneio", 3);
		PlayerPrefs.SetString("name2", "Bot5");
		Set("nivel1", 4);
		Set("jogador2", 6);
		Set("premio1", 400);
		Set("escolhataco", 2);
		Set("tacouser2", 7);
		Abrir("8Ball");
		gerente1 partida = Achar<gerente1>();
		Assert.True(partida.mesas[3].activeSelf);
		Assert.Equal("Bot5", partida.user2.text);
		Assert.Equal("4", partida.nivel1.text);
		Assert.Equal("avatares6", partida.base2ava.sprite.name);
		Assert.Equal("400", partida.valoraposta.text);
		tacos[] tacos = Motor.objetos.SelectMany(o => o.GetComponents<tacos>()).ToArray();
		Assert.True(tacos[0].taco3.activeSelf && tacos[1].taco8.activeSelf);
		Assert.False(tacos[0].taco8.activeSelf || tacos[1].taco3.activeSelf);
		partida.win1a.SetActive(true);
		Motor.Quadro(0.1f);
		Assert.Equal(1, Int("resultado"));
		Motor.Passar(3.9f);
		Assert.Equal("8Ball", Motor.cena);
		Motor.Passar(0.1f);
		Assert.Equal("vencedor", Motor.cena);
	}

	[Fact]
	public void WinPaysPrizeXpAndTournamentWin ()
	{
		Set("resultado", 1);
		Set("torneio", 2);
		Set("premio1", 200);
		Set("coin", 100);
		Set("vitorias2", 1);
		Set("vitorias", 5);
		Set("maxvitorias", 3);
		Abrir("vencedor");
		premiados resultados = Achar<premiados>();
		Motor.Passar(1f);
		Assert.Equal(300, Int("coin"));
		Assert.Equal(30, Int("xp"));
		Assert.Equal(2, Int("vitorias2"));
		Assert.Equal(6, Int("vitorias"));
		Assert.False(resultados.premiomaximo.activeSelf);
		Motor.Passar(3.9f);
		Assert.False(resultados.botaosi.activeSelf);
		Motor.Passar(0.1f);
		Assert.True(resultados.botaosi.activeSelf);
		resultados.saindook();
		Motor.Quadro(0.1f);
		Assert.Equal("Menu", Motor.cena);
	}

	[Fact]
	public void ScoreOver100PaysTheBonus ()
	{
		Set("#13$7", 500);
		resultado1 placar = Cenas.Montar<resultado1>("placar");
		placar.r1.text = "101";
		Motor.Passar(0.4f);
		Assert.Equal(600, Int("#13$7"));
		Assert.Equal(4, Int("me$%#"));
		Assert.Equal(1, Int("$$$7"));
	}

	[Fact]
	public void DuelShowsTheWinnersNameAvatarAndFlag ()
	{
		gerenciar_duelo duelo = Cenas.Montar<gerenciar_duelo>("duelo");
		PlayerPrefs.SetString("name_jogador2", "Bia");
		Set("var_jogador2", 3);
		Set("var_time1", 1);
		Set("var_time2", 5);
		Set("vitoria", 2);
		Motor.Passar(0.2f);
		Assert.Equal("Bia", duelo.vencedor1tx.text);
		Assert.Equal("Bia", duelo.name2tx.text);
		Assert.Same(duelo.avatar[3], duelo.vencedor.sprite);
		Assert.Same(duelo.flags[5], duelo.timevencedor.sprite);
		Assert.Same(duelo.flags[5], duelo.time2.sprite);
		Assert.Same(duelo.flags[1], duelo.time1.sprite);
		Set("vitoria", 1);
		Motor.Quadro(0.1f);
		Assert.Same(duelo.flags[1], duelo.timevencedor.sprite);
	}

	[Fact]
	public void BoughtCueCanBeChosenAndShowsInTheMatch ()
	{
		Set("coin", 1000);
		Abrir("Menu");
		Achar<zerarsistema>().chamarloja();
		Motor.Quadro(0.1f);
		gerenciarproduto taco = Motor.objetos.SelectMany(o => o.GetComponents<gerenciarproduto>()).Single(t => t.numerotaco == 4);
		Assert.True(taco.buy.activeSelf);
		taco.comprar();
		Motor.Quadro(0.1f);
		Assert.Equal(600, Int("coin"));
		Assert.False(taco.buy.activeSelf);
		Assert.True(taco.use.activeSelf);
		taco.usar1();
		Motor.Quadro(0.1f);
		Assert.True(taco.usando.activeSelf);
		Assert.False(taco.use.activeSelf);
		Abrir("8Ball");
		Assert.True(Achar<tacos>().taco5.activeSelf);
	}

	[Fact]
	public void EffectsDrawEachFrameThroughTheirMaterial ()
	{
		Abrir("8Ball");
		Camera camera = Achar<Camera>();
		RenderTexture vortice = camera.imagem, redemoinho = vortice.origem, sepia = redemoinho.origem;
		Assert.Equal(50f * Mathf.Deg2Rad, vortice.material.GetFloat("_Angle"));
		Assert.Equal(new Vector4(0.5f, 0.5f, 0.4f, 0.4f), vortice.material.GetVector("_CenterRadius"));
		Assert.Equal(new Vector4(0.5f, 0.5f, 0.3f, 0.3f), redemoinho.material.GetVector("_CenterRadius"));
		Assert.Same(Achar<SepiaToneEffect>().shader, sepia.material.shader);
		Assert.NotNull(sepia.origem);
		Motor.Quadro(0.1f);
		Assert.Same(vortice.material, camera.imagem.material);
		Achar<VortexEffect>().enabled = false;
		Assert.False(vortice.material);
		Motor.Quadro(0.1f);
		Assert.Same(redemoinho.material, camera.imagem.material);
	}
}
