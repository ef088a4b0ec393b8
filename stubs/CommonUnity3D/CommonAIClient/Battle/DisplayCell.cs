// Stand-in for CommonAIClient.Unity.Battle.DisplayCell and DummyNode: a unit's model under its root, parts attached at named nodes, legacy animation calls.
using System;
using System.Collections.Generic;
using CommonAIClient.Unity.Utils;
using UnityEngine;

namespace CommonAIClient.Unity.Battle
{
    /// <summary>
    /// Holds one model (an AssetObjectExt) under ObjectRoot and parts (other cells) attached at nodes found by name
    /// in the model. Animation goes to the model's Animation component; a model without one has no animations.
    /// </summary>
    public class DisplayCell
    {
        private readonly GameObject mObjectRoot;
        private AssetObjectExt mModel;
        private Animation mAnimation;
        protected Dictionary<string, DisplayCell> mAttachParts = new Dictionary<string, DisplayCell>();
        private readonly Dictionary<DisplayCell, string> mPartDummy = new Dictionary<DisplayCell, string>();
        private int mLayer = -1;

        public DisplayCell(GameObject root, string name = "DisplayCell")
        {
            mObjectRoot = new GameObject(name);
            if (root != null) mObjectRoot.transform.SetParent(root.transform, false);
        }

        public GameObject ObjectRoot { get { return mObjectRoot; } }
        public AssetObjectExt Model { get { return mModel; } }
        public bool IsDisposed { get; private set; }
        /// <summary>The model's renderers, each with its own materials as loaded.</summary>
        public Dictionary<Renderer, Material[]> Renderers { get; } = new Dictionary<Renderer, Material[]>();

        public void Parent(GameObject root) { mObjectRoot.transform.SetParent(root != null ? root.transform : null, false); }

        /// <summary>Replaces the model: the old one goes back to the adapter, the new one sits at the root.</summary>
        public virtual void SetModel(AssetObjectExt aoe)
        {
            if (IsDisposed) return;
            UnloadModel();
            mModel = aoe;
            if (aoe == null) return;
            aoe.transform.SetParent(mObjectRoot.transform, false);
            aoe.transform.localPosition = Vector3.zero;
            aoe.transform.localRotation = Quaternion.identity;
            mAnimation = aoe.GetComponentInChildren<Animation>(true);
            foreach (Renderer r in aoe.GetComponentsInChildren<Renderer>(true)) Renderers[r] = r.sharedMaterials;
            if (mLayer >= 0) SetLayer(mLayer);
            foreach (KeyValuePair<DisplayCell, string> p in mPartDummy) p.Key.Parent(GetNode(p.Value) ?? mObjectRoot);
        }

        private void UnloadModel()
        {
            if (mModel == null) return;
            Renderers.Clear();
            mAnimation = null;
            AssetObjectExt old = mModel;
            mModel = null;
            if (BattleFactoryAdapter != null) BattleFactoryAdapter.Unload(ref old);
            else UnityEngine.Object.Destroy(old.gameObject);
        }

        /// <summary>Where unloaded models go (the battle's adapter); without one they are destroyed.</summary>
        public static GameObjectAdapter BattleFactoryAdapter { get; set; }

        /// <summary>The node of that name in the model (the root when there is no such node).</summary>
        public GameObject GetNode(string name)
        {
            if (mModel == null || string.IsNullOrEmpty(name)) return null;
            foreach (Transform t in mModel.GetComponentsInChildren<Transform>(true)) if (t.name == name) return t.gameObject;
            return null;
        }

        protected virtual DisplayCell CreatePart(GameObject root, string name)
        {
            return (DisplayCell)Activator.CreateInstance(GetType(), root, name);
        }

        public DisplayCell AttachPart(string key, string dummy)
        {
            DisplayCell part = CreatePart(null, key);
            AttachPart(key, dummy, part);
            return part;
        }

        public void AttachPart(string key, string dummy, DisplayCell part)
        {
            DetachPart(key);
            mAttachParts[key] = part;
            mPartDummy[part] = dummy;
            part.Parent(GetNode(dummy) ?? mObjectRoot);
            if (mLayer >= 0) part.SetLayer(mLayer);
        }

        public DisplayCell GetPart(string key)
        {
            DisplayCell part;
            return key != null && mAttachParts.TryGetValue(key, out part) ? part : null;
        }

        public void DetachPart(string key)
        {
            DisplayCell part = GetPart(key);
            if (part == null) return;
            mAttachParts.Remove(key);
            mPartDummy.Remove(part);
            part.Dispose();
        }

        public void SetLayer(int layer)
        {
            mLayer = layer;
            foreach (Transform t in mObjectRoot.GetComponentsInChildren<Transform>(true)) t.gameObject.layer = layer;
        }

        public void EnableRender(bool enable)
        {
            foreach (Renderer r in Renderers.Keys) if (r != null) r.enabled = enable;
            foreach (DisplayCell part in mAttachParts.Values) part.EnableRender(enable);
        }

        public bool HasAnim(string name) { return mAnimation != null && mAnimation[name] != null; }
        public float GetAnimLength(string name) { return HasAnim(name) ? mAnimation[name].length : 0f; }
        public bool IsAnimPlaying(string name) { return mAnimation != null && mAnimation.IsPlaying(name); }

        public bool PlayAnim(string name, bool crossFade, WrapMode wrapMode = WrapMode.Once, float speed = 1f)
        {
            if (!HasAnim(name)) return false;
            AnimationState s = mAnimation[name];
            s.wrapMode = wrapMode;
            s.speed = speed;
            return mAnimation.Play(name);
        }

        public void StopAnim(string name)
        {
            if (mAnimation == null) return;
            if (string.IsNullOrEmpty(name)) mAnimation.Stop(); else mAnimation.Stop(name);
        }

        public virtual void Update(float deltaTime)
        {
            foreach (DisplayCell part in mAttachParts.Values) part.Update(deltaTime);
        }

        public void Dispose()
        {
            if (IsDisposed) return;
            OnDispose();
            IsDisposed = true;
        }

        protected virtual void OnDispose()
        {
            foreach (DisplayCell part in mAttachParts.Values) part.Dispose();
            mAttachParts.Clear();
            mPartDummy.Clear();
            UnloadModel();
            UnityEngine.Object.Destroy(mObjectRoot);
        }
    }

    /// <summary>A unit's attachment point that follows the named node of its display model.</summary>
    public class DummyNode : MonoBehaviour
    {
        private GameObject mTarget;
        public string Name { get; private set; }
        public GameObject Target { get { return mTarget; } }

        public void Init(string name, GameObject target)
        {
            Name = name;
            mTarget = target;
            Follow();
        }

        private void LateUpdate() { Follow(); }

        private void Follow()
        {
            if (mTarget == null) return;
            transform.position = mTarget.transform.position;
            transform.rotation = mTarget.transform.rotation;
        }
    }
}
