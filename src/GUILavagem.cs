/*
 * Runs the hand-washing screen through immediate-mode GUI. It draws a help window opened by a ?
 * button, an empty selection window, a logo, an instruction label and a Concluido button that
 * loads the task-selection scene. When ToggleProdutos.escolheuconf becomes 1, OnGUI starts the
 * washing animation once, guarded by maodinst. When the right hand's clip stops, it shows the
 * static hand prefabs again and hides the water. Concluido resets maodinst and escolheuconf so the
 * animation can run again on a later visit.
 */
using UnityEngine;

public class GUILavagem : MonoBehaviour {
	
	
	private int contTemp;
	public static int contadorPontos = 0;
	public GameObject maoD;
	public GameObject PrefMaoD;
	public GameObject maoE;
	public GameObject PrefMaoE;
	public GameObject cam;
	public GameObject aguaCaindo;
	public GameObject paredeAgua;
	public GameObject pingos;
	public GameObject B1ME;
	public GameObject B2ME; 
	public GameObject B3ME; 
	public GameObject B4ME; 
	public GameObject B5ME; 
	public GameObject B6ME; 
	public GameObject B7ME; 
	public GameObject B8ME; 
	public GameObject B9ME; 
	public GameObject B10ME; 
	public GameObject B11ME;
	public GameObject B1MD; 
	public GameObject B2MD; 
	public GameObject B3MD; 
	public GameObject B4MD; 
	public GameObject B5MD; 
	public GameObject B6MD; 
	public GameObject B7MD; 
	public GameObject B8MD; 
	public GameObject B9MD; 
	public GameObject B10MD; 
	public GameObject B11MD; 
	
	public Texture logo1;

	public Font fonteLeg;
	
