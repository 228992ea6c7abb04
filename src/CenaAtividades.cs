/*
 * Draws an immediate-mode task menu for a medication-administration activity and sends the player
 * to the scene of the chosen step. Once Start has set the menu flag, OnGUI draws the background
 * and caption on every GUI event, along with a button back to "Cena1", a help button and five task
 * buttons. The help button opens a draggable pop-up whose contents JanelaPouUp draws. Each task
 * button loads a scene and bumps a static click counter; on the first counted click it also writes
 * the task's label into the first free slot of the shared static tarefas list. The injection
 * button picks its scene from the site stored in historicoOpcoes.localEscolhidoHis.
 */
using UnityEngine;
using UnityEngine.UI;  


public class CenaAtividades : MonoBehaviour {
	
	// Imagens

	public Texture FundoTelaAtividades;
	private bool MenuPrincipal;
	private bool Atividade1;
	public Texture Seta;
	
	// Estilos
	
	public GUIStyle botaoMenu;
	public GUIStyle confTextoTela;
	public GUIStyle trans;
	
	// Tamanho de fontes

	private int qualidadeGrafica;
	public Font Fonte45;
	public int TamFonte = 4;

	// PopUp
	public static bool fecharJanela = true;
	private Rect windowPouUP;

	// Resolução

	private string ResolucaoLargura = "1024";
	private string ResolucaoAltura = "768";

public Texture frase;


	// Escolhas de tarefa
	public static int clicouMateriais = 0;
	public static int clicouLocal = 0;
	public static int clicouLavagem = 0;
	public static int clicouAntiss = 0;
	public static int clicouInjecao = 0;

	/// <summary>
	/// Holds task labels in the order they were first chosen, with "" marking a free slot and slots
	/// filled front to back. Example: clicking hand hygiene and then materials leaves slot 0 as
	/// "Higienização das mãos" and slot 1 as "Escolher materiais para procedimento".
	/// </summary>
	public static string[] tarefas = {"", "", "", "", ""};



	// Animação
public Color aColor = new Vector4(1,1,1,0);

	public string textoTela = "Escolha a via para administraçao de medicamento:";

	 
	void Awake () {
	}
	
	// Use this for initialization
	void Start () {
		
		// Nothing but the pop-up is drawn until this flag is true, and only Start sets it.
		MenuPrincipal = true;
		
		// Runs each time this scene starts, putting time back at normal speed and showing the
		// cursor.
		Time.timeScale = 1;
		
		Cursor.visible = true;

	}

	void OnGUI () {

		GUI.skin.font = Fonte45;

		GUI.skin.label.font = Fonte45;

		// Para o texto e Pop-UP

		if (!fecharJanela) {
			// The rectangle is rebuilt from the current screen size on every GUI event, and id 1
			// binds this window to the JanelaPouUp callback.
			this.windowPouUP = GUI.Window(1, new Rect ((Screen.width / 2.5f - Screen.width / 16), Screen.height/2 - Screen.height/5.5f, Screen.width / 2.8f, Screen.height / 4.8f), JanelaPouUp, "Selecionar tarefa");
		}

		// Integer division runs before the multiply, so sizes change in steps. At 768 pixels high,
		// 768 / 180 = 4 gives 16 for buttons, and 768 / 100 = 7 gives 28 for the text style. Below
		// 180 pixels high the button font size becomes 0.
		botaoMenu.fontSize = Screen.height / 180 * TamFonte;
		confTextoTela.fontSize = Screen.height / 100 * TamFonte;

//		Para o Menu Principal


		if (MenuPrincipal) {
			// Both offsets cancel to 0, so the background is drawn from the top-left corner across
			// the whole screen.
			GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 2, Screen.height / 2 - Screen.height / 2, Screen.width, Screen.height), FundoTelaAtividades);

			GUI.DrawTexture (new Rect (Screen.width / 5.5f - Screen.width / 16, Screen.height / 2 - Screen.height / 3.2f, Screen.width / 2.8f, Screen.height / 8), frase);

			if (GUI.Button (new Rect (Screen.width / 1.2f - Screen.width / 20, Screen.height/2 + Screen.height/2.5f, Screen.width / 5.5f, Screen.height / 14), "Menu inicial")) {
				Application.LoadLevel ("Cena1");
			}

