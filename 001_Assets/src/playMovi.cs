/*
 * Plays a fixed full-screen logo movie inside a coroutine hosted on GameGlobal.Instance, then
 * calls the given callback if one was passed.
 */
using UnityEngine;
using System.Collections;
public class playMovi : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    IEnumerator PlayLogoVedio(System.Action callback)
    {
        Debug.Log("-----------开始播放LOGO视频--------------");
        Handheld.PlayFullScreenMovie("QZLS_Ed_v22.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);

        yield return new WaitForEndOfFrame();

        yield return new WaitForEndOfFrame();

        Debug.Log("-----------结束播放LOGO视频--------------");

        if (callback != null)
        {
            Debug.Log("-----------播放结束回调--------------");
            callback();
        }
    }

    public void play(System.Action callback)
    {
        // Because the coroutine is hosted on GameGlobal.Instance rather than this component, it
        // keeps running even if this object is deactivated.
        GameGlobal.Instance.StartCoroutine(PlayLogoVedio(callback));
    }

}
