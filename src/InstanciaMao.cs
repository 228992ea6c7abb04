/*
 * Shows the mao texture near the bottom-left of the screen after this object's collider is first
 * clicked; nothing here hides it again.
 */
using UnityEngine;

public class InstanciaMao : MonoBehaviour 
{

	public Texture mao;
	bool mostrarMao;

	void OnMouseDown()
	{
			Debug.Log ("foiii");
			mostrarMao = true;
	}

	void OnGUI()
	{
		if (mostrarMao)
			GUI.Label (new Rect ((Screen.width / 10.17f) - Screen.width / 10, Screen.height / 1.3f - Screen.height / 9, Screen.width/5, Screen.height/5), mao);
	}
}
