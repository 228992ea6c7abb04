using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Click target for one of the 22 friction points on the hands; each point counts once a session in
/// GUILavagem.contadorPontos (Menu.Start clears pontosContados).
/// </summary>
public class SelPontoFriccao : MonoBehaviour {

	public static HashSet<string> pontosContados = new HashSet<string> ();

	void OnMouseDown () {
		if (pontosContados.Add (gameObject.name)) {
			GUILavagem.contadorPontos++;
			print ("Pontos selecionados: " + GUILavagem.contadorPontos);
		}
	}
}
