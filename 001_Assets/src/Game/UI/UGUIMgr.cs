using UnityEngine;

/// <summary>
/// The UI scene object (under "/MFClientRoot"): the UI camera and the backdrop (MaskLayer) that
/// menus put behind themselves. Instance is the one in the scene.
/// </summary>
public class UGUIMgr : MonoBehaviour
{
    public static UGUIMgr Instance { get; private set; }

    public Camera UICamera;

    public MaskLayer MaskLayerScript;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }
}
