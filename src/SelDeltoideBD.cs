/*
 * Handles clicks on the right deltoid area with the shared pattern: it takes a world point from
 * the cursor, places one Mao copy at that point, removes the listed classes' markers and writes a
 * label.
 */
using UnityEngine;

public class SelDeltoideBD : MonoBehaviour {
	

	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	 /// <summary>
	 /// Static and public, so other selector classes can destroy this marker when their own area is
	 /// clicked.
	 /// </summary>
	 public static GameObject activePrefab;
	
	void OnMouseDown(){ 
		
		
		pMouseClique = Input.mousePosition;
		
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y );		
		pMouseClique = cam.ScreenToWorldPoint(new Vector3(pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3f));
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y + " - v3.z = " + pMouseClique.z );

		
			CreatePrefab();	
		Destroy (SelMeioBD.activePrefab);
		Destroy (SelBarriga.activePrefab);
		Destroy (SelParteInternaAnteBraE.activePrefab);
		Destroy (SelParteInternaAnteBraD.activePrefab);
		Destroy (SelVentroGluteaD.activePrefab);
		Destroy (SelVentroGluteaE.activePrefab);
		Destroy (SelDeltoideBE.activePrefab);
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
		
		// This overwrites any earlier label, so the area clicked last is the one recorded.
		historicoOpcoes.localEscolhidoHis = "Deltóide do braço direito";
		
	}
	
	/// <summary>
	/// Replaces the marker held in activePrefab: any earlier one is destroyed before Instantiate
	/// places a fresh copy at the click point with identity rotation.
	/// </summary>
	void CreatePrefab(){
		if (activePrefab != null){
			Destroy(activePrefab);
		}
		
		activePrefab = (GameObject) Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity);
	}
}
