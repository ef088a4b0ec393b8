/*
 * A component that waits a given time through Invoke, then calls the stored delegate with its
 * GameObject and the delay and removes itself.
 */
using UnityEngine;

class DelayTimeBehaviour : MFMonoBehaviour
{
    public float DelayTime { get; private set; }

    public delegate void DelayDelegate(GameObject obj, float time);

    private DelayDelegate DelayHandle;
    private void StartTime()
    {
        if (DelayHandle != null)
        {
            DelayHandle(gameObject, DelayTime);

            Destroy(this);
        }
    }

    public void SetDelay(float time, DelayDelegate handle)
    {
        DelayTime = time;
        DelayHandle = handle;
        // Invoke finds StartTime by its name string, so renaming that method silently stops the
        // callback.
        Invoke("StartTime", time);
    }
}
