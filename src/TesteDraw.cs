/*
 * Moves the object along its local z axis with horizontal mouse motion while the plugin's second
 * button is held. It also tracks clicks and drags on its collider to build a count in cm.
 */
using UnityEngine;

public class TesteDraw : MonoBehaviour {

	public Vector3 screenPoint;
	public Vector3 offset;
	public Vector3 scanPos;

	private float primeiraPos;
	private float posAtual;
	private float diferenca;
	private int contClick;
	private float cm;
    float z;
    float posMin = .5F;
	float posMax = 1.2F;
	float speed = 5F; // user defined scan speed

    void Update () {

		if (PluginImport.GetButton2State())
        {
            print("Funcionou");
            // For example, Mouse X 2 at speed 5 and deltaTime 0.02 gives z = 0.2 units.
            z = Input.GetAxis("Mouse X") * speed * Time.deltaTime;
            transform.Translate(0f, 0f, z);
        }

       
	}

	void OnMouseDown ()
	{
        contClick++;
        cm = 0;
		// Only the first click ever stores the start x, and later clicks keep it.
		if (contClick == 1) {

			primeiraPos = Input.mousePosition.x;

		} 
        
    }

	void OnMouseDrag ()
	{
        
		posAtual = Input.mousePosition.x;
		diferenca = primeiraPos - posAtual;
		
		if(diferenca >= -94 && diferenca <= 14)
		{
		}

		print ("Centimetros" + cm);

		if(posAtual> primeiraPos)
		{

			// Counts frames, not distance: cm grows by one for each drag frame with the pointer
			// right of the start.
			cm++;

		}
		
    
		
	}
	


}
