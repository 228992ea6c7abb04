using UnityEngine;

/// <summary>
/// Click target for one of the 22 friction points on the hands; each point counts once in
/// GUILavagem.contadorPontos.
/// </summary>
public class SelPontoFriccao : MonoBehaviour {

	private bool selecionado;

	void OnMouseDown () {
		if (!selecionado) {
			selecionado = true;
			GUILavagem.contadorPontos++;
			print ("Pontos selecionados: " + GUILavagem.contadorPontos);
		}
	}
}
