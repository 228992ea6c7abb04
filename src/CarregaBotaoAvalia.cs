/*
 * Draws a full-screen background texture and a "Menu inicial" button near the lower right that
 * loads scene "Cena1" when clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarregaBotaoAvalia : MonoBehaviour {

	public Texture fundoTelaAva;

	void OnGUI()
	{              
		// The x and y offsets cancel to zero, so the texture fills the whole screen.
		GUI.DrawTexture ( new Rect (Screen.width / 2 - Screen.width/2, Screen.height / 2 - Screen.height/2, Screen.width, Screen.height), fundoTelaAva);

		if (GUI.Button (new Rect(Screen.width/1.2f - Screen.width/20, (Screen.height/2) + Screen.height/2.5f, Screen.width/5.5f, Screen.height/14), "Menu inicial")) 
		{
			Application.LoadLevel ("Cena1");
		}
	}
}
