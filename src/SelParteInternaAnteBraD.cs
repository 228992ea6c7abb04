/*
 * When this object is clicked, the click becomes a world point a short distance in front of cam,
 * where a new Mao replaces this class's previous marker. The markers of the other region classes
 * listed below are destroyed, and this forearm region's label is saved.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelParteInternaAnteBraD : MonoBehaviour
{
	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	/// <summary>
	/// Static, so at most one marker of this class exists through this field, and other classes can
	/// reach it to clear it.
	/// </summary>
	public static GameObject activePrefab;

	void OnMouseDown ()
	{
		pMouseClique = Input.mousePosition;
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y);
		// Here z is a distance in front of the camera, not a world coordinate. With nearClipPlane
		// 0.3 the marker sits 1.6 units out.
		pMouseClique = cam.ScreenToWorldPoint (new Vector3 (pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3F));
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y+" - v3.z = "+pMouseClique.z);
		CreatePrefab();
		Destroy( SelMeioBD.activePrefab );
		Destroy( SelBarriga.activePrefab );
		Destroy( SelParteInternaAnteBraE.activePrefab );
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

		// The label written here replaces any earlier selection's label.
		historicoOpcoes.localEscolhidoHis = "Parte interna do antebraço direito";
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
