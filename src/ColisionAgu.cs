/*
 * Each frame, measures the needle's angle to the surface it points at and publishes that angle
 * statically.
 */
using UnityEngine;

public class ColisionAgu : MonoBehaviour {
	
	
	public static float angulo = 0;
	
	void Update () {
		
		GameObject colisor = GameObject.Find("BolaColisor");
		GameObject pointAgu = GameObject.Find("tip");
		Vector3 dir = colisor.transform.position - pointAgu.transform.position;
		RaycastHit info;
		
		Physics.Raycast(colisor.transform.position, dir,out info);
		
		if(info.transform != null && info.collider.gameObject.name == "default")
		{
			// Ninety minus the angle between the surface normal and the reversed ray: a
			// perpendicular entry gives 90, and a grazing one gives nearly 0.
			angulo = 90f - Vector3.Angle(info.normal,-dir);

		}
		
	}
}
