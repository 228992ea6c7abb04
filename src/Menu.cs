/*
 * Runs the main menu. Start restores normal time and puts the static state of the simulation's
 * classes back to defaults so each run begins fresh, and OnGUI draws either the menu or the
 * credits panel based on two flags. From the menu the player can start the simulation by loading
 * CenaSelecionarVia, open the credits, or ask to quit through a confirmation window drawn by
 * Menssagem.
 */
using UnityEngine;

public class Menu : MonoBehaviour 
{
	public Texture FundoMenu, FundoCred, FundoConfiguraçoes;
	private bool MenuPrincipal, Atividade1;
	public GUIStyle botaoMenu, confTextoTela, trans;
	private string ResolucaoLargura ="1024", ResolucaoAltura = "768";
	private int qualidadeGrafica;
	public Font Fonte;
	public int TamFonte =4;
	public static bool Anaglifo = false;
	Rect janelaMens;
	public Texture botao;
	bool fecharJanela, cenaCreditos, cenaConfiguracoes;
	
	void Awake()
	{
		
	}
	void Start () 
	{
		MenuPrincipal = true;
		// Time.timeScale 1 lets scaled waits, such as the WaitForSeconds in
		// HapticGluteo.FlashLabel, advance normally.
		Time.timeScale = 1;

		// Static fields survive Application.LoadLevel, so without these resets a new run would
		// carry answers from the last one. The evaluation fields start at their failing values,
		// which a run keeps for any step it never completes.
		Avaliacao.respOrdemTarefas = "INCORRETA";
		Avaliacao.matEscolhidos = "INCORRETOS";
		Avaliacao.pontosSelecionados = string.Empty;
		Avaliacao.anguloExibir = 0;
		Avaliacao.antissepsia = "Não realizada";
		Avaliacao.LocalSelecionado = "INCORRETO";
		Avaliacao.tecnicaEscolhida = "INCORRETA";
		Avaliacao.tamanhoPregaMuscular = string.Empty;
		Avaliacao.tamanhoPregaCutanea = string.Empty;
		Avaliacao.agulacaoAgulha = "INCORRETA";
		Avaliacao.introducaoAgulha = "INCORRETA";
		Avaliacao.proximapagina = false;

		SelecionarVia.viaEscolhida = string.Empty;
		
		historicoOpcoes.localEscolhidoHis = string.Empty;

		OpcoesPerfil.idEscolhidoPerfil = -1;
		OpcoesPerfil.opcaoEscolhidaPerfil = string.Empty;
		OpcoesPerfil.isActive = false;
		OpcoesPerfil.idade = "Adulto";

		OpcoesPerfil.idEscolhidoML = -1;
		OpcoesPerfil.opcaoEscolhidaML = string.Empty;
		OpcoesPerfil.isActiveML = false;
		OpcoesPerfil.ML = "2 ML";

		// Indexes 0 to 4 are written directly, so tarefas must hold at least five entries or this
		// throws.
		CenaAtividades.tarefas[0]= string.Empty;
		CenaAtividades.tarefas[1]= string.Empty;
		CenaAtividades.tarefas[2]= string.Empty;
		CenaAtividades.tarefas[3]= string.Empty;
		CenaAtividades.tarefas[4]= string.Empty;
		CenaAtividades.fecharJanela = true;

		CenaAtividades.clicouMateriais = 0;
		CenaAtividades.clicouLocal = 0;
		CenaAtividades.clicouLavagem = 0;
		CenaAtividades.clicouAntiss = 0;
		CenaAtividades.clicouInjecao = 0;
		
		CenaObjetos.realizouTarefa = false;
		CenaObjetos.seringaEscolhida = string.Empty; 
		CenaObjetos.agulhaEscolhida = string.Empty; 
		CenaObjetos.antisEscolhido = string.Empty; 
		CenaObjetos.garroteEscolhido = string.Empty; 
		CenaObjetos.LuvaEscolhida = string.Empty; 
		
		GUIantissepsia.ativamao = true;
		GUILavagem.contadorPontos = 0;
		// Clear needs pontosContados to be an existing collection, and it empties that collection
		// rather than replacing it.
		SelPontoFriccao.pontosContados.Clear ();
		
		ToggleProdutos.escolheuProduto = string.Empty; 

		ToggleProdutos.escolheuconf = 0;

		MouseColider.realizouAntissepsia = false;

		InstObj.colocouGarrote = "Não";
		InstObj.pressionouBotaoGarrote = false;
		
		ArrastaGarrote.distanciaGarrote = 0;
		
		MouseColider.realizouAntissepsia = false;
		
		MouseColider.clicou = false;
		
		ColiderBundaHaptic.distancia = 0;
		
		ColisionAgu.angulo = 0;
		AvaliaAngulo.anguloDepoisqueColidiu = 0;
		
		ArrastaBase.botPress = false;
		ArrastaBase.tempo = 0;
		ArrastaBase.realizouApiracao = "NÃO REALIZOU";
		ArrastaBase.raioPenetracao = 0;
		Garrote.retirouGarrote = "Não";
		
		// These match the initial values declared in HapticGluteo.
		HapticGluteo.idEscolhido = -1;
		HapticGluteo.isActive = true;
		HapticGluteo.opcaoEscolhida = string.Empty;
		HapticGluteo.AtivaMao = false;
		HapticGluteo.destroiObjeto = false;
		Avaliacao.medidaDisGarrote = string.Empty;



	}
	
