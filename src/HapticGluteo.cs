/*
 * Drives the technique-selection step of an injection scene. Start shows the syringe and needle
 * models that match the choices stored in CenaObjetos, and sets the puncture limit through
 * PluginImport. OnGUI draws a selection window and stores the pick in static fields. Once a
 * technique is picked, the window closes and a blinking instruction appears with a release button,
 * whose click raises the static soltouTecnica and destroiObjeto flags. The static fields outlive
 * scene loads, and Menu.Start resets idEscolhido, isActive, opcaoEscolhida, AtivaMao and
 * destroiObjeto.
 */
using UnityEngine;
using System.Collections;

public class HapticGluteo : MonoBehaviour 
{
	public Texture caneta;
	Vector3 v3;
	public Font Fonte2;

	public Texture2D cursorImage;
	/// <summary>
	/// OnGUI compares against these texts word for word, so editing one entry without its matching
	/// comparison leaves that technique with no prompt or release button.
	/// </summary>
	public static string[] opcoes = new string[] {"Segurar o músculo", "Realizar prega cutânea", "Distender a pele","Apalpar a pele"};
	/// <summary>
	/// -1 means nothing is picked; JanelaPouUp copies opcoes[idEscolhido] into opcaoEscolhida only
	/// for other values.
	/// </summary>
	public static int idEscolhido = -1;
	public static bool isActive = true;
	bool fecharJanela;
	public static string opcaoEscolhida = string.Empty;
	public static bool AtivaMao = false;
	float x = 5f;
	int cursorWidth = 32;
	int cursorHeight = 32;
	public static bool soltouTecnica = false;
	public static bool destroiObjeto = false;
	bool displayLabel = true;
	float transladaz = 1.6f;
	Rect windowPouUP;
	Rect windowAjuda;
	bool abrirJanelaAjuda;

	public GameObject Gluteo;
	public GameObject BracoE;

	public Texture frase;


	public static string FraseSegurarMusculo = "Clique com o mouse para selecionar a posição inicial e a posição final em que o músculo deve ser segurado!";
	public static string FrasePregaCutanea = "Clique com o mouse para selecionar a posição inicial e a posição final em que a prega cutanea deve ser realizada!";
	public static string FraseDistenderPele = "Clique com o mouse para selecionar a posição inicial e a posição final em que a pele deve ser esticada!";
	public static string FraseApalparPele = "Apalpe a pele com o clique do mouse!";

	//instanciar
	public GameObject Needle5ML, Needle3ML, Needle1ML, Needle50Uni, agulha13X038, agulha25X6, agulha30X8;

	void Start () 
	{
		StartCoroutine (FlashLabel ());
		// Each seringaEscolhida value activates at most one syringe model; an unmatched or empty
		// value activates none.
		if (CenaObjetos.seringaEscolhida == "seringaInsulina") 
		{
			Needle50Uni.SetActive(true);
		}
		if (CenaObjetos.seringaEscolhida == "seringa1ML") 
		{
			Needle1ML.SetActive(true);
		}
		if (CenaObjetos.seringaEscolhida == "seringa3ML") 
		{
			Needle3ML.SetActive(true);
		}
		if (CenaObjetos.seringaEscolhida == "seringa5ML") 
		{
			Needle5ML.SetActive(true);
		}
		// The needle groups also move all four syringe models, active or not, along their own z
		// axis and set the plugin's maximum puncture length. For example, "agulha25X7" shows
		// agulha25X6, shifts each syringe by 0.1 and sets 0.42. An unmatched needle changes
		// neither, and Translate adds to the current position rather than setting it.
		if (CenaObjetos.agulhaEscolhida == "agulha13x038" || CenaObjetos.agulhaEscolhida == "agulha13X045") 
		{
			agulha13X038.SetActive(true);
			Needle50Uni.transform.Translate (0, 0, 0.25f);
			Needle1ML.transform.Translate (0, 0, 0.25f);
			Needle3ML.transform.Translate (0, 0, 0.25f);
			Needle5ML.transform.Translate (0, 0, 0.25f);
			PluginImport.SetMaximumPunctureLenght (0.32f);
		}
		if (CenaObjetos.agulhaEscolhida == "agulha30X8" || CenaObjetos.agulhaEscolhida == "agulha30X7") 
		{
			agulha30X8.SetActive(true);	
			PluginImport.SetMaximumPunctureLenght (0.52f);
		}
		if (CenaObjetos.agulhaEscolhida == "agulha25X6" || CenaObjetos.agulhaEscolhida == "agulha20X055" || CenaObjetos.agulhaEscolhida == "agulha25X7" || CenaObjetos.agulhaEscolhida == "agulha25X8") 
		{
			agulha25X6.SetActive(true);
			Needle50Uni.transform.Translate (0, 0, 0.1f);
			Needle1ML.transform.Translate (0, 0, 0.1f);
			Needle3ML.transform.Translate (0, 0, 0.1f);
			Needle5ML.transform.Translate (0, 0, 0.1f);
			PluginImport.SetMaximumPunctureLenght (0.42f);
		}
	}
	
