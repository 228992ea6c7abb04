/*
 * Holding the middle mouse button ends garrote mode, sets realizouAntissepsia, and replaces the
 * system cursor with cursorImage until the button is released.
 */
using UnityEngine;

public class MouseColider : MonoBehaviour
{
    public Texture2D cursorImage;
    public static bool clicou = false;
    int cursorWidth = 42;
    int cursorHeight = 42;
    public static bool realizouAntissepsia;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButton(2))
        {
               InstObj. pressionouBotaoGarrote = false;
            clicou = true;
            // Nothing here resets it, so it stays true after the button is released.
            realizouAntissepsia = true;
        }
        else
        {
            clicou = false;
        }
    }

    void OnGUI()
    {
        if (clicou)
        {
            // GUI rects measure y from the top and mousePosition from the bottom, so y is flipped.
            GUI.DrawTexture(new Rect(Input.mousePosition.x, Screen.height - Input.mousePosition.y, cursorWidth, cursorHeight), cursorImage);
           
            Cursor.visible = false;
        }
        if(!clicou)
        {
            Cursor.visible = true;
        }

    }
}
