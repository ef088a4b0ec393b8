/*
 * Passes the count straight to DefaultSoundAdapter and adds no behaviour.
 */
using CommonAIClient.Unity;
using UnityEngine;

public class TianyuSoundAdapter : DefaultSoundAdapter
{
	public TianyuSoundAdapter(int maxNormalAudioNum) : base(maxNormalAudioNum)
	{
	}
}