	void OnGUI () 
	{
		//layout
		GUI.skin.font = Fonte;
		
		// Menu and credits are exclusive: the Créditos and Menu inicial buttons swap MenuPrincipal
		// and cenaCreditos together. Each background rect starts at Screen.width / 2 -
		// Screen.width / 2, which is 0, so it covers the whole screen.
		if (MenuPrincipal == true)
		{
			//FundoMenu
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 2, Screen.height / 2 - Screen.height / 2, Screen.width, Screen.height), FundoMenu);
			
			// Repeats a few of the Start resets right before loading the via-selection scene.
			if (GUI.Button (new Rect (Screen.width / 1.50f - Screen.width/16, Screen.height / 2 + Screen.height/35f, Screen.width / 5.5f, Screen.height / 14), "Iniciar Simulação"))
			{
				MouseColider.realizouAntissepsia = false;
				
				historicoOpcoes.localEscolhidoHis = string.Empty;
				
				ToggleProdutos.escolheuProduto = string.Empty; 

				CenaObjetos.realizouTarefa = false;
		
				ToggleProdutos.escolheuconf = 0;

				Application.LoadLevel ("CenaSelecionarVia");
				
			}
			
			if (GUI.Button (new Rect (Screen.width / 1.50f - Screen.width/16, Screen.height / 2 + Screen.height/6.5f, Screen.width / 5.5f, Screen.height / 14), "Créditos"))
			{
				MenuPrincipal = false;
				cenaCreditos = true;
			}
			
			
			if (GUI.Button (new Rect (Screen.width / 1.50f - Screen.width/16, Screen.height / 2 + Screen.height/3.6f, Screen.width / 5.5f, Screen.height / 14), "Sair"))
			{
				fecharJanela = true;
			}
			
			// The quit window, id 0, stays open across frames until Menssagem clears fecharJanela.
			if (fecharJanela == true) 
			{
				janelaMens = GUI.Window (0, new Rect (Screen.width / 2.6f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height/4.0f), Menssagem, "Atençao!");
			}
		}
		if (cenaCreditos == true) 
		{
			//FundoCre
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 2, Screen.height / 2 - Screen.height / 2, Screen.width, Screen.height), FundoCred);
			if (GUI.Button (new Rect (Screen.width / 9.8f - Screen.width / 16, Screen.height / 2 + Screen.height / 3.1f, Screen.width / 5.5f, Screen.height / 14), "Menu inicial")) 
			{
				MenuPrincipal = true;
				cenaCreditos = false;
			}
		}
		
		if (cenaConfiguracoes == true) 
		{
			//FundoConfiguraçoes
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width / 2, Screen.height / 2 - Screen.height / 2, Screen.width, Screen.height), FundoConfiguraçoes);
		}
	}
	
	
	/// <summary>
	/// "Sim" calls Application.Quit, which closes a built player but does nothing in the Unity
	/// editor; "Nao" only hides the window.
	/// </summary>
	void Menssagem (int id)
	{	
		GUI.Label (new Rect (Screen.width / 3.3f - Screen.width / 4.5f, Screen.height / 2 - Screen.height / 2.5f, Screen.width / 2.5f, Screen.height / 5), "Deseja encerrar a aplicação?");
		if (GUI.Button (new Rect (Screen.width / 4.3f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 3.0f, Screen.width / 12, Screen.height / 30), "Sim")) 
		{
			Application.Quit ();
		}
		if (GUI.Button (new Rect (Screen.width / 2.6f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 3.0f, Screen.width / 12, Screen.height / 30), "Nao")) 
		{					
			fecharJanela = false; 
		}
	}
}
