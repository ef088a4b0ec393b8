using CommonAIClient.Unity.Battle;
using UnityEngine;

/// <summary>The folders of prefabs loaded by name (ResourceMgr.loadPrefab).</summary>
public enum GameObjectPath
{
    EDITOR_UI,
}

/// <summary>
/// The loader's synchronous form the editor UI effects use: a prefab by folder and name, from the
/// loads already made (/res/&lt;folder&gt;/&lt;name&gt;.assetbundles), else a blank object of that name.
/// </summary>
public static class ResourceMgrPrefab
{
    public static Object loadPrefab(this ResourceManager.ResourceMgr mgr, GameObjectPath folder, string name)
    {
        GameObject go;
        string file = "/res/" + folder.ToString().ToLower() + "/" + name + ".assetbundles";
        if (BattleFactory.Instance != null && AssetBoundleLoader.TryLoadFromCache(file, name, out go))
        {
            return go;
        }
        return new GameObject(name);
    }
}
