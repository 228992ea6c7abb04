/*
 * Draws a "Configuraçoes" button right of centre each GUI frame.
 */
using UnityEngine;

public class Teste : MonoBehaviour {

	void OnGUI()
	{
		if (GUI.Button(new Rect(Screen.width/1.5f -(Screen.width/16),Screen.height/2-Screen.height/16,Screen.width/5.5f,Screen.height/14),"Configuraçoes"))
		{
		
		}
	}
}
