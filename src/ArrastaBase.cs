/*
 * Moves this object along its local z according to two device buttons read through PluginImport,
 * and publishes timing and penetration values in static fields for other scripts. Button 1
 * advances it and fires a vibration effect each frame it is held. Button 2 pulls it back while
 * adding to ml and tempo.
 */
using UnityEngine;

public class ArrastaBase : MonoBehaviour
{
    float z;
    float x;
    public static string realizouApiracao = "NÃO REALIZOU";
    float ml;
    public static float tempo;
    public static bool botPress;
    private VibrationMotor VibrationScript;
    public static float raioPenetracao;
    public static float contagemTempoInAg;
    public static float tempoInsercao;
    float speed = 1.0f;
    int contador = 0;
    float te = 0;

  

    void OnGUI()
    {
        if (botPress)
        {
            float mlInt = Mathf.Ceil(ml);
        }
    
    }
    // Update is called once per frame
    void Update()
    {

        if (PluginImport.GetPunctureState()) {
            // Total seconds during which the device reports a puncture; nothing here resets it.
            tempoInsercao+= Time.deltaTime;
        }
       

        // contador grows only while button 2 is held, so after 33 such frames contagemTempoInAg
        // stops following tempoInsercao and keeps its last value.
        if (contador <= 32)
        {
            contagemTempoInAg = tempoInsercao;
        }

        if (PluginImport.GetButton1State())
        {
            raioPenetracao = PluginImport.GetPenetrationRatio();
            Vibration();

            // x tracks the total local z movement; at 0.003 per frame, 0.35 is reached after 117
            // frames of button 1.
            if (x < 0.35)
            {
                transform.Translate(0, 0, 0.003f);
                x += 0.003f;


            }

            Debug.Log("Raio: " + raioPenetracao);
        }

        if (PluginImport.GetButton2State())
        {
            contador++;
            // Retraction stops once x falls below -0.03; from 0.35 that takes about 3800 frames
            // and adds about 38 to ml.
            if (x >= -0.03)
            {
                transform.Translate(0, 0, -0.0001f);
                x -= 0.0001f;
                ml += 0.01f;
                botPress = true;

                tempo += Time.deltaTime;
            }


        }
    }


    /// <summary>
    /// Reads the VibrationMotor settings and converts its type string and its position and
    /// direction vectors to pointers. It then defines the effect with SetEffect and starts it with
    /// StartEffect, using the same effect_index for both calls.
    /// </summary>
    public void Vibration()
    {
        // pegar os dados do efeito
        VibrationScript = GetComponent<VibrationMotor>();
        // converter tipo do efeito
        System.IntPtr ptr_Type = ConverterClass.ConvertStringToByteToIntPtr(VibrationScript.Type);
        // converter effectPosition
        System.IntPtr ptr_posEffect = ConverterClass.ConvertFloat3ToIntPtr(VibrationScript.positionEffect);
        //converter effectDirection
        System.IntPtr ptr_directionEffect = ConverterClass.ConvertFloat3ToIntPtr(VibrationScript.directionEffect);


        //definir efeito
        PluginImport.SetEffect(ptr_Type, VibrationScript.effect_index, VibrationScript.gain, VibrationScript.magnitude, VibrationScript.duration, VibrationScript.frequency,
           ptr_posEffect, ptr_directionEffect);
        // executar efeito

        PluginImport.StartEffect(VibrationScript.effect_index);
    }
}
