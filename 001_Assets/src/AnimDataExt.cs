/*
 * Restores an inherited animation entry to empty, play-once, unit-speed defaults.
 */
using UnityEngine;
using static CommonAIClient.Unity.Battle.SeqAnim;


public class AnimDataExt : AnimData
{
	public void Reset()
	{
		name = string.Empty;
	    duration = 0f;
	    crossFade = false;
	    wrapMode = WrapMode.Once;
	    speed = 1f;
	}
}
