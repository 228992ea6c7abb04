/*
 * Reads the static Menu.Anaglifo flag once when the component starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarregaCamHaptic : MonoBehaviour {
	
	void Start()
	{
		if (Menu.Anaglifo) {
			
		}
	}
}
