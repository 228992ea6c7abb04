/*
 * Shows the results screen and exports the session report by appending a fixed-format text block
 * to a file whose path the user edits. Clicking Exportar Resultado opens the export window. Its
 * text field writes into textFieldString, and Update copies that into _file each frame. Exportar
 * calls writeData and opens a confirmation window; its OK closes both windows. writeData builds
 * the report from static fields held by many other classes of the session.
 */
using UnityEngine;
using System.IO;

public class GravarArquivo : MonoBehaviour {
	
	/// <summary>
	/// This is the target path used by writeData. Update overwrites it from textFieldString each
	/// frame, so its initializer matters only before the first Update.
	/// </summary>
	private static string _file = @"C:\Users\Lornetra\Desktop\usuario.txt";

	/// <summary>
	/// Bound to the export window's text field; edits reach _file on the next Update.
	/// </summary>
	public static string textFieldString = @"C:\Users\Lornetra\Desktop\usuario.txt";

	
	
	//GUI
	private Rect windowPouUP;
	/// <summary>
	/// Both window flags can be true together. The confirmation window opens while the export
	/// window stays open, and the confirmation's OK clears both.
	/// </summary>
	private bool abrirJanela = false;
	private bool abriJanelaMenssagem = false;
	
	public Texture fundoTelaAva;
	
	
	//characters for the Fields
	public string txtNome = "Alviren";
	public string txtEmail = "lornetra.alviren";
	public string rtbDescricao = "testando";

	
	//SET THE APPLICATION FILE
	
		void Update() {
		_file = textFieldString;
	}
	
	
	//check if file exists, if not created it
	private static void verifyFile() {
		if(!File.Exists(_file))
		{
			File.Create(_file);
		}
	}

	
	
	//write the report data to the file
	public static void writeData(string nome, string email, string descricao) {
		// The true argument opens the file in append mode, so each export adds a report block
		// after the earlier ones and creates the file if it is missing.
		StreamWriter sw=new StreamWriter(_file,true);
		using (sw) {
	
		sw.WriteLine("Via de administração: "+ SelecionarVia.viaEscolhida);
		sw.WriteLine("Idade do Paciente: "+ OpcoesPerfil.idade);
		sw.WriteLine("Quantidade: " + OpcoesPerfil.ML);
		sw.WriteLine("Relatório");
		sw.WriteLine(
	 	"------------------------------------------------------------------------------------------");
		// Each task line puts the recorded entry on the left and the expected step on the right,
		// so the two orders can be read side by side.
		sw.WriteLine("Ordem das tarefas: " + Avaliacao.respOrdemTarefas + "          Ordem Correta:" );
		// CenaAtividades.tarefas must hold at least five entries or this throws; the using block
		// still closes the file.
		sw.WriteLine("1 - " + CenaAtividades.tarefas[0] + "           1 - Escolher materiais para procedimento");
		sw.WriteLine("2 - " + CenaAtividades.tarefas[1] + "           2 - Higienização das mãos");
		sw.WriteLine("3 - " + CenaAtividades.tarefas[2] + "           3- Escolher local de aplicação");
		sw.WriteLine("4 - " + CenaAtividades.tarefas[3] + "          4 - Realizar antissepsia");
		sw.WriteLine("5 - " + CenaAtividades.tarefas[4] + "          5 - Aplicar injeção");
		sw.WriteLine("Materiais escolhidos: "+ Avaliacao.matEscolhidos);
		sw.WriteLine("- " + CenaObjetos.seringaEscolhida);
		sw.WriteLine("- " + CenaObjetos.agulhaEscolhida);
		sw.WriteLine("- " + CenaObjetos.antisEscolhido);
		sw.WriteLine("- " + CenaObjetos.garroteEscolhido);
		sw.WriteLine("- " + CenaObjetos.LuvaEscolhida);
		sw.WriteLine("Higienização das mãos: - " + Avaliacao.pontosSelecionados);
		sw.WriteLine("- Antisséptico utilizado: " + ToggleProdutos.escolheuProduto);
		sw.WriteLine("Local escolhido: " + Avaliacao.LocalSelecionado);
		sw.WriteLine("- " + historicoOpcoes.localEscolhidoHis);
		sw.WriteLine("Antissepsia do local: ");
		sw.WriteLine(Avaliacao.antissepsia);
		sw.WriteLine("Colocou Garrote: " + InstObj.colocouGarrote);
		sw.WriteLine("Distância do garrote: " + Avaliacao.medidaDisGarrote);
		sw.WriteLine("Retirou garrote antes de inserir o medicamento: "+ Garrote.retirouGarrote);
		sw.WriteLine("Técnica escolhida: " + Avaliacao.tecnicaEscolhida);
		// Writes the option string HapticGluteo holds, the same strings ColiderBundaHaptic
		// compares against.
		sw.WriteLine("- " + HapticGluteo.opcaoEscolhida);
		sw.WriteLine("Tamanho da prega muscular: " + Avaliacao.tamanhoPregaMuscular);
		sw.WriteLine("Tamanho da prega cutânea: " + Avaliacao.tamanhoPregaCutanea);
		sw.WriteLine("Aspiração da seringa: " + ArrastaBase.realizouApiracao);
		sw.WriteLine("Ângulo de introdução da agulha: " + Avaliacao.agulacaoAgulha);
		sw.WriteLine("- " +Avaliacao.anguloExibir + "°");
		sw.WriteLine("Introdução da agulha: " +Avaliacao.introducaoAgulha);
		
		// The blank line separates this report from the next one appended to the same file.
		sw.WriteLine();
		sw.Close();
		}
	}
	
