/*
 * Shows a loading overlay made from a still frame of the battle camera. ShowWaterLoading sets up a
 * distortion material on first use, renders the camera into a temporary render texture and copies
 * it into a sprite shared by both images. Update then counts down the run time and hides the cover
 * when it runs out. Once a battle actor exists and at most one second remains, it fades the
 * loading image each frame until Complate restores the HUD and unpauses the client.
 */
using UnityEngine;
using UnityEngine.UI;



public class WaterLoading : MonoBehaviour
{
    public Camera mCamera;
    private RenderTexture texture;
    private Shader mWaterShader;
    private Material mWaterMaterial;
    private Animator mAnim;
    public Image mLoadingImg;
    public Image mCoverImg;

    private float mRunTime = 3.0f;

    private bool mVisible = true;
    private bool doLoading = false;
    private bool mInit = false;

    /// <summary>
    /// Assigned in Start only while still null, so the first instance to start keeps the slot.
    /// </summary>
    private static WaterLoading mInstance = null;
    public static WaterLoading Instance
    {
        get { return mInstance; }
    }


    void Start()
    {
        if (mInstance == null)
        {
            mInstance = gameObject.GetComponent<WaterLoading>();
            // mVisible starts true, so this assignment passes the change check and deactivates the
            // object.
            Visible = false;
        }
    }

    void Update()
    {
        if (doLoading)
        {
            mRunTime -= Time.deltaTime;

            if (mRunTime <= 0 && mCoverImg.gameObject.activeSelf)
            {
                mCoverImg.gameObject.SetActive(false);
            }

            if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor!=null && mRunTime <= 1.0f)
            {

                // The fade is per frame, not per second: from alpha 1, 33 steps leave 0.01, and
                // the 34th clamps to 0 and completes.
                float a = mLoadingImg.color.a-0.03f;
                a = Mathf.Max(a, 0);
                if (a==0)
                {
                    Complate();
                }
                else
                {
                    mLoadingImg.color = new Color(1, 1, 1, a);
                    mWaterMaterial.SetColor("_Color", new Color(1, 1, 1, a));
                }
            }
        }
    }

    public void Complate()
    {
        Visible=false;
        doLoading = false;
        HudManager.Instance.expManager.gameObject.SetActive(true);
        BattleRun.PauseClient = false;
        GameSceneMgr.Instance.DoLoadingComplate();

        // Frees the Texture2D that CutImage created for the snapshot sprite.
        GameObject.DestroyImmediate(mLoadingImg.sprite.texture, true);
    }

    public void InitWaterLoading()
    {
        mInit = true;
        Vector2 sz = NewUGuiManger.Instance.GetTipLayer().Size2D;
        mLoadingImg.rectTransform.sizeDelta = sz;

        mWaterShader = GameGlobal.Instance.getShader("King/normalTwist");

        mWaterMaterial = new Material(mWaterShader);
        Texture2D tt = Resources.Load<Texture2D>("ripper_TEX");
        mWaterMaterial.SetTexture("_normal", tt);

        mCoverImg.material = mWaterMaterial;

        mCoverImg.gameObject.SetActive(false);
        mAnim = mCoverImg.GetComponent<Animator>();
    }

    public void CutImage()
    {
        RectTransform rect = mLoadingImg.rectTransform;

        // The size comes from sizeDelta, which InitWaterLoading set to the tip layer size.
        texture = RenderTexture.GetTemporary((int)rect.sizeDelta.x, (int)rect.sizeDelta.y, 24);
        texture.name = "waterloading";

        if (mCamera == null)
        {
            mCamera = CameraManager.Instance.BattleCamera.camera;
        }

        mCamera.targetTexture = texture;
        mCamera.Render();
        mCamera.targetTexture = null;
        RenderTexture.active = null;

        // ReadPixels copies from the active render texture, so the snapshot must be made active
        // first.
        RenderTexture.active = texture;
        Rect rex = new Rect(Vector2.zero, new Vector2(texture.width, texture.height));
        Texture2D tex = new Texture2D((int)rex.width, (int)rex.height, TextureFormat.RGB24, false);
        tex.ReadPixels(rex, 0, 0);
        tex.Apply();
        RenderTexture.active = null;

        // The temporary texture can go back to the pool only after its pixels are copied into tex.
        RenderTexture.ReleaseTemporary(texture);
        Sprite ss = Sprite.Create(tex, rex, Vector2.zero, 100, 0u, SpriteMeshType.FullRect);

        mLoadingImg.sprite = ss;
        mLoadingImg.color = new Color(1, 1, 1, 1);

        mCoverImg.sprite = ss;
        mWaterMaterial.SetColor("_Color", new Color(1, 1, 1, 1));
    }

    public void ShowWaterLoading()
    {
        if (!mInit)
        {
            InitWaterLoading();
        }
        HudManager.Instance.expManager.gameObject.SetActive(false);
        CutImage();

        Visible = true;
        // This resets the countdown to 2.5 on each show, replacing the field's initial 3.
        mRunTime = 2.5f;
        mCoverImg.gameObject.SetActive(true);

        doLoading = true;
    }


    public void Reset()
    {
        // The countdown restarts and the cover reappears only while the overlay is showing.
        if (Visible)
        {
            mRunTime = 2.5f;
            mCoverImg.gameObject.SetActive(true);
        }
    }

    public bool Visible
    {
        get
        {
            return mVisible;
        }
        set
        {
            // Only a real change toggles the GameObject.
            if (mVisible != value)
            {
                mVisible = value;
                gameObject.SetActive(value);
            }
        }
    }
}
