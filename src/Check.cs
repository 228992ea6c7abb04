/*
 * Draws the same check texture at up to four fixed screen spots on every GUI pass, one spot for
 * each static flag or string that other classes set.
 */
using UnityEngine;

public class Check : MonoBehaviour {

	public Texture check;

	void OnGUI()
	{
		// Any non-empty value in escolheuProduto shows this mark.
		if (ToggleProdutos.escolheuProduto != string.Empty)
		{
			GUI.DrawTexture (new Rect (Screen.width / 2.35f - Screen.width / 5.8f, Screen.height / 2 + Screen.height / 5.5f, Screen.width / 13f, Screen.height / 10), check);
			// OnGUI can run several times per frame, so this logs repeatedly while the condition
			// holds.
			Debug.Log ("Check");
		}
		if (CenaObjetos.realizouTarefa)
		{
			GUI.DrawTexture (new Rect (Screen.width / 2.35f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 5f, Screen.width / 13f, Screen.height / 10), check);
		}
		if (historicoOpcoes.localEscolhidoHis != string.Empty)
		{
			// This mark adds a width fraction to x, placing it right of the marks that subtract
			// one.
			GUI.DrawTexture (new Rect (Screen.width / 2.35f + Screen.width / 11.8f, Screen.height / 2 - Screen.height / 5f, Screen.width / 13f, Screen.height / 10), check);
		}
		if (MouseColider.realizouAntissepsia)
		{
			GUI.DrawTexture (new Rect (Screen.width / 2.35f + Screen.width / 11.8f, Screen.height / 3 + Screen.height / 6f, Screen.width / 13f, Screen.height / 10), check);
		}
	}
}
