/*
 * Clicking this object places the Mao prefab at the clicked spot, a fixed depth in front of cam.
 * It then removes the markers stored by the other region classes below and writes this region's
 * label to historicoOpcoes.localEscolhidoHis.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelDorsogluteaD : MonoBehaviour
{
	/// <summary>
	/// Static, so it holds the last click converted by any instance of this class.
	/// </summary>
	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	public static GameObject activePrefab;

	void OnMouseDown ()
	{
		pMouseClique = Input.mousePosition;
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y);
		// The screen x and y are kept, and z becomes the distance from the camera, nearClipPlane
		// plus 1.3. That puts the marker just past the near plane, where it can be seen.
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
		// SelDorsogluteaD is not in this list, so the marker just made by CreatePrefab is not
		// removed.
		Destroy( SelDorsoMaoD.activePrefab );
		Destroy( SelDorsoMaoE.activePrefab );
		Destroy( SelMeioBE.activePrefab );
		Destroy( SelRegiãoGluteaVentralE.activePrefab );
		Destroy( SelRegiãoGluteaVentralD.activePrefab );
		Destroy( SelRegiaoPosteriorExternaBD.activePrefab );
		Destroy( SelRegiaoPosteriorExternaBE.activePrefab );
		Destroy( SelFaceAnteriorDaCoxaPD.activePrefab );
		Destroy( SelFaceAnteriorDaCoxaPE.activePrefab );
		Destroy( SelAreaEscapularesCostasE.activePrefab );
		Destroy( SelAreaEscapularesCostasD.activePrefab );

		historicoOpcoes.localEscolhidoHis = "Região dorsoglutea direita";
	}

	void CreatePrefab ()
	{
		if(activePrefab != null)
		{
			Destroy(activePrefab);
		}
		activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity) as GameObject;
	}
}
