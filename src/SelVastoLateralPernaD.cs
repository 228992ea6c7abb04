/*
 * Responds to a click on this object's collider by placing a single Mao marker at the matching
 * world point. That marker is kept in a static field that the other selectors destroy on their own
 * clicks. This class in turn clears theirs and stores its site label in historicoOpcoes.
 */
using UnityEngine;

public class SelVastoLateralPernaD : MonoBehaviour {

	public static Vector3 pMouseClique;

    public Camera cam;
	public GameObject Mao;
	/// <summary>
	/// Shared by all instances of this class, and read by the other selector classes when they
	/// sweep markers.
	/// </summary>
	public static GameObject activePrefab;
	
    void OnMouseDown()
	{
		// The position is in screen pixels with z equal to 0. It is turned into world space before
		// use.
		pMouseClique = Input.mousePosition;
        print("v3.x = " + pMouseClique.x + " - v3.y = " + pMouseClique.y);
        //Transform a posição do mouse para a posição no mundo
        pMouseClique = cam.ScreenToWorldPoint(new Vector3(pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3f));
        print("v3.x = " + pMouseClique.x + " - v3.y = " + pMouseClique.y + " - v3.z = " + pMouseClique.z);
        CreatePrefab();
		
		
		Destroy (SelMeioBD.activePrefab);
		Destroy (SelBarriga.activePrefab);
		Destroy (SelParteInternaAnteBraE.activePrefab);
		Destroy (SelParteInternaAnteBraD.activePrefab);
		Destroy (SelVentroGluteaD.activePrefab);
		Destroy (SelVentroGluteaE.activePrefab);
		Destroy (SelDeltoideBD.activePrefab);
		Destroy (SelDeltoideBE.activePrefab);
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
		
		historicoOpcoes.localEscolhidoHis = "Vasto Lateral da perna direita";
		
    }
	
	void CreatePrefab(){
        //Destroy the active prefab.
        if (activePrefab != null){
            Destroy(activePrefab);
        }
		
        // Keeps the reference so the next click, here or on another selector, can destroy this
        // marker.
        activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x, pMouseClique.y, pMouseClique.z), Quaternion.identity) as GameObject;
        
    }
	
	
}
