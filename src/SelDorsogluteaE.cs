/*
 * A click on this object converts the pointer to a world position in front of cam and replaces
 * this class's marker with a new copy of Mao there. It then destroys the markers that the other
 * region classes keep in their static activePrefab fields and records the chosen region.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelDorsogluteaE : MonoBehaviour
{
	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	/// <summary>
	/// One marker slot for the whole class. Other region classes destroy it through this static
	/// field.
	/// </summary>
	public static GameObject activePrefab;

	void OnMouseDown ()
	{
		pMouseClique = Input.mousePosition;
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y);
		// For example, a click at screen (400, 300) with a near plane of 0.3 passes (400, 300,
		// 1.6) and gets back the point 1.6 units along that ray.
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

		// This overwrites whatever label an earlier click on any class stored there.
		historicoOpcoes.localEscolhidoHis = "Região dorsoglutea esquerda";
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