	private Rect janelaM;
	private bool abrirJanela = false;
	private Rect janela;
	/// <summary>
	/// Stays 0 until the washing animation starts, then 1. This keeps the start block from
	/// re-running on every GUI call and arms the stop check.
	/// </summary>
	private int maodinst = 0;

	

	
	 void OnGUI () {
		
		///Janela explicativa!
		if(abrirJanela)
		{
			// Window id 0 keeps this help window apart from the selection window, which is drawn
			// with id 1 in the same pass.
			janelaM = GUI.Window(0, new Rect(Screen.width / 2.78f - Screen.width / 16,Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height/4.8f), Janela, "Atenção!");
		}
		
		// The ? button only opens the help window; the Ok button inside Janela closes it.
		if (GUI.Button (new Rect (Screen.width / 1.95f - Screen.width / 2, Screen.height / 2 + Screen.height/2.4f, Screen.width/19.5f, Screen.height/19), "?")) 
		{
			abrirJanela = true;
		}
		
		
		//Area de informação janela!
		janela = GUI.Window(1, new Rect(Screen.width / 2.5f - Screen.width / 12,Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height/4.8f), JanelaSeleçao, "Iniciar lavagem \n das mãos");
		
		// The skin font applies to every later GUI call in this pass, including the instruction
		// label with its size tag.
		GUI.skin.font = fonteLeg;
		
		GUI.DrawTexture( new Rect(Screen.width / 2.6f - Screen.width / 16, Screen.height / 2 - Screen.height / 2.9f, Screen.width / 3f, Screen.height / 7) , logo1);
		
		
		
		
		
		
	
		// Once escolheuconf is 1, the first GUI call shows the animated hands and the water, hides
		// the static hand prefabs and turns off all 22 marker renderers on both hands.
		if(ToggleProdutos.escolheuconf == 1 && maodinst == 0){
				maoD.SetActive (true);
				maoE.SetActive (true);
				PrefMaoD.SetActive (false);
			    PrefMaoE.SetActive (false);
				// PlayQueued with PlayNow starts each clip immediately; the right hand's clip is
				// the one the stop check below watches.
				maoD.GetComponent<Animation>().PlayQueued("Anim2 (2)", QueueMode.PlayNow);
				maoE.GetComponent<Animation>().PlayQueued("Anim1",QueueMode.PlayNow);
			// The falling water, the drops and the water wall are shown only while the animation
			// runs.
			aguaCaindo.GetComponent<ParticleRenderer>().enabled = true;
			pingos.GetComponent<ParticleRenderer>().enabled = true;
			paredeAgua.GetComponent<Renderer>().enabled = true;

			B1ME.GetComponent<Renderer>().enabled = false;
			B2ME.GetComponent<Renderer>().enabled = false; 
			B3ME.GetComponent<Renderer>().enabled = false; 
			B4ME.GetComponent<Renderer>().enabled = false; 
			B5ME.GetComponent<Renderer>().enabled = false; 
			B6ME.GetComponent<Renderer>().enabled = false; 
			B7ME.GetComponent<Renderer>().enabled = false; 
			B8ME.GetComponent<Renderer>().enabled = false; 
			B9ME.GetComponent<Renderer>().enabled = false; 
			B10ME.GetComponent<Renderer>().enabled = false; 
			B11ME.GetComponent<Renderer>().enabled = false;

			B1MD.GetComponent<Renderer>().enabled = false;
			B2MD.GetComponent<Renderer>().enabled = false;
			B3MD.GetComponent<Renderer>().enabled = false;
			B4MD.GetComponent<Renderer>().enabled = false;
			B5MD.GetComponent<Renderer>().enabled = false;
			B6MD.GetComponent<Renderer>().enabled = false;
			B7MD.GetComponent<Renderer>().enabled = false;
			B8MD.GetComponent<Renderer>().enabled = false;
			B9MD.GetComponent<Renderer>().enabled = false;
			B10MD.GetComponent<Renderer>().enabled = false;
			B11MD.GetComponent<Renderer>().enabled = false;
				
				maodinst=1;
		}
			
		// This block runs again on every GUI call after the right hand's clip ends, because
		// maodinst stays 1 until Concluido. The 22 marker renderers are left off.
		if(!maoD.GetComponent<Animation>().isPlaying && maodinst==1){
				PrefMaoD.SetActive (true);
			    PrefMaoE.SetActive (true);
				maoD.SetActive (false);
				maoE.SetActive (false);
			aguaCaindo.GetComponent<ParticleRenderer>().enabled = false;
			pingos.GetComponent<ParticleRenderer>().enabled = false;
			paredeAgua.GetComponent<Renderer>().enabled = false;
			}
		
		
		
		
		 if(GUI.Button(new Rect(Screen.width / 2 + Screen.width / 4, Screen.height / 2 + Screen.height / 2.5f, Screen.width/5.5f, Screen.height/14), "Concluido")) {
			// The resets below still execute in this call after the scene load is requested, so
			// the animation can start again on a later visit.
			Application.LoadLevel("CenaSelecionarTarefa");
			maodinst = 0;
			ToggleProdutos.escolheuconf = 0;
		 }
	
		// The rich-text size tag renders this label at size 20.
		GUI.Label(new Rect(Screen.width / 2 - Screen.width / 2.1f, Screen.height / 2 - Screen.height / 4.1f, Screen.width / 1f, Screen.height / 5), "<size=20>Clique com o botão esquerdo do mouse para"+" "
																														+"selecionar os pontos que devem ser "
																												          +"friccionados na hora da lavagem"+" "+"das mãos</size>");
		
		
		
	}// fim on GUI
	

	
	/// <summary>
	/// This is the help window callback. Ok clears abrirJanela, so OnGUI stops drawing the window
	/// from the next pass.
	/// </summary>
	void Janela(int id)
		{
			
			if(GUI.Button(new Rect(Screen.width / 3.3f - Screen.width / 5.8f, Screen.height / 2 - Screen.height/3f, Screen.width/12, Screen.height/30), "Ok"))	{
			abrirJanela = false;
			
			}
			
			GUI.Label(new Rect(Screen.width / 5.5f - Screen.width / 5.8f, Screen.height / 2 - Screen.height / 2.2f, Screen.width / 2.5f, Screen.height/5), "- Clique com o botão esquerdo do mouse para selecionar"+"\n"+" os pontos que devem ser friccionados na hora da"+"\n"+" lavagem das mãos!" + "\n"+"- Inicie a lavagem das mãos a partir do menu a direita!");
			
		}
		
	
		/// <summary>
		/// Draws nothing, so window id 1 shows only its title.
		/// </summary>
		void JanelaSeleçao(int id1)
		{
		}
	
}