	//CLEAR DATA FROM THE TEXT FIELDS
	public void clearForm() {
		// Sets the three field strings to null, so a later export passes nulls to writeData.
		txtNome = null;
		txtEmail = null;
		rtbDescricao = null;
		
	}
	

	//GUI TO WRITE THE CURRENT FORM TO A TEXT FILE
	void OnGUI() {
		
		// The background covers the whole screen, since x and y both reduce to 0. It is drawn
		// first so the windows and buttons appear over it.
		GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 2, Screen.height / 2 - Screen.height / 2, Screen.width, Screen.height/1), fundoTelaAva);
		
		///Janela gravar
		if(abrirJanela)
		{
			// The two export windows can be open together, since confirming sets the message flag
			// without closing this one, so each has its own id.
			windowPouUP = GUI.Window(1, new Rect(Screen.width / 2.5f - Screen.width / 16,Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height/4.8f), JanelaGravar, "Exportar Arquivo");
		}
		
		///Janela compos
		if(abriJanelaMenssagem)
		{
			// This window also writes windowPouUP, so the stored rect is whichever window was
			// drawn last in this pass.
			windowPouUP = GUI.Window(2, new Rect(Screen.width / 2.2f - Screen.width / 16,Screen.height / 2 - Screen.height / 5.5f, Screen.width / 4.5f, Screen.height/4.8f), JanelaDadosGravados, "Exportar Arquivo");
		}
		
		
		
		
		
		
        ///btn exportar
		if (GUI.Button (new Rect (Screen.width / 1.2f - Screen.width / 20, Screen.height / 2 + Screen.height/3.3f, Screen.width/5.5f, Screen.height/14), "Exportar Resultado")) 
		{
			// Only opens the export window; nothing is written until Exportar is pressed inside
			// it.
			abrirJanela = true;
		}
		
		
		if (GUI.Button (new Rect (Screen.width / 1.2f - Screen.width / 20, Screen.height / 2 + Screen.height/2.5f, Screen.width/5.5f, Screen.height/14), "Menu inicial")) 
		{
			// Loads the start scene without exporting.
			Application.LoadLevel("Cena1");
		}		
		
	}
	
	void JanelaGravar(int id)
		{

			// Each press appends another full report, so pressing twice writes the block twice.
			if(GUI.Button(new Rect(Screen.width / 3.3f - Screen.width / 5.8f, Screen.height / 2 - Screen.height/3f, Screen.width/12, Screen.height/30), "Exportar"))	{
				
			//write to the file
			writeData( txtNome, txtEmail, rtbDescricao);
			//rout out debug log message
			Debug.Log("Dados gravados.");
			
			abriJanelaMenssagem = true;
			}
			
			GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.5f, Screen.width / 8, Screen.height/27), "Diretório: ");
			// TextField returns the edited text on each pass. Assigning it back keeps the typed
			// path, and Update then copies it into _file.
			textFieldString = GUI.TextField(new Rect(Screen.width / 4.25f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.5f, Screen.width / 3.5f, Screen.height/27), textFieldString);
			
			
			
		}
		
		void JanelaDadosGravados(int id)
		{
			GUI.Label(new Rect(Screen.width / 4.3f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.5f, Screen.width / 8, Screen.height/27), "Dados exportados! ");
				
			// OK closes both windows at once, leaving only the screen's buttons.
			if(GUI.Button(new Rect(Screen.width / 4.1f - Screen.width / 5.8f, Screen.height / 2 - Screen.height/3f, Screen.width/12, Screen.height/30), "OK"))	{
				abriJanelaMenssagem = false;
				abrirJanela = false;
			}
		}
	
	
}
