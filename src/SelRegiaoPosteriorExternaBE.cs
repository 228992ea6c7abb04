/*
 * Drops a marker at the clicked point on this object's collider, keeps it as the class's single
 * static marker and clears the other selectors' markers. The class then records this site's label
 * in historicoOpcoes. CreatePrefab must run before the sweep, because the sweep only removes
 * markers owned by other classes.
 */
using UnityEngine;

public class SelRegiaoPosteriorExternaBE : MonoBehaviour {

	public static Vector3 pMouseClique;

    public Camera cam;
	public GameObject Mao;
	/// <summary>
	/// Static, so every instance of this class shares one marker slot, and the other selector
	/// classes reach it by name to destroy it.
	/// </summary>
	public static GameObject activePrefab;
	
    void OnMouseDown()
	{
		pMouseClique = Input.mousePosition;
        // Input.mousePosition is in pixels and its z is always 0, so the depth is supplied in the
        // conversion that follows.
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
		Destroy (SelFaceAnteriorDaCoxaPD.activePrefab);
		Destroy (SelFaceAnteriorDaCoxaPE.activePrefab);

		Destroy (SelAreaEscapularesCostasE.activePrefab);
		Destroy (SelAreaEscapularesCostasD.activePrefab);
		
		// Overwrites whatever label the previous selection stored in this shared static field.
		historicoOpcoes.localEscolhidoHis = "Região posterior externa do braço esquerdo";
		
    }
	
	void CreatePrefab(){
        //Destroy the active prefab.
        if (activePrefab != null){
            Destroy(activePrefab);
        }
		
        activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x, pMouseClique.y, pMouseClique.z), Quaternion.identity) as GameObject;
        
    }
	
	
}
