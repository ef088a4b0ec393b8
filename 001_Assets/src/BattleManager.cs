/*
 * Converts between 2D zone coordinates and Unity world positions, and snaps positions to the
 * ground by raycasting against the STAGE_NAV layer. Zone y is flipped against the terrain height,
 * read at construction, into world z.
 */
using UnityEngine;
using System.Collections;
using FendeLix.Plugins;
using Hashtable = System.Collections.IDictionary;
using ArrayList = System.Collections.IList;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAIClient;
public class BattleManager
{
    private float zoneWidth;
    private float zoneHeight;

    public BattleManager(SceneData sceneData)
    {
        zoneWidth = TianyuBattle.Instance.Terrain.TotalWidth;
        zoneHeight = TianyuBattle.Instance.Terrain.TotalHeight;
        Debugger.Log("场景初始化宽=" + zoneWidth + " 高=" + zoneHeight);
    }
    /// <summary>
    /// For example, zone height 100 and cell (10, 30) give x 10 and z 70; y then becomes the ground
    /// height if the raycast hits.
    /// </summary>
    public Vector3 GetU3DPosByUnitCell(Vector2 cell)
    {
        Vector3 v = Vector3.zero;
        v.x = cell.x;
        v.y = 0;
        v.z = zoneHeight - cell.y;
        v = AdjustHeight(v);
        return v;
    }
    /// <summary>
    /// Applies the same flip with no ground snap; the z argument becomes the world height directly.
    /// </summary>
    public Vector3 GetU3DPosByUnitCell(float x, float y,float z=0)
    {
        Vector3 v = Vector3.zero;
        v.x = x;
        v.y = z;
        v.z = zoneHeight - y;
        return v;
    }
    /// <summary>
    /// This is the inverse flip: world z 70 with zone height 100 gives zone y 30, and world y is
    /// discarded.
    /// </summary>
    public Vector2 GetUnitPosByU3DPos(Vector3 V3Pos)
    {
        Vector2 vector2 = new Vector2();
        vector2.x = V3Pos.x;
        vector2.y = zoneHeight - V3Pos.z;
        return vector2;
    }
    public float getZoneHeight()
    {
        return zoneHeight;
    }

    public Vector3 AdjustHeight(Vector3 root)
    {
        float groundHeight = 0;
        RaycastHit hit;
        // Casts down from 100 units above the point, hitting STAGE_NAV only; on a miss the input
        // is returned unchanged.
        if (Physics.Raycast(root + Vector3.up * 100, Vector3.down, out hit, Mathf.Infinity, 1 << (int)PublicConst.LayerSetting.STAGE_NAV))
        {
            groundHeight = hit.point.y;
            root.y = groundHeight;
            return root;
        }
        return root;
    }

    /// <summary>
    /// 获取由父物体得到地面高度
    /// </summary>
    /// <param name="roleBody"></param>
    /// <returns></returns>
    public Vector3 AdjustHeight(GameObject root)
    {
        int preLayer = root.layer;
        root.layer = (int)PublicConst.LayerSetting.IgnoreRaycast;
        float groundHeight = 0;
        root.layer = preLayer;
        RaycastHit hit;
        // Casts along the object's own down axis from 100 units up its up axis; on a miss the
        // current position is returned.
        if (Physics.Raycast(root.transform.position + root.transform.up * 100, root.transform.up * -1, out hit, Mathf.Infinity, 1 << (int)PublicConst.LayerSetting.STAGE_NAV))
        {
            groundHeight = hit.point.y;
            Vector3 _pos = root.transform.position;
            _pos.y = groundHeight;
            return _pos;
        }
        return root.transform.position;
    }
}
