/*
 * Builds one game object for each scene decoration under a shared "Decorations" root, each with a
 * name bar, and keys them by decoration name. Positions come from the running battle's zone-to-nav
 * conversion in CorrectPos. Trigger state changes switch an object on or off, and the bar methods
 * act on all decorations. Clear removes the bars and destroys the root with everything under it.
 */
using System.Collections.Generic;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using UnityEngine;

/// <summary>
/// The scene's decorations (gates, barriers): one object each, shown while the decoration is
/// on, with its name bar; triggers switch them (OnStateChange).
/// </summary>
public class DecorationMgr
{
    private class Deco
    {
        public ZoneEditorDecoration Data;
        public GameObject Root;
        public BattleInfoBarU Bar;
    }

    private readonly Dictionary<string, Deco> mDecos = new Dictionary<string, Deco>();
    private GameObject mRoot;

    public DecorationMgr(SceneData data)
    {
        mRoot = new GameObject("Decorations");
        foreach (ZoneEditorDecoration d in data.Decorations)
        {
            Deco deco = new Deco() { Data = d, Root = new GameObject(d.Name) };
            deco.Root.transform.SetParent(mRoot.transform, false);
            deco.Bar = BattleInfoBarU.AddInfoBar(deco.Root.transform, Vector3.up);
            deco.Bar.SetName(d.Name);
            deco.Root.SetActive(d.Enable);
            // If a later decoration has the same name, it replaces the earlier entry in the
            // dictionary, but the earlier object stays under the root.
            mDecos[d.Name] = deco;
        }
        CorrectPos();
    }

    public void CorrectPos()
    {
        // With no battle running, nothing is moved and the objects keep their local origin until
        // CorrectPos is called again.
        if (TianyuBattle.Instance == null)
        {
            return;
        }
        foreach (Deco d in mDecos.Values)
        {
            d.Root.transform.position = TianyuBattle.Instance.ZonePos2NavPos(d.Data.X, d.Data.Y);
        }
    }

    public void OnStateChange(ZoneEditorDecoration ed)
    {
        Deco d;
        // A decoration name that is not in the map is ignored.
        if (mDecos.TryGetValue(ed.Name, out d))
        {
            d.Data.Enable = ed.Enable;
            d.Root.SetActive(ed.Enable);
        }
    }

    public void SetVisibleInfoBar(bool show)
    {
        foreach (Deco d in mDecos.Values)
        {
            d.Bar.Visible = show;
        }
    }

    public void UpdateInfoBarPos()
    {
        foreach (Deco d in mDecos.Values)
        {
            // Decorations that are switched off skip the bar position update.
            if (d.Root.activeSelf)
            {
                d.Bar.UpdatePosition(d.Root);
            }
        }
    }

    public void Clear()
    {
        foreach (Deco d in mDecos.Values)
        {
            d.Bar.Remove();
        }
        mDecos.Clear();
        // Destroying the root also destroys every decoration object under it. After Clear, the
        // emptied map makes the loops do nothing.
        Object.Destroy(mRoot);
        mRoot = null;
    }
}
