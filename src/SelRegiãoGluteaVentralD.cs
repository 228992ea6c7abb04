/*
 * Handles a click on this object's collider by spawning a Mao copy at the matching world point.
 * Any earlier marker of this class and every marker held by the listed selector classes is
 * destroyed, and this site's label is written to historicoOpcoes. All coordination goes through
 * public static fields.
 */
using UnityEngine;

public class SelRegiãoGluteaVentralD : MonoBehaviour {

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
        print("v3.x = " + pMouseClique.x + " - v3.y = " + pMouseClique.y + " - v3.z = " + pMouseClique.z);
        // Must run before the sweep. The sweep skips this class, so the new marker is kept while
        // every listed one is destroyed.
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
		Destroy (SelRegiaoPosteriorExternaBD.activePrefab);
		Destroy (SelRegiaoPosteriorExternaBE.activePrefab);
		Destroy (SelFaceAnteriorDaCoxaPD.activePrefab);
		Destroy (SelFaceAnteriorDaCoxaPE.activePrefab);

		Destroy (SelAreaEscapularesCostasE.activePrefab);
		Destroy (SelAreaEscapularesCostasD.activePrefab);
		
		// The next click on any selector replaces this label.
		historicoOpcoes.localEscolhidoHis = "Região glútea ventral direita";
		
    }
	
	void CreatePrefab(){
        //Destroy the active prefab.
        if (activePrefab != null){
            // Removes this class's previous marker so that repeated clicks leave only one.
            Destroy(activePrefab);
        }
		
        activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x, pMouseClique.y, pMouseClique.z), Quaternion.identity) as GameObject;
        
    }
	
	
}
