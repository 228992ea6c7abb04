/*
 * Each frame copies the text of both input fields into perfil and ml and logs them joined
 * together.
 */
using UnityEngine;
using UnityEngine.UI;

public class InputName : MonoBehaviour
{
    public InputField input;
    public InputField inputML;
    string perfil = string.Empty;
    string ml = string.Empty;

    void Start()
    {
        
    }

    void Update()
    {
        perfil = input.text;
        ml = inputML.text;


        Debug.Log(perfil+ml);
    }
}
