/*
 * Static helpers that walk every SkinnedMeshRenderer and MeshRenderer under a root GameObject,
 * inactive children included, and change them in place. One call resets the CellSkinProperty
 * component so that only one renderer object carries it. Others rebuild materials around a given
 * shader while keeping each renderer's main texture, or set shadow casting and receiving together.
 * The calls are independent and share no state.
 */
using UnityEngine;

public class DecoCell
{
    /// <summary>
    /// Removes CellSkinProperty from every renderer's GameObject, then adds a fresh one to the
    /// first SkinnedMeshRenderer's object, or failing that to the first MeshRenderer's object;
    /// returns null when root has neither kind of renderer.
    /// </summary>
    public static CellSkinProperty DecoCellProperty(GameObject root)
    {
        SkinnedMeshRenderer[] smrs = root.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        foreach (SkinnedMeshRenderer smr in smrs)
        {
            CellSkinProperty csp = smr.gameObject.GetComponent<CellSkinProperty>();
            if (csp != null)
            {
                // DestroyImmediate removes the component at once, so the GetComponent checks below
                // already see it gone; a deferred Destroy would leave it visible for the rest of
                // the frame, and nothing would be added.
                Object.DestroyImmediate(csp);
            }
        }
        MeshRenderer[] smrs2 = root.GetComponentsInChildren<MeshRenderer>(true);
        foreach (MeshRenderer smr in smrs2)
        {
            CellSkinProperty csp = smr.gameObject.GetComponent<CellSkinProperty>();
            if (csp != null)
            {
                Object.DestroyImmediate(csp);
            }
        }

        // Every renderer object was just cleared, so the first renderer found takes the new
        // component; SkinnedMeshRenderers are tried before MeshRenderers.
        foreach (SkinnedMeshRenderer smr in smrs)
        {
            if (smr.gameObject.GetComponent<CellSkinProperty>() == null)
            {
                return smr.gameObject.AddComponent<CellSkinProperty>();
            }
        }
        foreach (MeshRenderer smr in smrs2)
        {
            if (smr.gameObject.GetComponent<CellSkinProperty>() == null)
            {
                return smr.gameObject.AddComponent<CellSkinProperty>();
            }
        }
        return null;
    }
    /// <summary>
    /// Gives each renderer a new Material built from shader, carrying over the main texture of its
    /// current material; returns without doing anything when root is null.
    /// </summary>
    public static void ChangMaterial(GameObject root, Shader shader)
    {

        if (root == null)
        {
            return;
        }
        Material newMaterial = null;
        SkinnedMeshRenderer[] smrs = root.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        foreach (SkinnedMeshRenderer smr in smrs)
        {
            newMaterial = new Material(shader);
            // Reading .material makes Unity return a per-renderer material instance for the first
            // slot; only its mainTexture is copied, and every other property keeps the new
            // shader's defaults.
            newMaterial.mainTexture = smr.material.mainTexture;
            smr.sharedMaterial = newMaterial;

        }
        MeshRenderer[] smrs2 = root.GetComponentsInChildren<MeshRenderer>(true);
        foreach (MeshRenderer smr in smrs2)
        {
            newMaterial = new Material(shader);
            newMaterial.mainTexture = smr.material.mainTexture;
            smr.sharedMaterial = newMaterial;

        }

    }
    /// <summary>
    /// Works like ChangMaterial, but only renderers whose current shader name equals oldshader
    /// exactly are rebuilt with replaceshader; all other renderers are left as they are.
    /// </summary>
    public static void RelpaceMaterial(GameObject root, Shader replaceshader, string oldshader)
    {
        if (root == null)
        {
            return;
        }
        SkinnedMeshRenderer[] smrs = root.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        foreach (SkinnedMeshRenderer smr in smrs)
        {
            Shader shader = smr.material.shader;
            if (shader.name != oldshader) continue;
            Material newMaterial = new Material(replaceshader);
            newMaterial.mainTexture = smr.material.mainTexture;
            smr.sharedMaterial = newMaterial;

        }

        MeshRenderer[] smrs2 = root.GetComponentsInChildren<MeshRenderer>(true);
        foreach (MeshRenderer smr in smrs2)
        {
            Shader shader = smr.material.shader;
            if (shader.name != oldshader) continue;
            Material newMaterial = new Material(replaceshader);
            newMaterial.mainTexture = smr.material.mainTexture;
            smr.sharedMaterial = newMaterial;
        }
    }

    /// <summary>
    /// Sets both shadow casting and shadow receiving to the same flag on every renderer under root.
    /// </summary>
    public static void EnableShadow(GameObject root, bool flag)
    {
        SkinnedMeshRenderer[] smrs = root.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        foreach (SkinnedMeshRenderer smr in smrs)
        {
            smr.castShadows = flag;
            smr.receiveShadows = flag;
        }
        MeshRenderer[] smrs2 = root.GetComponentsInChildren<MeshRenderer>(true);
        foreach (MeshRenderer smr in smrs2)
        {
            smr.castShadows = flag;
            smr.receiveShadows = flag;
        }
    }
}
