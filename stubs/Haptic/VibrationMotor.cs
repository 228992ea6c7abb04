// Stand-in for the haptic device plug-in's VibrationMotor component: the vibration effect's settings,
// as set in the scene.
using UnityEngine;

public class VibrationMotor : MonoBehaviour
{
	public string Type = "vibration";
	public int effect_index;
	public float gain;
	public float magnitude;
	public float duration;
	public float frequency;
	public float[] positionEffect = new float[3];
	public float[] directionEffect = new float[3];
}
