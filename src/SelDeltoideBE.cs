/*
 * Handles clicks on the left deltoid area, mirroring the right-side class: it places a Mao marker
 * at the clicked world point and clears the markers of the other listed selectors before storing
 * its label.
 */
using UnityEngine;

public class SelDeltoideBE : MonoBehaviour {
	

	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	 public static GameObject activePrefab;
	
	void OnMouseDown(){ 
		
		
		pMouseClique = Input.mousePosition;
		
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y );		
		// Input.mousePosition has a z of 0, so z is replaced with a depth; the camera then
		// converts the screen pixels plus that depth into world space.
		pMouseClique = cam.ScreenToWorldPoint(new Vector3(pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3f));
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y + " - v3.z = " + pMouseClique.z );

		
			CreatePrefab();	
		Destroy (SelMeioBD.activePrefab);
		Destroy (SelBarriga.activePrefab);
		Destroy (SelParteInternaAnteBraE.activePrefab);
		Destroy (SelParteInternaAnteBraD.activePrefab);
		Destroy (SelVentroGluteaD.activePrefab);
		Destroy (SelVentroGluteaE.activePrefab);
		// Destroys the right deltoid marker, so a click here does not leave both deltoid
		// selections on screen.
		Destroy (SelDeltoideBD.activePrefab);
		Destroy (SelVastoLateralPernaD.activePrefab);
		Destroy (SelVastoLateraPernaE.activePrefab);
		Destroy (SelDorsogluteaE.activePrefab);
		Destroy (SelDorsogluteaD.activePrefab);
		Destroy (SelDorsoMaoD.activePrefab);
		Destroy (SelDorsoMaoE.activePrefab);
		Destroy (SelMeioBE.activePrefab);
		Destroy (SelRegiãoGluteaVentralE.activePrefab);
		Destroy (SelRegiãoGluteaVentralD.activePrefab);
		Destroy (SelRegiaoPosteriorExternaBD.activePrefab);
		Destroy (SelRegiaoPosteriorExternaBE.activePrefab);
		Destroy (SelFaceAnteriorDaCoxaPD.activePrefab);
		Destroy (SelFaceAnteriorDaCoxaPE.activePrefab);
		Destroy (SelAreaEscapularesCostasE.activePrefab);
		Destroy (SelAreaEscapularesCostasD.activePrefab);
		
		historicoOpcoes.localEscolhidoHis = "Deltóide do braço esquerdo";
		
	}
	
	/// <summary>
	/// The null check skips the destroy step on the first click, when no marker exists yet.
	/// </summary>
	void CreatePrefab(){
		if (activePrefab != null){
			Destroy(activePrefab);
		}
		
		activePrefab = (GameObject) Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity);
	}
}
