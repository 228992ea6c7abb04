/*
 * While InstObj.pressionouBotaoGarrote is set, the left and right mouse buttons slide this object
 * up or down its local y. Its distance to pontoDereferencia is then stored in distanciaGarrote for
 * other scripts, and keeps its last value while the flag is off.
 */
using UnityEngine;

public class ArrastaGarrote : MonoBehaviour
{
    Vector3 posGarrote;
    Vector3 posPontoReferencia;
    public GameObject pontoDereferencia;
    float xpontRef;
    float ypontRef;
    float zpontRef;

    public static float distanciaGarrote = 0;

    void LateUpdate()
    {

        if (InstObj.pressionouBotaoGarrote == true)
        {


            // Holding both buttons moves the object up and then down in the same frame, so the two
            // moves cancel.
            if (Input.GetMouseButton(0))
            {
                Debug.Log("pegou garrote");
                transform.Translate(0, 0.01f, 0);
            }

            if (Input.GetMouseButton(1))
            {
                Debug.Log("pegou garrote");
                transform.Translate(0, -0.01f, 0);
            }

          
        xpontRef = pontoDereferencia.transform.position.x;
        ypontRef = pontoDereferencia.transform.position.y;
        zpontRef = pontoDereferencia.transform.position.z;

        posGarrote = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        posPontoReferencia = new Vector3(xpontRef, ypontRef, zpontRef);

        // This is logged before the recalculation, so it shows the previous frame's distance.
        print("Distacia do garrote" + distanciaGarrote);
        distanciaGarrote = Vector3.Distance(posGarrote, posPontoReferencia);
    }
}
}
