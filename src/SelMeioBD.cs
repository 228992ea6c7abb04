/*
 * Clicking this object moves the single marker of this class to the clicked world point by
 * destroying the old copy of Mao and instantiating a new one. It then destroys the other region
 * classes' markers and records this region's label in historicoOpcoes.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelMeioBD : MonoBehaviour
{
	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	/// <summary>
	/// Shared by all instances of this class. It is the slot that CreatePrefab empties and refills.
	/// </summary>
	public static GameObject activePrefab;

	void OnMouseDown ()
	{
		pMouseClique = Input.mousePosition;
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y);
		// The world point sits nearClipPlane + 1.3 units from the camera along the click ray, so a
		// near plane of 0.3 gives 1.6.
		pMouseClique = cam.ScreenToWorldPoint (new Vector3 (pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3F));
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y+" - v3.z = "+pMouseClique.z);
		CreatePrefab();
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
		Destroy( SelFaceAnteriorDaCoxaPD.activePrefab );
		Destroy( SelFaceAnteriorDaCoxaPE.activePrefab );
		Destroy( SelAreaEscapularesCostasE.activePrefab );
		Destroy( SelAreaEscapularesCostasD.activePrefab );

		historicoOpcoes.localEscolhidoHis = "Região do membro superior direito";
	}

	void CreatePrefab ()
	{
		// In Unity, a destroyed object compares equal to null, so this check skips a marker that
		// another class has already removed.
		if(activePrefab != null)
		{
			Destroy(activePrefab);
		}
		activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity) as GameObject;
	}
}
