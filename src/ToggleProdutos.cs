/*
 * Keeps three UI toggles mutually exclusive. It stores the chosen product in the static
 * escolheuProduto and counts selection changes in escolheuconf. OnGUI also draws a titled window
 * whose function draws nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToggleProdutos : MonoBehaviour {

	public Toggle alcool;
	public Toggle Sabao;
	public Toggle Nenhum;

	public static string escolheuProduto=string.Empty;

	private Rect window;

	public static int escolheuconf;

	void Update () 
	{
	
		// Runs when alcohol is on and either another product is stored or both other toggles are
		// off. The second case holds every frame while alcohol is the only toggle on, so
		// escolheuconf then rises each frame.
		if(alcool.isOn && (escolheuProduto != "Álcool" || !Sabao.isOn && !Nenhum.isOn)) 
		{
			Debug.Log("escolheu alccol");
			escolheuProduto = "Álcool";
			escolheuconf++;
			Sabao.isOn =false;
			Nenhum.isOn=false;


		}
		if(Sabao.isOn && (escolheuProduto != "Sabão" || !alcool.isOn && !Nenhum.isOn))
		{
			Debug.Log("escolehu Sabao");
			escolheuProduto = "Sabão";
			escolheuconf++;
			// While another toggle is on, the stored product's block is skipped, so the toggle just
			// ticked wins.
			alcool.isOn = false;
			Nenhum.isOn = false;
		}
		if(Nenhum.isOn && (escolheuProduto != "Nenhum" || !alcool.isOn && !Sabao.isOn))
		{
			Debug.Log("escolehu nenhum");
			escolheuProduto ="Nenhum";
			escolheuconf++;
			alcool.isOn = false;
			Sabao.isOn = false;
		}


	}
	
	void OnGUI()
	{
		// Uses window id 1, so it doesn't clash with the id 0 used by other menus.
		window = GUI.Window(1, new Rect(Screen.width/2 +Screen.width/4f, Screen.height/3 +Screen.height/3.5f,Screen.width/5.5f,Screen.height/4.8f), JanelaOpcoes, "Iniciar lavagem das mãos");
	}

	void JanelaOpcoes(int id3)
	{
	}
}