	void OnGUI()
	{
		// At 1024x768 this rect is x = 386.4 - 64 = 322.4, y = 384 - 240 = 144, with size 365.7 by
		// 96; Screen.width / 16 and Screen.height / 2 are integer divisions and truncate.
		GUI.DrawTexture (new Rect ((Screen.width / 2.65f) - Screen.width / 16, (Screen.height / 2) - Screen.height / 3.2f, Screen.width / 2.8f, Screen.height / 8), frase);

		GUI.skin.label.font = Fonte2;
		
		
		// Loading another level ends this scene, but the static choices stay set for the next one.
		if (GUI.Button (new Rect  (Screen.width / 1.20f - Screen.width / 20, Screen.height / 2 + Screen.height / 2.5f, Screen.width / 5.5f, Screen.height / 14), "Menu inicial"))
		{
			Application.LoadLevel ("Cena1");
		}
		
		if (GUI.Button (new Rect (Screen.width / 1.20f - Screen.width / 20, Screen.height / 2 + Screen.height / 3.2f, Screen.width / 5.5f, Screen.height / 14), "Concluir"))
		{
			Application.LoadLevel ("CenaAva");
		}


		// fecharJanela starts false, so the selection window shows until a technique is chosen;
		// the branches below then set it true, and nothing in this class clears it.
		if (fecharJanela == false) 
		{
			windowPouUP= GUI.Window (2, new Rect (Screen.width / 2.7f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height / 2.8f), JanelaPouUp, "Selecionar Via de Treinamento");
		}

		
		if (GUI.Button (new Rect (Screen.width / 1.95f - Screen.width / 2, Screen.height / 2 + Screen.height / 2.4f, Screen.width / 19.5f, Screen.height / 19), "?")) 
		{
			abrirJanelaAjuda = true;
		}
		
		// The help window stays open until its Ok button in JanelaAjuda clears abrirJanelaAjuda.
		if (abrirJanelaAjuda == true)
			windowAjuda=GUI.Window(6, new Rect(Screen.width/2.5f-Screen.width/16,Screen.height/2-Screen.height/5.5f,Screen.width/2.8f, Screen.height/2.8f), JanelaAjuda, "Instruções");


		GUI.skin.font = Fonte2;


		GUILayout.Space (10);
		// Each of the four branches below handles one opcoes entry, and only one can match a given
		// opcaoEscolhida value.
		if (opcaoEscolhida == "Segurar o músculo") 
		{
			isActive = !isActive;

			// displayLabel is toggled by FlashLabel, so the prompt blinks.
			if (displayLabel == true)
				GUI.Label (new Rect (Screen.width / 1.85f - Screen.width / 1.9f, Screen.height / 3 + Screen.height / 4.2f, Screen.width / 3.3f, Screen.height / 10), FraseSegurarMusculo);

			if (GUI.Button (new Rect (Screen.width / 1.7f - Screen.width / 5.1f, Screen.height / 2 + Screen.height / 3.0f, Screen.width / 5.5f, Screen.height / 15), "Soltar Músculo")) 
			{
				// Both flags stay true after the click; Menu.Start clears destroiObjeto.
				soltouTecnica = true;
				destroiObjeto = true;
			}
			
			fecharJanela = true;
			AtivaMao = true;
		}
		if (opcaoEscolhida == "Realizar prega cutânea") 
		{
			isActive = !isActive;
			if (displayLabel == true)
				GUI.Label (new Rect (Screen.width / 1.85f - Screen.width / 1.9f, Screen.height / 3 + Screen.height / 4.2f , Screen.width / 3.3f, Screen.height / 10), FrasePregaCutanea);

			if (GUI.Button (new Rect (Screen.width / 1.7f - Screen.width / 5.1f, Screen.height / 2 + Screen.height / 3.0f, Screen.width / 5.5f, Screen.height / 15), "Soltar prega cutânea")) 
			{
				soltouTecnica = true;
				destroiObjeto = true;
			}
			
			fecharJanela = true;
			AtivaMao = true;
		}	
		if (opcaoEscolhida == "Distender a pele") 
		{
			isActive = !isActive;
			if (displayLabel == true)
				GUI.Label (new Rect (Screen.width / 1.85f - Screen.width / 1.9f, Screen.height / 3 + Screen.height / 4.2f, Screen.width / 3.3f, Screen.height / 10), FraseDistenderPele);
			if (GUI.Button (new Rect (Screen.width / 1.7f - Screen.width / 5.1f, Screen.height / 2 + Screen.height / 3.0f, Screen.width / 5.5f, Screen.height / 15), "Soltar pele")) 
			{
				soltouTecnica = true;
				destroiObjeto = true;
			}
			
			fecharJanela = true;
			AtivaMao = true;
		}
		// Unlike the other three branches, palpation does not set AtivaMao.
		if (opcaoEscolhida == "Apalpar a pele") 
		{
			isActive = !isActive;
			if (displayLabel == true)
				GUI.Label (new Rect (Screen.width / 1.85f - Screen.width / 1.9f, Screen.height / 3 + Screen.height / 4.2f, Screen.width / 3.3f, Screen.height / 10), FraseApalparPele);
			
			if (GUI.Button (new Rect (Screen.width / 1.7f - Screen.width / 5.1f, Screen.height / 2 + Screen.height / 3.0f, Screen.width / 5.5f, Screen.height / 15), "Concluir palpação")) 
			{
				soltouTecnica = true;
				destroiObjeto = true;
			}
			
			fecharJanela = true;
		}		
		
	}

