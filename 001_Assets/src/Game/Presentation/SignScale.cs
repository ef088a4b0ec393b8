using UnityEngine;

/// <summary>A sign over a unit (the find-actor mark) that pops in: shown, it scales from large down to its size.</summary>
public class SignScale : MonoBehaviour
{
    public float FromScale = 1.5f;
    public float Duration = 0.2f;

    public void Show()
    {
        gameObject.SetActive(true);
        uTools.uTweenScale.Begin(gameObject, Vector3.one * FromScale, Vector3.one, Duration, 0f);
    }
}
