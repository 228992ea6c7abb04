/*
 * Follows the same click-to-marker flow for the area labelled Abdome: the click becomes a world
 * point, the Mao prefab is spawned there, the sibling markers are destroyed and the label is
 * stored.
 */
using UnityEngine;

public class SelBarriga : MonoBehaviour {
	

	/// <summary>
	/// Static, so it first holds screen pixels (z is 0) and is then replaced by the world point
	/// that CreatePrefab reads.
	/// </summary>
	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	 public static GameObject activePrefab;
	
	void OnMouseDown(){ 
		
		
		pMouseClique = Input.mousePosition;
		
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y );		
		pMouseClique = cam.ScreenToWorldPoint(new Vector3(pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3f));
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y + " - v3.z = " + pMouseClique.z );

		
			// The new marker is made before the sibling markers are removed; this order is
			// harmless because this class's own field is not in the list below.
			CreatePrefab();	
		Destroy (SelMeioBD.activePrefab);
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
		
		historicoOpcoes.localEscolhidoHis = "Abdome";
		
	}
	
	void CreatePrefab(){
		// Destroy takes effect at the end of the frame, so the old marker is still present while
		// the new one is created.
		if (activePrefab != null){
			Destroy(activePrefab);
		}
		
		activePrefab = (GameObject) Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity);
	}
}
