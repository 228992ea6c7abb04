/*
 * Shows a summary window of the choices made in earlier scenes by reading static fields of several
 * classes. It also draws a button that returns to the task-selection scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class historicoOpcoes : MonoBehaviour 
{
	
	private Rect JanelaHist;
	/// <summary>
	/// Static, so it survives scene loads; the Local line shows it as is, and it is empty by
	/// default.
	/// </summary>
	public static string localEscolhidoHis = string.Empty;

	void OnGUI()
	{
		JanelaHist= GUI.Window(0,new Rect(Screen.width/2.8f+Screen.width/3.3f,Screen.height/3+Screen.height/4.2f,Screen.width/3f,Screen.height/4.8f), JanelaHistorico,"Histórico de opções");

		if(GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4, Screen.height / 2 + Screen.height / 2.5f, Screen.width/5.5f, Screen.height/14), "Concluido")) {
			// Loads through the older Application.LoadLevel API, to the same scene the route
			// buttons open.
			Application.LoadLevel("CenaSelecionarTarefa");
		}
	}

	void JanelaHistorico(int id)
	{
		// The text is rebuilt every frame from the current static values, so later changes show at
		// once.
		GUI.Label(new Rect(Screen.width/5.5f-Screen.width/5.8f,Screen.height/2-Screen.height/2.2f,Screen.width/2.5f,Screen.height/5),"Via de administração: "+ SelecionarVia.viaEscolhida +
		          "\nIdade do Paciente: " + OpcoesPerfil.idade +
		          "\nQuantidade: " + OpcoesPerfil.ML +
		          "\nLocal: " + localEscolhidoHis +
				  "\nAntisséptico: " + CenaObjetos.antisEscolhido +
		          "\nSeringa: " + CenaObjetos.seringaEscolhida + 
		          "\nAgulha: " + CenaObjetos.agulhaEscolhida
		          );
	}
}
