/*
 * Turns each click on this collider into a world point just past the camera's near plane, may
 * spawn a hand prefab there, and fills two remembered positions whose distance is published
 * statically. A click counter gates both the hand spawn and the instruction window drawn in OnGUI.
 * The counter rises by three for the palpation option and by one when HapticGluteo.AtivaMao is
 * set. OnGUI swaps the system cursor for a texture while palpation is active and restores it when
 * HapticGluteo.soltouTecnica is raised, clearing that flag. It also destroys a cloned cube while
 * HapticGluteo.destroiObjeto is set.
 */
using UnityEngine;

public class ColiderBundaHaptic : MonoBehaviour {
	
	private int cont;
	public static bool testClick = false;
	
	//Definição das variáveis pontos da agulha
	public static Vector3 pMouseClique;
	public Camera cam;
	public GameObject Mao;
	private int contador=0;
	private Rect JanelaPross;
	private bool fecharJanelaMensa = false;
	private string fraseJanela = string.Empty;
	private int cursorWidth = 42;
	private int cursorHeight = 42;
	private bool ativarSeringa;
	private Vector3 pos1;
	private Vector3 pos2;
	private Vector3 posComp;
	private RaycastHit hitPos2;
	private RaycastHit hitPos1;
	public static float distancia;
	private GameObject prefabAtivo;
	public Texture2D cursorImage;
	private bool isLock;
	private bool ativarApalpar =false;