	void JanelaPouUp (int id)
	{
		// The grid is laid out in one column and drawn only while isActive is true; a click
		// returns the chosen row index, which persists in the static field.
		if (isActive == true)
			idEscolhido = GUI.SelectionGrid (new Rect (Screen.width / 3.8f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.6f, Screen.width / 5.5f, Screen.height / 5), idEscolhido, opcoes, 1);
		
		// Example: clicking the second row gives idEscolhido 1 and opcaoEscolhida "Realizar prega
		// cutânea".
		if (idEscolhido != -1) 
		{
			opcaoEscolhida = opcoes [idEscolhido];
			print (string.Empty + opcaoEscolhida);
		}

		GUI.Label (new Rect (Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.2f, Screen.width / 2.5f, Screen.height / 5), "Por favor, selecione a técnica que deseja utilizar:");
	}
	
	void JanelaAjuda(int id1)
	{	
		// The caneta texture is drawn as a label, and the two arrow text labels sit to its right.
		GUI.Label (new Rect (Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.3f, Screen.width / 7, Screen.height / 1), caneta);
		GUI.Label (new Rect (Screen.width/3.5f-Screen.width/5.8f, Screen.height / 2 - Screen.height /3.3f, Screen.width/2.5f, Screen.height / 5), " <----- Inserir medicamento");
		GUI.Label (new Rect (Screen.width/3.5f-Screen.width/5.8f, Screen.height / 2 - Screen.height /3.6f, Screen.width/2.5f, Screen.height / 5), " <----- Aspirar seringa");
		if (GUI.Button (new Rect (Screen.width / 3.3f-Screen.width/5.8f, Screen.height / 2 - Screen.height / 4.5f, Screen.width / 12, Screen.height / 30), "Ok")) 
		{
			abrirJanelaAjuda = false;
		}
	}

	/// <summary>
	/// Loops forever with 0.7 s visible, then 0.1 s hidden, for a 0.8 s cycle; WaitForSeconds
	/// follows Time.timeScale, which Menu.Start sets to 1.
	/// </summary>
	public IEnumerator FlashLabel ()
	{
		while(true)
		{
			displayLabel = true;
			yield return new WaitForSeconds (0.7f);
			displayLabel = false;
			yield return new WaitForSeconds (0.1f);
		}
	}

	
}
