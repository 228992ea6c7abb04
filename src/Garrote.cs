/*
 * Shows a release button while InstObj.colocouGarrote is "Sim"; pressing it hides the tourniquet
 * and records the release statically. When the value is "Não", the object is kept hidden.
 */
using UnityEngine;

public class Garrote : MonoBehaviour {
	
	
	public GameObject garrote;
	public static string retirouGarrote = "Não";

	
	void OnGUI(){
	
	if(InstObj.colocouGarrote == "Sim"){
	
	if(GUI.Button(new Rect(Screen.width / 1.7f - Screen.width / 5.1f, Screen.height / 2 + Screen.height/3.8f, Screen.width/5.5f, Screen.height/15), "Soltar Garrote")){
	garrote.SetActive(false);
	retirouGarrote = "Sim";
	
	}
	
	}else if(InstObj.colocouGarrote == "Não"){
	
	
	garrote.SetActive(false);
	
	}
		
	}

	
	
}
