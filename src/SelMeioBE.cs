/*
 * A click here converts the mouse position to a point in front of cam, spawns Mao there as this
 * class's marker, and destroys the markers held in the other region classes' static fields. The
 * choice is then recorded in historicoOpcoes.localEscolhidoHis.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelMeioBE : MonoBehaviour
{
	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	/// <summary>
	/// Static marker slot. It is emptied by CreatePrefab here and destroyed by the other region
	/// classes when they are clicked.
	/// </summary>
	public static GameObject activePrefab;

	void OnMouseDown ()
	{
		pMouseClique = Input.mousePosition;
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y);
		pMouseClique = cam.ScreenToWorldPoint (new Vector3 (pMouseClique.x, pMouseClique.y, cam.nearClipPlane + 1.3F));
		print ("v3.x = "+pMouseClique.x+" - v3.y = "+pMouseClique.y+" - v3.z = "+pMouseClique.z);
		// The new marker is created before the other markers are cleared. This class is left out
		// of the list, so the new marker survives.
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
		Destroy( SelRegiãoGluteaVentralE.activePrefab );
		Destroy( SelRegiãoGluteaVentralD.activePrefab );
		Destroy( SelRegiaoPosteriorExternaBD.activePrefab );
		Destroy( SelRegiaoPosteriorExternaBE.activePrefab );
		Destroy( SelFaceAnteriorDaCoxaPD.activePrefab );
		Destroy( SelFaceAnteriorDaCoxaPE.activePrefab );
		Destroy( SelAreaEscapularesCostasE.activePrefab );
		Destroy( SelAreaEscapularesCostasD.activePrefab );

		historicoOpcoes.localEscolhidoHis = "Região do membro superior esquerdo";
	}

	void CreatePrefab ()
	{
		// The guard means the first click, when there is no marker yet, only instantiates.
		if(activePrefab != null)
		{
			Destroy(activePrefab);
		}
		activePrefab = Instantiate(Mao, new Vector3(pMouseClique.x,pMouseClique.y,pMouseClique.z), Quaternion.identity) as GameObject;
	}
}
