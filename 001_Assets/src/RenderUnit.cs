/*
 * Wraps a display cell with model loading, hair-color tinting and fresnel highlight effects.
 * SetModel(string, string, ...) queues an asset load that is tracked in mLoadTasks. Its callback
 * either unloads the result, when the unit was disposed meanwhile, or hands it to
 * SetModel(AssetObjectExt). That method attaches a FresnelControlManager, reapplies the stored
 * color and gives each renderer a MaterialManager. The effect methods act on this unit's fresnel
 * controller and then recurse into every attached part, so a call on a root unit reaches its whole
 * attachment tree. OnDispose releases pending load tasks and the fresnel controller before the
 * base cleanup.
 */
using CommonAIClient.Unity.Battle;
using CommonAIClient.Unity.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class RenderUnit : DisplayCell
{
    private string mFileName;
    public string FileName { get { return mFileName; } }

    private GameObject mEffectRoot;

    public bool IsActor { get; set; }

    private FresnelControlManager mFresnel;
    private Shader m_shader;
    /// <summary>
    /// Null means no tint. The value is kept so that SetModel can reapply it to a newly loaded
    /// model.
    /// </summary>
    private string mMatColor = null;
    /// <summary>
    /// Handles returned by BianHong and BianLan, kept so that BianBai can remove exactly those
    /// fresnel entries.
    /// </summary>
    private FresnelControlManager.Fresnel mHong;
    private FresnelControlManager.Fresnel mLan;
    public RenderUnit(GameObject root, string name = "RenderUnit")
        : base(root, name)
    {
    }

    /// <summary>
    /// Every task created through AddQueueLoad is listed here so that OnDispose can dispose loads
    /// still in flight.
    /// </summary>
    private List<LoadTask> mLoadTasks = new List<LoadTask>();
    public LoadTask AddQueueLoad()
    {
        var task = BattleFactory.Instance.GameObjectAdapter.QueueLoad(false);
        mLoadTasks.Add(task);
        return task;
    }

    /// <summary>
    /// A null task is ignored; otherwise the task is disposed and no longer tracked.
    /// </summary>
    public void RemoveQueueLoad(ref LoadTask task)
    {
        if (task != null)
        {
            task.Dispose();
            mLoadTasks.Remove(task);
        }
    }

    /// <summary>
    /// The color is stored as well as applied, so it survives a later model swap.
    /// </summary>
    public void SetMatColor(string color)
    {
        mMatColor = color;
        UpdateColor(mMatColor);
    }

    /// <summary>
    /// The callback may run after the unit has been disposed, so it checks IsDisposed before
    /// touching the unit.
    /// </summary>
    public void SetModel(string assetBundleName, string asset, bool async = false, Action<bool> OnFinish = null)
    {
        var task = AddQueueLoad();
        task.AddLoad(assetBundleName, asset, (succ, aoe) =>
        {
            // A late load on a disposed unit reports false and unloads the asset instead of
            // attaching it.
            if (IsDisposed)
            {
                if (OnFinish != null)
                    OnFinish(false);
                BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
                return;
            }

            // On failure the current model is left unchanged and OnFinish receives false.
            if (succ)
                SetModel(aoe);
            if (OnFinish != null)
                OnFinish(succ);
        });
    }

    public override void SetModel(AssetObjectExt aoe)
    {
        mFileName = aoe.name;
        mFresnel = aoe.GetComponent<FresnelControlManager>();
        // An existing controller on the asset is reused; only a newly added one is given Init.
        if (mFresnel == null)
        {
            mFresnel = aoe.gameObject.AddComponent<FresnelControlManager>();
            mFresnel.Init(aoe.gameObject);
        }

        // Color and material managers are applied after base.SetModel, so they see Renderers as it
        // stands once the base has taken the new model.
        base.SetModel(aoe);
        SetMatColor(mMatColor);
        InitMatManager();
    }

    public void AddMatState(StateMaterial state, int time)
    {
        // Only DISSOLOVE is handled; any other state is ignored.
        switch (state)
        {
            case StateMaterial.DISSOLOVE:
                MatDissolve(time);
                break;
        }
    }

    public void UpdateColor(string color)
    {
        // Null or empty leaves materials untouched. Otherwise the hex string is parsed once and
        // set on each material that declares _hairColor.
        if (!string.IsNullOrEmpty(color))
        {
            var c = GameUtil.HexToColor(color);
            foreach (Renderer renderer in Renderers.Keys)
            {
                if (renderer != null && renderer.materials != null)
                {
                    for (int i = 0; i < renderer.materials.Length; i++)
                    {
                        if (renderer.materials[i].HasProperty("_hairColor"))
                            renderer.materials[i].SetColor("_hairColor", c);
                    }
                }
            }
        }
    }
    void MatDissolve(int time)
    {
        // Renderers without a MaterialManager are skipped; InitMatManager is what adds one to each
        // renderer.
        foreach (var child in Renderers)
        {
            var matManager = child.Key.gameObject.GetComponent<MaterialManager>();
            if (matManager != null)
            {
                var DeaddissoloveTime = time;
                matManager.AddMatState(StateMaterial.DISSOLOVE, (render, t) =>
                {
                    // _clip is set to (time - min(time, t)) / time. Once t reaches time the
                    // callback stops writing, so the last value stays on the materials.
                    if (t < DeaddissoloveTime)
                    {
                        foreach (var m in render.materials)
                        {
                            m.SetFloat("_clip", (DeaddissoloveTime - Mathf.Min(DeaddissoloveTime, t)) / DeaddissoloveTime);

                        }
                    }
                });
            }
        }
    }

    /// <summary>
    /// A renderer seen for the first time gets a manager that saves its original materials. A
    /// renderer that already has one gets ResetMatState instead of a fresh snapshot.
    /// </summary>
    public void InitMatManager()
    {
        foreach (var child in Renderers)
        {
            var matManager = child.Key.gameObject.GetComponent<MaterialManager>();
            if (matManager == null)
            {
                matManager = child.Key.gameObject.AddComponent<MaterialManager>();
                matManager.SaveOrgMat();
            }
            else
                matManager.ResetMatState();
        }
    }

    public void BatchAttachPart(List<AttachLoadInfo> list)
    {
        foreach (var info in list)
        {
            // The dummy is passed as both arguments of AttachPart.
            var part = AttachPart(info.dummy, info.dummy) as RenderUnit;
            // The asset name is the file name without its extension; for example
            // "weapon/sword.unity3d" loads asset "sword" from that bundle.
            var name = Path.GetFileNameWithoutExtension(info.fileName);
            part.SetModel(info.fileName, name);
        }
    }

    public void Rotate(Vector3 axis, float angle)
    {
        this.ObjectRoot.transform.Rotate(axis, angle);
    }

    /// <summary>
    /// Time.timeScale is global in Unity, so this slows or speeds every scaled-time update in the
    /// game, not only this unit.
    /// </summary>
    public void stopActionFrame(float speedrate)
    {
        Time.timeScale = speedrate;
    }
    public void resumeActionFrame()
    {
        // Restores normal speed for the whole game, not only for this unit.
        Time.timeScale = 1;
    }

    protected override void OnDispose()
    {
        // Tracked loads are disposed before the fresnel controller and the base cleanup.
        foreach (var item in mLoadTasks)
        {
            item.Dispose();
        }
        mLoadTasks.Clear();

        if (mFresnel != null)
        {
            mFresnel.OnDispose();
            mFresnel = null;
        }

        base.OnDispose();
    }
    public void hurtEffect()
    {
        if (mFresnel != null)
        {
            // A short fixed-length hurt flash. Attached parts receive the same flash through
            // recursion.
            mFresnel.AddFresnel(0.5f, 0, 1, FresnelControlManager.StateType.hurt, FresnelControlManager.Fresnel.FresnelActType.immediately, 0.1f);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.hurtEffect();
        }
    }
    /** 霸体效果 */
    public void AddNoneBlockEffect()
    {
        if (mFresnel != null)
        {
            // A kept fresnel stays until RemoveNoneBlockEffect removes the same BaTi state type.
            mFresnel.AddKeepFresnel(FresnelControlManager.StateType.BaTi);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.AddNoneBlockEffect();
        }
    }

    public void RemoveNoneBlockEffect()
    {
        if (mFresnel != null)
        {
            mFresnel.RemoveKeepFresnel(FresnelControlManager.StateType.BaTi);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.RemoveNoneBlockEffect();
        }
    }
    //亮闪，自身不亮
    public void LigthedNoEffect(float time)
    {
        if (mFresnel != null)
        {
            // Uses the caller's duration with the change act type; LightedNoEffect and
            // BreakDefNoEffect differ only in state type.
            mFresnel.AddFresnel(time, 0, 0.5f, FresnelControlManager.StateType.LightedNoEffect, FresnelControlManager.Fresnel.FresnelActType.change, 0.05f);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.LigthedNoEffect(time);
        }
    }
    public void BreakDefNoEffect(float time)
    {
        if (mFresnel != null)
        {
            mFresnel.AddFresnel(time, 0, 0.5f, FresnelControlManager.StateType.BreakDefNoEffect, FresnelControlManager.Fresnel.FresnelActType.change, 0.05f);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.BreakDefNoEffect(time);
        }
    }
    public void BianHong(float time)
    {
        if (mFresnel != null)
        {
            // The handle overwrites mHong, so after repeated calls BianBai removes only the latest
            // red entry.
            mHong = mFresnel.AddFresnel(time, 0, 0.5f, FresnelControlManager.StateType.BianHong, FresnelControlManager.Fresnel.FresnelActType.change, 0.05f);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.BianHong(time);
        }
    }

    public void KuangBao(float time)
    {
        if (mFresnel != null)
        {
            // Uses the BianHong state type with 3f in place of 0.5f. The handle is not stored, so
            // BianBai does not remove it.
            mFresnel.AddFresnel(time, 0, 3f, FresnelControlManager.StateType.BianHong, FresnelControlManager.Fresnel.FresnelActType.change, 0.05f);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.KuangBao(time);
        }
    }

    public void BianLan(float time)
    {
        if (mFresnel != null)
        {
            // Stored in mLan for BianBai, in the same way as mHong.
            mLan = mFresnel.AddFresnel(time, 0, 0.5f, FresnelControlManager.StateType.BianLan, FresnelControlManager.Fresnel.FresnelActType.change, 0.05f);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.BianLan(time);
        }
    }
    public void BianBai()
    {
        if (mFresnel != null)
        {
            // Each stored handle is removed only when present.
            if (mHong != null)
            {
                mFresnel.RemoveFresnelList(mHong);
            }
            if (mLan != null)
            {
                mFresnel.RemoveFresnelList(mLan);
            }
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.BianBai();
        }
    }
    public void ClickDownNPC()
    {
        if (mFresnel != null)
        {
            // KeepWhite persists until ClickUpNPC removes it, so calls are expected in down/up
            // pairs.
            mFresnel.AddKeepFresnel(FresnelControlManager.StateType.KeepWhite);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.ClickDownNPC();
        }
    }
    public void ClickUpNPC()
    {
        if (mFresnel != null)
        {
            mFresnel.RemoveKeepFresnel(FresnelControlManager.StateType.KeepWhite);
        }
        foreach (var child in mAttachParts)
        {
            var part = child.Value as RenderUnit;
            part.ClickUpNPC();
        }
    }
}
