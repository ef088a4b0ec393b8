using System.IO;
using UnityEngine;

/// <summary>
/// Renders a model into a texture for the UI (a 3D view shown in a 2D panel): the model is put in
/// front of the generator's own camera, on the IconGenerator layer, and the camera renders it into
/// a new render texture. GetTexture first loads the model from its bundle, then renders it into the
/// texture it already handed back.
/// </summary>
public class IconGenerator : MonoBehaviour
{
    public const int DEFAULT_SIZE = 256;

    private static IconGenerator mInstance;

    public static IconGenerator instance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject go = new GameObject("IconGenerator");
                DontDestroyOnLoad(go);
                mInstance = go.AddComponent<IconGenerator>();
            }
            return mInstance;
        }
    }

    private Camera mCamera;

    void Awake()
    {
        mInstance = this;
        mCamera = gameObject.AddComponent<Camera>();
        mCamera.enabled = false;
        mCamera.cullingMask = 1 << (int)PublicConst.LayerSetting.IconGenerator;
    }

    public void GetTextureByModel(out RenderTexture texture, Vector2 size, GameObject model, object arg)
    {
        texture = new RenderTexture((int)size.x, (int)size.y, 24);
        Shoot(model, texture);
    }

    public void GetTexture(out RenderTexture texture, string fileName, bool loadAsync, bool createAsync)
    {
        RenderTexture target = new RenderTexture(DEFAULT_SIZE, DEFAULT_SIZE, 24);
        texture = target;
        AssetBoundleLoader.DoLoad(fileName, Path.GetFileNameWithoutExtension(fileName), (go, data, ok) =>
        {
            if (ok)
            {
                Shoot(go, target);
            }
        }, null, loadAsync, createAsync);
    }

    private void Shoot(GameObject model, RenderTexture target)
    {
        model.transform.SetParent(transform, false);
        model.transform.localPosition = new Vector3(0f, 0f, 5f);
        UIDepthUnit.SetLayer(model, PublicConst.LayerSetting.IconGenerator);
        mCamera.targetTexture = target;
        mCamera.Render();
        mCamera.targetTexture = null;
    }
}
