/*
 * Draws the route-selection menu with Unity's immediate-mode GUI. Each of four route buttons loads
 * the task-selection scene and records the route in the static viaEscolhida, which historicoOpcoes
 * reads later. Start turns the menu on, and OnGUI redraws it every frame. While fecharPouUp is
 * false, OnGUI also shows a help window built by JanelaPouUp. The "?" button opens that window and
 * its Ok button closes it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SelecionarVia : MonoBehaviour 
	{
		
		/// <summary>
		/// Static, so the chosen route survives scene loads; it stays empty until a route button is
		/// clicked.
		/// </summary>
		public static string viaEscolhida=string.Empty;

		public Texture FundoTela;                                //Image da Tela
		public Texture Seta; 						             //Image da Seta para Voltar a Tela
        private bool MenuPrincipal,Atividade1;                   //Interface ativa ou não
        private int qualidadeGrafica;
        private string ResolucaoLargura = "1024";               //Variavel de resolução de vídeo-largura
		private string ResolucaoAltura = "768";                 //Variavel de resolução de vídeo-altura
		public  int TamFonte = 4;                               //Tamanho da Fonte
		public  Font Fonte;                                     //Nome da fonte
		/// <summary>
		/// True means the help window is hidden, so it starts closed.
		/// </summary>
		private bool fecharPouUp = true;		
        private Rect windowPouUP;                               //Janela Pop_Up
		public Texture frase;

	void Awake ()
	{
		
	}
	
	// Use this for initialization
	void Start ()
	{
        MenuPrincipal = true;
		// Time.timeScale is global and outlives scene changes, so it is set back to normal speed
		// here.
		Time.timeScale=1;
	}
	
	void  OnGUI ()
	{
		GUI.skin.font=Fonte;
		GUI.skin.label.font = Fonte;
        if (!fecharPouUp)
        {
            // All sizes are fractions of the current screen; on 1024x768, for example, the width
            // is 1024/2.8, about 366 px.
            windowPouUP = GUI.Window(0, new Rect(Screen.width / (2.5f) - (Screen.width / 12), Screen.height / 2 - (Screen.height / 5.5f), Screen.width/2.8f, Screen.height/4.8f), JanelaPouUp, "Selecionar Via de Treinamento");
        }

        if(MenuPrincipal)
		{
			// The x and y offsets each cancel to 0, so the background fills the whole screen.
			GUI.DrawTexture(new Rect((Screen.width/2)-(Screen.width/2),(Screen.height/2)-((Screen.height/2)),Screen.width,Screen.height),FundoTela);
			GUI.DrawTexture(new Rect(Screen.width/(3.25f)-(Screen.width/16),Screen.height/2-Screen.height/3.2f, Screen.width/2f,Screen.height/8),frase);	
			
			if(!fecharPouUp || fecharPouUp)
			{
				if(GUI.Button(new Rect((Screen.width/1.95f)-(Screen.width/2),Screen.height/2+Screen.height/2.4f,Screen.width/19.5f,Screen.height/19),"?"))
				{
					fecharPouUp=false;
				}
				if(GUI.Button(new Rect((Screen.width/2)-(Screen.width/10),Screen.height/2-Screen.height/5.5f,Screen.width/5.5f,Screen.height/14),"Intramuscular"))
				{
                    // The scene switch takes effect after this frame, so the assignment on the
                    // next line still runs.
                    SceneManager.LoadScene("CenaSelecionarTarefa");
				viaEscolhida ="Intramuscular";
				}
				if(GUI.Button(new Rect((Screen.width/2)-(Screen.width/10),Screen.height/2-Screen.height/16,Screen.width/5.5f,Screen.height/14),"Endovenosa"))
				{
                    SceneManager.LoadScene("CenaSelecionarTarefa");
				viaEscolhida ="Endovenosa";
				}
				if(GUI.Button(new Rect((Screen.width/2)-(Screen.width/10),Screen.height/2+Screen.height/16,Screen.width/5.5f,Screen.height/14),"Intradérmica"))
				{
                    SceneManager.LoadScene("CenaSelecionarTarefa");
				viaEscolhida ="Intradérmica";
				}
				if(GUI.Button(new Rect((Screen.width/2)-(Screen.width/10),Screen.height/2+Screen.height/5.5f,Screen.width/5.5f,Screen.height/14),"Subcutânea"))
				{
                    SceneManager.LoadScene("CenaSelecionarTarefa");
				viaEscolhida ="Subcutânea";
				}
				// Returns to Cena1 and leaves viaEscolhida unchanged.
				if(GUI.Button(new Rect((Screen.width/1.2f)-(Screen.width/20),Screen.height/2+Screen.height/2.5f,Screen.width/5.5f,Screen.height/14),"Menu inicial"))
				{
                    SceneManager.LoadScene("Cena1");
				}
			}
		}
	}
	/// <summary>
	/// Window function called by GUI.Window; rects in here are relative to the window, not the
	/// screen.
	/// </summary>
	void JanelaPouUp(int id)
	{
		if(GUI.Button(new Rect(Screen.width/3.3f-Screen.width/5.8f,Screen.height/2-Screen.height/3f,Screen.width/12,Screen.height/30),"Ok"))
		{
			fecharPouUp=true;
		}	
			GUI.Label(new Rect(Screen.width/5.5f-Screen.width/5.8f,Screen.height/2-Screen.height/2.2f,Screen.width/2.5f,Screen.height/5)," Escolha a via de administração que você deseja\n realizar o treinamento!");
	}
}