	void Start(){
		
		
	}
		
		
	void OnMouseDown ()
	{
		// Palpation adds three at once, so the counter is already past two after this click and
		// the hand prefab is not spawned for this option; the textured cursor is turned on
		// instead.
		if(HapticGluteo.opcaoEscolhida == "Apalpar a pele"){
			
		
		contador+=3;
		ativarApalpar=true;
		
		
		}
		
		
		// ponto 1 é o ponto colocado pela mão e ponto 2 é o ponto escolhido pela agulha
		pMouseClique = Input.mousePosition;
		print ("v3.x = "+pMouseClique.x + " - v3.y = "+pMouseClique.y);
		// The z given to ScreenToWorldPoint is a distance from the camera, so the point lies 1.3
		// units past the near clip plane, under the cursor.
		pMouseClique = cam.ScreenToWorldPoint (new Vector3 (pMouseClique.x, pMouseClique.y, (cam.nearClipPlane + 1.3f)));
		print ("v3.x = "+pMouseClique.x + " - v3.y = "+pMouseClique.y + " - v3.z = "+pMouseClique.z);
		testClick = true;
		
		//coloca proteção na parte que contem a maca no glúteo
		if(HapticGluteo.AtivaMao){contador++;}
		// With AtivaMao and no palpation, the first click takes the counter to 1 and the second to
		// 2, so at most two hands are spawned; prefabAtivo keeps only the latest.
		if (contador <=2 && HapticGluteo.AtivaMao){ // tem que dar ativa mão para funcionar
			prefabAtivo = Instantiate(Mao, new Vector3 (pMouseClique.x, pMouseClique.y, pMouseClique.z), Quaternion.identity) as GameObject;
		}//fim protecao maca
		
		fecharJanelaMensa = true;
		if(contador >= 2)
		{
			Debug.Log("inserir seringa");
		}
		
		
		//HAPTIC
		
		
		
		if(pos1 == posComp){
			
			pos1 = new Vector3 (pMouseClique.x, pMouseClique.y, pMouseClique.z);
			
			Physics.Raycast (pos1, new Vector3 (0, 0, 1), out hitPos1);
		}
		else{
			
			pos2 = new Vector3 (pMouseClique.x, pMouseClique.y, pMouseClique.z);
			Physics.Raycast (pos2, new Vector3 (0, 0, 1), out hitPos2);
		}
		
		
		
		print ("Posiçao1 = " + pos1 + "Posiçao 2 = " + pos2);
		
		
		
		// Distance is published only once both points are set; for example, pos1 (0,0,1) and pos2
		// (3,4,1) give 5.
		if (pos1 != posComp && pos2 != posComp) {
			
			distancia = Vector3.Distance (pos1, pos2);
			print ("Distancia = " + distancia);
			
		}
		
		
	}//fim on mouse down
	
	
	
	
	void OnGUI(){
		// The window appears for the holding techniques once the counter reaches two. It stays
		// until its Ok button clears fecharJanelaMensa, which the next click sets again.
		if(contador >= 2 && HapticGluteo.opcaoEscolhida == "Segurar o músculo" && fecharJanelaMensa)
		{
			JanelaPross = GUI.Window(11, new Rect(Screen.width / 2.6f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height / 4f), JanelaProseguir, "Atençao!");
			fraseJanela = "Com o dispositivo háptico, insira a agulha\n no local escolhido!";
		}
		
		if(contador >= 2 && HapticGluteo.opcaoEscolhida == "Realizar prega cutânea" && fecharJanelaMensa)
		{
			JanelaPross = GUI.Window(11, new Rect(Screen.width / 2.6f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height / 4f), JanelaProseguir, "Atençao!");
			fraseJanela = "Com o dispositivo háptico, insira a agulha\n no local escolhido!";
		}
		
		
		if(contador >= 2 && HapticGluteo.opcaoEscolhida == "Distender a pele" && fecharJanelaMensa)
		{
			JanelaPross = GUI.Window(11, new Rect(Screen.width / 2.6f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height / 4f), JanelaProseguir, "Atençao!");
			fraseJanela = "Com o dispositivo háptico, insira a agulha\n no local escolhido!";
		}
		
		
		// For palpation the window is held back while the textured cursor is active, that is,
		// until soltouTecnica clears ativarApalpar.
		if(contador >= 2 && HapticGluteo.opcaoEscolhida == "Apalpar a pele"  && !ativarApalpar && fecharJanelaMensa)
		{
			JanelaPross = GUI.Window(11, new Rect(Screen.width / 2.6f - Screen.width / 16, Screen.height / 2 - Screen.height / 5.5f, Screen.width / 2.8f, Screen.height / 4f), JanelaProseguir, "Atençao!");
			fraseJanela = "Com o dispositivo háptico, insira a agulha\n no local escolhido!";
		}
		
		if(ativarApalpar)
		{
			// GUI space has y pointing down, so the mouse y is flipped against the screen height;
			// the 32-pixel texture's top-left corner follows the cursor.
			GUI.DrawTexture (new Rect (Input.mousePosition.x ,Screen.height - Input.mousePosition.y ,32,32), cursorImage);
			Cursor.visible = false;
			
		}
		
			
		// Clearing the flag here means the cursor reset happens once, in the first OnGUI call
		// after the flag is set.
		if(HapticGluteo.soltouTecnica){
			Cursor.visible = true;
			ativarApalpar=false;
			HapticGluteo.soltouTecnica=false;
		}
		
		
		if(HapticGluteo.destroiObjeto)
		{
		Destroy(GameObject.Find("Cube 1(Clone)"));

		}
		
		
	}//fim on gui
		
		
		
		
		/// <summary>
		/// This is the window callback. The label shows the fraseJanela text set by OnGUI, and Ok
		/// hides the window by clearing the flag that every OnGUI condition tests.
		/// </summary>
		void JanelaProseguir(int id)
	{
		GUI.Label (new Rect (Screen.width / 3.5f - Screen.width / 4.5f, Screen.height / 2 - Screen.height / 2.5f, Screen.width / 2.5f, Screen.height/5), fraseJanela);
		
		if (GUI.Button (new Rect (Screen.width / 3.3f - Screen.width / 5.8f, Screen.height / 2 - Screen.height/3f, Screen.width/12, Screen.height/30), "Ok"))	{
			fecharJanelaMensa = false;
			Debug.Log(fecharJanelaMensa);
		}
		
	}//fim janela do GUI
	
	
}
