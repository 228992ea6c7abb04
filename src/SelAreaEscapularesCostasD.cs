/*
 * Marks the right scapular area as the chosen injection site when it is clicked. The click's
 * screen point is turned into a world point in front of the camera, and a copy of the Mao prefab
 * is placed there. The markers of the other region scripts are destroyed, and the site's name is
 * written to historicoOpcoes.localEscolhidoHis. activePrefab is static, so each region script
 * keeps one marker, and the other region scripts can reach it by type name to remove it.
 */
using UnityEngine;

public class SelAreaEscapularesCostasD : MonoBehaviour {
	

	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	 public static GameObject activePrefab;
	
	void OnMouseDown(){ 
		
		
		pMouseClique = Input.mousePosition;
		
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y );		
		// The depth is measured from the camera, so with a nearClipPlane of 0.3 the point lies 1.6
		// units in front of it, wherever the mouse is.
		pMouseClique = cam.ScreenToWorldPoint(new Vector3(pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3f));
		print ("v3.x = " + pMouseClique.x + " - v3.y = "  + pMouseClique.y + " - v3.z = " + pMouseClique.z );

		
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
		
		historicoOpcoes.localEscolhidoHis = "Area escapular das costas (Lado direito)";
		
	}
	
	void CreatePrefab(){
		if (activePrefab != null){
			Destroy(activePrefab);
		}
		
		activePrefab = (GameObject) Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity);
	}
}
