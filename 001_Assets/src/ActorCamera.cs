/*
 * Returns the camera position and angle configured in the inspector for a graphics quality level.
 */
using UnityEngine;

public class ActorCamera : MonoBehaviour
{
	public Vector3 HighPos;
	public Vector3 MidPos;
	public Vector3 LowPos;

	public Vector3 HighAng;
	public Vector3 MidAng;
	public Vector3 LowAng;

	public Vector3 GetPos(byte type)
	{
		// Mid is the fallback, so a byte matching no listed level gets MidPos; GetAng does the
		// same with MidAng.
		Vector3 pos = MidPos;
		switch ((LoginConst.GraphicsEffectLevel)type)
		{
		case LoginConst.GraphicsEffectLevel.High: pos = HighPos; break;
		case LoginConst.GraphicsEffectLevel.Mid: pos = MidPos; break;
		case LoginConst.GraphicsEffectLevel.Low: pos = LowPos; break;
		}
		return pos;
	}

	public Vector3 GetAng(byte type)
	{
		Vector3 ang = MidAng;
		switch ((LoginConst.GraphicsEffectLevel)type)
		{
		case LoginConst.GraphicsEffectLevel.High: ang = HighAng; break;
		case LoginConst.GraphicsEffectLevel.Mid: ang = MidAng; break;
		case LoginConst.GraphicsEffectLevel.Low: ang = LowAng; break;
		}
		return ang;
	}
}