			// At 1024 by 768 this places the small help button about 13 pixels from the left edge
			// and 704 pixels down.
			if (GUI.Button (new Rect (Screen.width / 1.95f - Screen.width / 2, Screen.height/2 + Screen.height/2.4f, Screen.width / 19.5f, Screen.height / 19), "?")) {
				fecharJanela = false;
			}

			


			// The rest of the block still runs after the load call, so the counter and list are
			// updated in the same click. The label is stored only when the counter first reaches
			// 1; later clicks keep counting but leave the list as it is. The whole list is logged
			// after every click.
			if (GUI.Button (new Rect (Screen.width / 7f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 5.5f, Screen.height / 14), "Escolher Materiais\n para procedimento")) {
				Application.LoadLevel ("CenaObjetos");
				clicouMateriais++;
				if (clicouMateriais == 1) {
					for (int x = 0; x <= 5; x++) {
						if (tarefas [x] == "") {
							tarefas[x] = "Escolher materiais para procedimento";
							break;
						}
					}
				}
				for (int x = 0; x < tarefas.Length; x++) {
					Debug.Log (tarefas[x]);
				}
			}  // Escolher materiais para procedimento

			 

			// Same pattern as the materials button, with its own counter, so repeated clicks here
			// do not add a second entry to the list.
			if (GUI.Button (new Rect (Screen.width / 2.5f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 5.5f, Screen.height / 14), "Escolher Local de\n Aplicação")) {
				Application.LoadLevel ("CenaCorpo");
				clicouLocal++;
				if (clicouLocal == 1) {
					for (int x = 0; x <= 5; x++) {
						if (tarefas [x] == "") {
							tarefas[x] = "Escolher local de aplicação";
							break;
						}
					}
				}
				for (int x = 0; x < tarefas.Length; x++) {
					Debug.Log (tarefas[x]);
				}
			} // Escolher local de aplicação

			// Same first-click recording as the buttons above, keyed on the hand-hygiene counter.
			if (GUI.Button (new Rect (Screen.width / 7f - Screen.width / 16, Screen.height / 2 + Screen.height/5, Screen.width / 5.5f, Screen.height / 14), "Realizar Higienização\n das Mãos")) {
				Application.LoadLevel ("CenaLavagemMaos");
				clicouLavagem++;
				if (clicouLavagem == 1) {
					for (int x = 0; x <= 5; x++) {
						if (tarefas [x] == "") {
							tarefas[x] = "Higienização das mãos";
							break;
						}
					}
				}
				for (int x = 0; x < tarefas.Length; x++) {
					Debug.Log (tarefas[x]);
				}
			} // Higienizar mãos

			// Same first-click recording, keyed on the antisepsis counter.
			if (GUI.Button (new Rect (Screen.width / 2.5f - Screen.width / 16, Screen.height / 3 + Screen.height/5.4f,  Screen.width / 5.5f, Screen.height / 14), "Realizar Antissepsia")) {
				Application.LoadLevel ("RealizarAntis");
				clicouAntiss++;
				if (clicouAntiss == 1) {
					for (int x = 0; x <= 5; x++) {
						if (tarefas [x] == "") {
							tarefas[x] = "Realizar antissepsia";
							break;
						}
					}
				}
				for (int x = 0; x < tarefas.Length; x++) {
					Debug.Log (tarefas[x]);
					}
				} // Antissepsia

