using UnityEngine;

/// <summary>
/// Keeps the needle's angle while the device reports a puncture, so the value left is the angle the
/// needle had inside the skin; Avaliacao grades it.
/// </summary>
public class AvaliaAngulo : MonoBehaviour {

	public static float anguloDepoisqueColidiu = 0;

	void Update () {
		if (PluginImport.GetPunctureState())
		{
			anguloDepoisqueColidiu = ColisionAgu.angulo;
		}
	}
}
