/*
 * Applies a loaded map's fog and baked lightmap data to Unity's global render settings and to the
 * map's renderers.
 */
using CommonAIClient.Unity;
using LuaInterface;
using UnityEngine;

public class TianyuTerrainAdapter : DefaultTerrainAdapter
{
	protected override bool InitFogParam(GameObject mMapRoot)
	{
		FogAmbientColorSetting component = mMapRoot.GetComponent<FogAmbientColorSetting>();
		// Fog turns on only when the map root has the setting component with its fog flag set;
		// otherwise fog is switched off globally.
		if (null != component && component.fog)
		{
			RenderSettings.fog = true;
			RenderSettings.fogColor = component.fogColor;
			RenderSettings.fogDensity = component.fogDensity;
			RenderSettings.fogMode = component.fogMode;
		}
		else
		{
			RenderSettings.fog = false;
		}
		return false;
	}

	protected override bool InitLightMapParam(GameObject mMapRoot)
	{
		// Inactive children are included. Each LightmapParam's object is marked static, and its
		// Renderer on the same object gets the stored lightmap index and scale offset.
		LightmapParam[] componentsInChildren = mMapRoot.GetComponentsInChildren<LightmapParam>(true);
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			Renderer component = componentsInChildren[i].gameObject.GetComponent<Renderer>();
			component.gameObject.isStatic = true;
			component.lightmapIndex = componentsInChildren[i].lightmapIndex;
			component.lightmapScaleOffset = componentsInChildren[i].lightmapScaleOffset;
		}
		return false;
	}
}
