using UnityEngine;

/// <summary>
/// Patient profile on the task screen: the age group and the volume to give, each picked in its own
/// window; the choice is kept in static fields for the history, the report and the export.
/// </summary>
public class OpcoesPerfil : MonoBehaviour 
{
	public static string[] opcoesPerfil = new string[] {"Criança de 3 a 6 anos", "Criança de 6 a 14 anos", "Adolescente", "Adulto"};
	public static string[] opcoesML = new string[] {"0,5 ML", "1 ML", "1,5 ML", "2 ML", "2,5 ML", "4 ML"};
	/// <summary>
	/// -1 means nothing picked yet; Menu.Start puts the ids, texts and windows back.
	/// </summary>
	public static int idEscolhidoPerfil = -1;
	public static string opcaoEscolhidaPerfil = string.Empty;
	public static bool isActive = false;
	public static string idade = "Adulto";

	public static int idEscolhidoML = -1;
	public static string opcaoEscolhidaML = string.Empty;
	public static bool isActiveML = false;
	public static string ML = "2 ML";

	void OnGUI()
	{
		if (GUI.Button (new Rect (Screen.width / 1.35f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 5.5f, Screen.height / 14), "Idade do Paciente"))
		{
			isActive = !isActive;
		}
		if (GUI.Button (new Rect (Screen.width / 1.35f - Screen.width / 16, Screen.height / 2 - Screen.height / 16, Screen.width / 5.5f, Screen.height / 14), "Quantidade de ML"))
		{
			isActiveML = !isActiveML;
		}
		GUI.Label (new Rect (Screen.width / 1.35f - Screen.width / 16, Screen.height / 2 + Screen.height / 16, Screen.width / 5.5f, Screen.height / 10), "Idade do Paciente: " + idade + "\nQuantidade: " + ML);

		if (isActive)
			GUI.Window (3, new Rect (Screen.width / 2.5f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 3.5f, Screen.height / 3f), JanelaPerfil, "Idade do Paciente");
		if (isActiveML)
			GUI.Window (4, new Rect (Screen.width / 2.5f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 3.5f, Screen.height / 3f), JanelaML, "Quantidade de ML");
	}

	void JanelaPerfil (int id)
	{
		int escolha = GUI.SelectionGrid (new Rect (Screen.width / 3.8f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.6f, Screen.width / 5.5f, Screen.height / 5), idEscolhidoPerfil, opcoesPerfil, 1);
		// Only a new choice closes the window.
		if (escolha != idEscolhidoPerfil) 
		{
			idEscolhidoPerfil = escolha;
			opcaoEscolhidaPerfil = opcoesPerfil [escolha];
			idade = opcaoEscolhidaPerfil;
			isActive = false;
		}
	}

	void JanelaML (int id)
	{
		int escolha = GUI.SelectionGrid (new Rect (Screen.width / 3.8f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.6f, Screen.width / 5.5f, Screen.height / 4), idEscolhidoML, opcoesML, 1);
		if (escolha != idEscolhidoML) 
		{
			idEscolhidoML = escolha;
			opcaoEscolhidaML = opcoesML [escolha];
			ML = opcaoEscolhidaML;
			isActiveML = false;
		}
	}
}