			if (GUI.Button (new Rect (Screen.width / 7f - Screen.width / 16, Screen.height / 3 + Screen.height/5.4f,  Screen.width / 5.5f, Screen.height / 14), "Aplicar Injeção")) {
				// Picks the scene by an exact match on the stored site text, so accents, case and
				// spacing must match it exactly. If no site was chosen, no scene is loaded and the
				// step is not recorded below.
				if (historicoOpcoes.localEscolhidoHis == "Região dorsoglutea esquerda" || historicoOpcoes.localEscolhidoHis == "Região dorsoglutea direita") {
					Application.LoadLevel ("CenaDorsogluteo");
				}
				if (historicoOpcoes.localEscolhidoHis == "Deltóide do braço direito") {
					Application.LoadLevel ("BracoDireitoDeltoide");
				}
				if (historicoOpcoes.localEscolhidoHis == "Deltóide do braço esquerdo") {
					Application.LoadLevel ("BracoEsquerdoDeltoide");
				}
				if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea direita") {
					Application.LoadLevel ("RegiãoVentroGluteaD");
				}
				if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea esquerda") {
					Application.LoadLevel ("RegiãoVentroGluteaE");
				}
				if (historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna direita") {
					Application.LoadLevel ("VastoLateralPernaD");
				}
				if (historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna esquerda") {
					Application.LoadLevel ("VastoLateralPernaE");
				}
				if (historicoOpcoes.localEscolhidoHis == "Parte interna do antebraço direito") {
					Application.LoadLevel ("BracoDIntradermico");
				}
				if (historicoOpcoes.localEscolhidoHis == "Parte interna do antebraço esquerdo") {
					Application.LoadLevel ("BracoEIntradermico");
				}
				if (historicoOpcoes.localEscolhidoHis == "Região do membro superior direito") {
					Application.LoadLevel ("BracoMeioBD");
				}   
				if (historicoOpcoes.localEscolhidoHis == "Região do membro superior esquerdo") {
					Application.LoadLevel ("BracoMeioBE");
				} 
				if (historicoOpcoes.localEscolhidoHis == "Dorso da mão direita") {
					Application.LoadLevel ("MaoDF");
				} 
				if (historicoOpcoes.localEscolhidoHis == "Dorso da mão esquerda") {
					Application.LoadLevel ("MaoEF");
				}
				// Both sides of the ventral gluteal region load one shared scene. The same holds
				// for both scapular sides below and both dorsogluteal sides above.
				if (historicoOpcoes.localEscolhidoHis == "Região glútea ventral esquerda") {
					Application.LoadLevel ("RegiaoGluteaVentral");
				}
				if (historicoOpcoes.localEscolhidoHis == "Região glútea ventral direita") {
					Application.LoadLevel ("RegiaoGluteaVentral");
				}
				if (historicoOpcoes.localEscolhidoHis == "Abdome") {
					Application.LoadLevel ("Abdome");
				}
				if (historicoOpcoes.localEscolhidoHis == "Região posterior externa do braço direito") {
					Application.LoadLevel ("RegiaoPosteriorExternaBD");
				}
				if (historicoOpcoes.localEscolhidoHis == "Região posterior externa do braço esquerdo") {
					Application.LoadLevel ("RegiaoPosteriorExternaBE");
				}
				if (historicoOpcoes.localEscolhidoHis == "Face anterior da coxa direita") {
					Application.LoadLevel ("FaceAnteriorDaCoxaPD");
				}
				if (historicoOpcoes.localEscolhidoHis == "Face anterior da coxa esquerda") {
					Application.LoadLevel ("FaceAnteriorDaCoxaPE");
				} 
				if (historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado esquerdo)") {
					Application.LoadLevel ("AreaEscapularesCostas");
				} 
				if (historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado direito)") {
					Application.LoadLevel ("AreaEscapularesCostas");
				} 
				// The step is counted only once a site was chosen above.
				if (historicoOpcoes.localEscolhidoHis != "") {
					clicouInjecao++;
				}
				// Any non-empty site counts, including one that matched none of the names above.
				// In that case no scene loads, but the task is still recorded on the first such
				// click.
				if (clicouInjecao == 1) {
					for (int x = 0; x <= 5; x++) {
						if (tarefas [x] == "") {
							tarefas[x] = "Aplicar injeção";
							break;
						}
					}
				}
				for (int x = 0; x < tarefas.Length; x++) {
					Debug.Log (tarefas[x]);
				}
			} // Fazer medicação
			
		}

	} // On GUI

	/// <summary>
	/// Draws the pop-up's contents in coordinates relative to the window. Ok hides the pop-up
	/// through the shared static flag, and the label tells the player to pick a task and that
	/// patient age and dose in mL can also be chosen.
	/// </summary>
	void JanelaPouUp (int id) {

		if (GUI.Button (new Rect (Screen.width / 3.3f - Screen.width / 5.8f, Screen.height/2 - Screen.height/3f, Screen.width / 12, Screen.height / 30), "Ok")) {
			fecharJanela = true;
		}

		GUI.Label (new Rect (Screen.width / 5.5f - Screen.width / 5.8f, Screen.height/2 - Screen.height/2.2f, Screen.width / 2.5f, Screen.height / 5), "- Selecione a tarefa que deseja executar! \n\n- Você também pode selecionar a idade do paciente e a\n quantidade de ML que deseja administrar.");
		// The drag rectangle is larger than the window, so the whole window acts as a drag handle.
		GUI.DragWindow (new Rect (0, 0, 10280, 1024));
	}
}
