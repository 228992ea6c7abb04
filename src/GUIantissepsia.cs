using UnityEngine;

/// <summary>
/// Antisepsis scene: tells the user what to do and returns to task selection.
/// </summary>
public class GUIantissepsia : MonoBehaviour {

	/// <summary>
	/// The instructions show until Concluido; Menu.Start sets it back to true.
	/// </summary>
	public static bool ativamao = true;

	void OnGUI () {

		if(ativamao)
		{
			GUI.Label(new Rect(Screen.width / 2 - Screen.width / 2.1f, Screen.height / 2 - Screen.height / 4.1f, Screen.width / 1f, Screen.height / 5), "<size=20>Mantenha pressionado o botão do meio do mouse sobre o local para realizar a antissepsia"
																														+" (nos membros superiores, coloque também o garrote)</size>");
		}

		if(GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4, Screen.height / 2 + Screen.height / 2.5f, Screen.width/5.5f, Screen.height/14), "Concluido")) {
			Application.LoadLevel("CenaSelecionarTarefa");
			ativamao = false;
		}
	}
}
