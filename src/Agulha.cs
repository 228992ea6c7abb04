/*
 * Dragging the mouse sideways moves agulh along x within posMin to posMax; the press stores the
 * starting mouse x, and each drag frame applies the scaled change.
 */
using UnityEngine;

public class Agulha : MonoBehaviour
{
    public GameObject agulh;
    float x1;
    float x2;
    float x3;
    float posMin;
    float posMax;
    // Start is called before the first frame update
    void Start()
    {
        posMin = 0.5f;
        posMax = 1.2f;
    }

    private void OnMouseDown()
    {
        
        x1 = -Input.mousePosition.x;
       
    }
    private void OnMouseDrag()
    {
        x2 = -Input.mousePosition.x;
        // Mouse x is negated, so a 100-pixel drag to the right moves agulh 0.1 units left.
        x3 = agulh.transform.position.x + (x2 - x1) * 0.001f;
        
        if (x3 <= posMax && x3 >= posMin && x3 != x1)
        {     
            agulh.transform.position = new Vector3(x3, 0, 0);
            x1 = x2;
        }
    }

}
