/*
 * Loads scene "CenaAva" when an object named "InjectionMarker" stops touching this object's
 * collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ColisaoCarregaCenaAvali : MonoBehaviour {

	void OnCollisionExit(Collision colExit)
	{
		if (colExit.gameObject.name == "InjectionMarker") 
		{
			Debug.Log ("saiu");
			Application.LoadLevel ("CenaAva");

		}
		}
}
