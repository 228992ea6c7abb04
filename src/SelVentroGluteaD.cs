/*
 * Creates a marker at the clicked world point, makes it this class's only marker, and clears the
 * markers of the other selector classes. The order matters: CreatePrefab runs first and the sweep
 * never touches this class's field. Finally the site label is written to historicoOpcoes.
 */
using UnityEngine;

public class SelVentroGluteaD : MonoBehaviour {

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
        // Runs before the sweep so that the new marker is the one left standing.
        CreatePrefab();
		
		
		// Destroy is deferred to the end of the frame, so these objects still exist for the rest
		// of this one.
		Destroy (SelMeioBD.activePrefab);
		Destroy (SelBarriga.activePrefab);
		Destroy (SelParteInternaAnteBraE.activePrefab);
		Destroy (SelParteInternaAnteBraD.activePrefab);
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
		
		// Replaces the label left by any earlier selection.
		historicoOpcoes.localEscolhidoHis = "Região ventroglútea direita";
		
    }
	
	void CreatePrefab(){
        //Destroy the active prefab.
        if (activePrefab != null){
            Destroy(activePrefab);
        }
		
        activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x, pMouseClique.y, pMouseClique.z), Quaternion.identity) as GameObject;
        
    }
	
	
}
