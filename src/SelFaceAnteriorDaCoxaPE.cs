/*
 * Does what SelAreaEscapularesCostasD does, for the front of the left thigh. A click places a copy
 * of Mao at the clicked point, destroys the markers of the other regions and names the site in
 * historicoOpcoes.localEscolhidoHis.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelFaceAnteriorDaCoxaPE : MonoBehaviour
{
	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	public static GameObject activePrefab;

	void OnMouseDown ()
	{
		pMouseClique = Input.mousePosition;
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y);
		// Input.mousePosition is in screen pixels, and ScreenToWorldPoint takes z as the distance
		// from the camera, so the marker lands nearClipPlane + 1.3 units in front of it.
		pMouseClique = cam.ScreenToWorldPoint (new Vector3 (pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3F));
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y+" - v3.z = "+pMouseClique.z);
		CreatePrefab();
		Destroy( SelMeioBD.activePrefab );
		Destroy( SelBarriga.activePrefab );
		Destroy( SelParteInternaAnteBraE.activePrefab );
		Destroy( SelParteInternaAnteBraD.activePrefab );
		Destroy( SelVentroGluteaD.activePrefab );
		Destroy( SelVentroGluteaE.activePrefab );
		Destroy( SelDeltoideBD.activePrefab );
		Destroy( SelDeltoideBE.activePrefab );
		Destroy( SelVastoLateralPernaD.activePrefab );
		Destroy( SelVastoLateraPernaE.activePrefab );
		Destroy( SelDorsogluteaE.activePrefab );
		Destroy( SelDorsogluteaD.activePrefab );
		Destroy( SelDorsoMaoD.activePrefab );
		Destroy( SelDorsoMaoE.activePrefab );
		Destroy( SelMeioBE.activePrefab );
		Destroy( SelRegiãoGluteaVentralE.activePrefab );
		Destroy( SelRegiãoGluteaVentralD.activePrefab );
		Destroy( SelRegiaoPosteriorExternaBD.activePrefab );
		Destroy( SelRegiaoPosteriorExternaBE.activePrefab );
		// SelFaceAnteriorDaCoxaPE's own marker is left out of this list on purpose, so the new one
		// stays.
		Destroy( SelFaceAnteriorDaCoxaPD.activePrefab );
		Destroy( SelAreaEscapularesCostasE.activePrefab );
		Destroy( SelAreaEscapularesCostasD.activePrefab );

		historicoOpcoes.localEscolhidoHis = "Face anterior da coxa esquerda";
	}

	void CreatePrefab ()
	{
		// Removing its own earlier marker first keeps one marker for this region, and because
		// activePrefab is static this holds across every instance of the script.
		if(activePrefab != null)
		{
			Destroy(activePrefab);
		}
		activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity) as GameObject;
	}
}
