/*
 * Places one marker where the user clicks this object's collider and removes the markers owned by
 * the other selector classes. OnMouseDown turns the click into a world point and calls
 * CreatePrefab to replace this class's old marker there. The static activePrefab fields let each
 * selector destroy the others' markers.
 */
using UnityEngine;

public class SelRegiaoPosteriorExternaBD : MonoBehaviour {

	public static Vector3 pMouseClique;

    public Camera cam;
	public GameObject Mao;
	public static GameObject activePrefab;
	
    void OnMouseDown()
	{
		pMouseClique = Input.mousePosition;
        print("v3.x = " + pMouseClique.x + " - v3.y = " + pMouseClique.y);
        //Transform a posição do mouse para a posição no mundo
        pMouseClique = cam.ScreenToWorldPoint(new Vector3(pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3f));
        // The point now lies nearClipPlane + 1.3 units in front of the camera. With a near plane
        // of 0.3, the marker sits 1.6 units ahead along the ray through the clicked pixel.
        print("v3.x = " + pMouseClique.x + " - v3.y = " + pMouseClique.y + " - v3.z = " + pMouseClique.z);
        CreatePrefab();
		
		
		// This list leaves out this class's own activePrefab, so the marker CreatePrefab just made
		// is the only one that survives.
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
		Destroy (SelRegiaoPosteriorExternaBE.activePrefab);
		Destroy (SelFaceAnteriorDaCoxaPD.activePrefab);
		Destroy (SelFaceAnteriorDaCoxaPE.activePrefab);

		Destroy (SelAreaEscapularesCostasE.activePrefab);
		Destroy (SelAreaEscapularesCostasD.activePrefab);
		
		historicoOpcoes.localEscolhidoHis = "Região posterior externa do braço direito";
		
    }
	
	void CreatePrefab(){
        //Destroy the active prefab.
        if (activePrefab != null){
            Destroy(activePrefab);
        }
		
        activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x, pMouseClique.y, pMouseClique.z), Quaternion.identity) as GameObject;
        
    }
	
	
}
