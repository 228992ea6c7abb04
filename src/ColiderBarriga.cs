/*
 * Counts clicks on this object's collider and raises a shared static flag from the second click
 * on.
 */
using UnityEngine;

public class ColiderBarriga : MonoBehaviour {
	//Barriga
	
	
	public int contBarriga;
	public static bool testClickBarriga = false;
	
	

	void OnMouseDown ()
	{
     contBarriga++;

	 if(contBarriga >1){
	 testClickBarriga = true;  
     Debug.Log("EntrouBarriga"+ testClickBarriga);}
	 
	}
	
}
