/*
 * Places a Mao marker where the user clicks on the back of the right hand, clears the markers from
 * the listed selector classes, and stores the label for that area.
 */
using UnityEngine;

public class SelDorsoMaoD : MonoBehaviour {
	

	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	 public static GameObject activePrefab;
	
	void OnMouseDown(){ 
		
		
		// Both print calls write the click to the Unity console, first in pixels and then in world
		// units.
		pMouseClique = Input.mousePosition;
		
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y );		
		pMouseClique = cam.ScreenToWorldPoint(new Vector3(pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3f));
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y + " - v3.z = " + pMouseClique.z );

		
			// The list below destroys markers of other classes only; this class's previous marker
			// is handled inside CreatePrefab.
			CreatePrefab();	
		Destroy (SelMeioBD.activePrefab);
		Destroy (SelBarriga.activePrefab);
		Destroy (SelParteInternaAnteBraE.activePrefab);
		Destroy (SelParteInternaAnteBraD.activePrefab);
		Destroy (SelVentroGluteaD.activePrefab);
		Destroy (SelVentroGluteaE.activePrefab);
		Destroy (SelDeltoideBD.activePrefab);
		Destroy (SelDeltoideBE.activePrefab);
		Destroy (SelVastoLateralPernaD.activePrefab);
		Destroy (SelVastoLateraPernaE.activePrefab);
		Destroy (SelDorsogluteaE.activePrefab);
		Destroy (SelDorsogluteaD.activePrefab);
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
		
		historicoOpcoes.localEscolhidoHis = "Dorso da mão direita";
		
	}
	
	void CreatePrefab(){
		if (activePrefab != null){
			Destroy(activePrefab);
		}
		
		// The Vector3 built here equals pMouseClique, so the marker sits exactly on the converted
		// click point.
		activePrefab = (GameObject) Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity);
	}
}
