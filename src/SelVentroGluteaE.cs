/*
 * Places a Mao marker where the user clicks this object, replacing any marker this class placed
 * before. The markers stored by the listed selector classes are destroyed, and this site's label
 * is recorded in historicoOpcoes. The shared state lives entirely in public static fields read
 * across classes.
 */
using UnityEngine;

public class SelVentroGluteaE : MonoBehaviour {

	public static Vector3 pMouseClique;

    public Camera cam;
	/// <summary>
	/// This is the prefab cloned for the marker. It and cam are used without checks, so both need
	/// to be assigned in the Inspector before a click arrives.
	/// </summary>
	public GameObject Mao;
	public static GameObject activePrefab;
	
    void OnMouseDown()
	{
		pMouseClique = Input.mousePosition;
        print("v3.x = " + pMouseClique.x + " - v3.y = " + pMouseClique.y);
        //Transform a posição do mouse para a posição no mundo
        pMouseClique = cam.ScreenToWorldPoint(new Vector3(pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3f));
        // The world point sits nearClipPlane + 1.3 units ahead. For example, a 0.3 near plane
        // gives a depth of 1.6 along the ray through the clicked pixel.
        print("v3.x = " + pMouseClique.x + " - v3.y = " + pMouseClique.y + " - v3.z = " + pMouseClique.z);
        CreatePrefab();
		
		
		Destroy (SelMeioBD.activePrefab);
		Destroy (SelBarriga.activePrefab);
		Destroy (SelParteInternaAnteBraE.activePrefab);
		Destroy (SelParteInternaAnteBraD.activePrefab);
		Destroy (SelVentroGluteaD.activePrefab);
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
		
		historicoOpcoes.localEscolhidoHis = "Região ventroglútea esquerda";
		
    }
	
	void CreatePrefab(){
        //Destroy the active prefab.
        if (activePrefab != null){
            Destroy(activePrefab);
        }
		
        // Spawns the marker with identity rotation at the converted click point and keeps it in
        // the class-wide static slot.
        activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x, pMouseClique.y, pMouseClique.z), Quaternion.identity) as GameObject;
        
    }
	
	
}
