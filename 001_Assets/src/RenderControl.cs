/*
 * Plays the child particle systems only while the first child renderer is visible to some camera.
 * When that renderer leaves view, the particle systems are stopped and cleared.
 */
using UnityEngine;

public class RenderControl : MonoBehaviour 
{
    private ParticleSystem[] particleobject;
    private Renderer renderer;
    /// <summary>
    /// Records whether the particles were last started, so Play and Stop run once per visibility
    /// change rather than every frame; it starts false, so the first visible frame plays them.
    /// </summary>
    private bool isPlay;
    void Start()
    {
        particleobject = gameObject.GetComponentsInChildren<ParticleSystem>();
        renderer = gameObject.GetComponentInChildren<Renderer>();
    }

    void Update()
    {
        if(gameObject!=null && particleobject!=null)
        {
            if(renderer.isVisible == true)
            {
                if (isPlay == false)
                {
                    foreach(ParticleSystem aParticle in particleobject)
                    {
                        aParticle.Play();
                    }
                    isPlay = true;
                }
            }
            else
            {
                if (isPlay == true)
                {
                    foreach(ParticleSystem aParticle in particleobject)
                    {
                        aParticle.Stop();
                        aParticle.Clear();
                    }
                    isPlay = false;
                }
            }

        }
    }
}
