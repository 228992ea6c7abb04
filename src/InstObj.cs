/*
 * Prepares the injection-site scene. Start destroys the objects held in the activePrefab fields of
 * the Sel* classes, then activates the body-region object whose text matches
 * historicoOpcoes.localEscolhidoHis. For the two upper-limb regions, it also sets a per-side flag
 * that makes OnGUI show a "Colocar Garrote" button. Clicking that button activates the tourniquet
 * object for that side and records the action in the static colocouGarrote and
 * pressionouBotaoGarrote fields, which Menu.Start resets to "Não" and false.
 */
using UnityEngine;

public class InstObj : MonoBehaviour
{
	public Font fonteAntissepssia;
	//instancia
	public GameObject RegiãoVentroGluteaE, RegiãoVentroGluteaD, Dorsoglutea, BracoDireitoDeltoide, BracoEsquerdoDeltoide, VastoLateralPernaD, 
	VastoLateralPernaE, BracoMeioBD, BracoMeioBE, MaoDF, MaoEF, BracoDIntradermico, BracoEIntradermico, RegiãoGluteaVentral, Abdome,
	RegiaoPosteriorExternaBD, RegiaoPosteriorExternaBE, FaceAnteriorDaCoxaPD, FaceAnteriorDaCoxaPE, AreaEscapularesCostas;
	
	//garrote
	public bool instanciaGarroteBD, instanciaGarroteBE;
	/// <summary>
	/// garroteBD and garroteBE are activated only from OnGUI, never from Start.
	/// </summary>
	public GameObject garroteBD,garroteBE;
	
	/// <summary>
	/// Stored as the text "Sim" or "Não" rather than a bool; this class only ever changes it to
	/// "Sim".
	/// </summary>
	public static string colocouGarrote = "Não";
	public static bool pressionouBotaoGarrote;

	

	void Start ()
	{
		//destruir outros
		Destroy (SelMeioBD.activePrefab);
		// The call above and this list clear whatever each selection class left in its static
		// activePrefab before this scene's own region is shown.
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
		Destroy (SelVentroGluteaE.activePrefab);
		
		// Comparisons are exact, including case and accents, so a localEscolhidoHis value that
		// differs in any way activates nothing; an empty value, as Menu.Start leaves it, also
		// matches nothing.
		if (historicoOpcoes.localEscolhidoHis == "Região do membro superior direito")
		{
			BracoMeioBD.SetActive (true);
			// Only these two regions enable the tourniquet button, one side each.
			instanciaGarroteBD = true;	
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Região do membro superior esquerdo")
		{	
			BracoMeioBE.SetActive (true);
			instanciaGarroteBE = true;
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Dorso da mão direita")
		{	
			MaoDF.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Dorso da mão esquerda")
		{	
			MaoEF.SetActive (true);
		}
		if (historicoOpcoes.localEscolhidoHis == "Parte interna do antebraço direito")
		{	
			BracoDIntradermico.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Parte interna do antebraço esquerdo")
		{	
			BracoEIntradermico.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea esquerda")
		{	
			RegiãoVentroGluteaE.SetActive (true);
		}																												
		
		if (historicoOpcoes.localEscolhidoHis == "Região ventroglútea direita")
		{	
			RegiãoVentroGluteaD.SetActive (true);
		}

		if (historicoOpcoes.localEscolhidoHis == "Deltóide do braço direito")
		{	
			BracoDireitoDeltoide.SetActive (true);
		}		
		
		if (historicoOpcoes.localEscolhidoHis == "Deltóide do braço esquerdo")
		{	
			BracoEsquerdoDeltoide.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna direita")
		{	
			VastoLateralPernaD.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Vasto Lateral da perna esquerda")
		{	
			VastoLateralPernaE.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Região dorsoglutea esquerda")
		{	
			// Left and right dorsoglútea share the single Dorsoglutea object, as do the two
			// ventral glútea sides and the two scapular sides below.
			Dorsoglutea.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Região dorsoglutea direita")
		{	
			Dorsoglutea.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Região glútea ventral esquerda")
		{	
			RegiãoGluteaVentral.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Região glútea ventral direita")
		{	
			RegiãoGluteaVentral.SetActive (true);
		}		
		
		if (historicoOpcoes.localEscolhidoHis == "Abdome")
		{	
			Abdome.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Região posterior externa do braço direito")
		{	
			RegiaoPosteriorExternaBD.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Região posterior externa do braço esquerdo")
		{	
			RegiaoPosteriorExternaBE.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Face anterior da coxa direita")
		{	
			FaceAnteriorDaCoxaPD.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Face anterior da coxa esquerda")
		{	
			FaceAnteriorDaCoxaPE.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado direito)")
		{	
			AreaEscapularesCostas.SetActive (true);
		}
		
		if (historicoOpcoes.localEscolhidoHis == "Area escapular das costas (Lado esquerdo)")
		{	
			AreaEscapularesCostas.SetActive (true);
		}
	}
	
	/// <summary>
	/// The &amp;&amp; short-circuits, so GUI.Button is not called at all while its flag is false.
	/// Both buttons use the same rect, and since Start sets at most one flag, only one of them
	/// appears.
	/// </summary>
	void OnGUI ()
	{
		
		//botao colocar garrote
		if (instanciaGarroteBD == true && GUI.Button (new Rect (Screen.width / 1.7f - Screen.width / 5.1f, Screen.height / 2 + Screen.height / 3.0f, Screen.width / 5.5f, Screen.height / 15), "Colocar Garrote"))
			
		{
			garroteBD.SetActive (true);
			// Each click repeats the same assignments, so pressing again has no further effect.
			colocouGarrote = "Sim";
			pressionouBotaoGarrote = true;
		}
		
		if (instanciaGarroteBE == true && GUI.Button (new Rect (Screen.width / 1.7f - Screen.width / 5.1f, Screen.height / 2 + Screen.height / 3.0f, Screen.width / 5.5f, Screen.height / 15), "Colocar Garrote"))
			
		{
			pressionouBotaoGarrote = true;
			garroteBE.SetActive (true);
			colocouGarrote = "Sim";
		}

	}

}
