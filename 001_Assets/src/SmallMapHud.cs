/*
 * Draws a minimap HUD: it loads a layout, picks a map image for the current scene, and places
 * marker images on it by scaling world coordinates into image pixels. InitSmallMap has to run
 * first, because __InitMapData sets the world size and image size that every marker formula uses.
 * The scene-driven add methods do nothing while the world size is zero. Dynamic units go through
 * AddUnit, UpdateImg, HideUnit and RemoveUnit, which keep two dictionaries keyed by object ID in
 * step, and Update moves their markers every frame and scrolls the map to follow the actor. Clear
 * empties every list and detaches the region-change handler before the next scene.
 */
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;
using CommonUI_Unity3D.Impl;
using CommonUI.Data;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CommonAI;
using CommonUnity3D.UGUI;
using UnityEngine.EventSystems;
using Assets.Scripts.Setting;


public class SmallMapHud
{
    private bool W_FILL = false;        //x方向是否填充
    private bool H_FIll = false;        //y方向是否填充
    private float W_FILL_Padding = 0f;  //x方向额外padding
    private float H_FILL_Padding = 0f;  //y方向额外padding

    /// <summary>
    /// World width and height taken from the battle terrain. They stay zero until __InitMapData
    /// finds a battle instance, and the scene-driven add methods and UpdateTagPos check that both
    /// are positive before dividing by them.
    /// </summary>
    private float _mMapW = 0;           //服务器战场大小
    private float _mMapH = 0;           //服务器战场大小
    /// <summary>
    /// Set to 1.0 at declaration and again in Clear. With a value of 1, the zoom correction term in
    /// every marker formula is zero and the marker scale is 0.8.
    /// </summary>
    float _ZoomFactor = 1.0f;           //缩放系数
    bool _NeedOffset = true;            //是否跟随主角偏移地图
    /// <summary>
    /// Pixel size of the loaded map image. A world X maps to X * _mSmallMapSize.x / _mMapW, so a
    /// 400-pixel image over a 200-unit world gives 2 pixels per unit.
    /// </summary>
    Vector2 _mSmallMapSize = Vector2.zero;  //原始地图图片大小

    /// <summary>
    /// Both dictionaries use ObjectID keys and are added to and removed from together. UpdateTagPos
    /// takes each ID from _mUnitList and indexes _mUnitPointList with it, so an ID present only in
    /// the first would throw KeyNotFoundException.
    /// </summary>
    Dictionary<uint, TianyuAICell> _mUnitList = new Dictionary<uint, TianyuAICell>();   //地图上的对象(动态变化)
    Dictionary<uint, UECanvas> _mUnitPointList = new Dictionary<uint, UECanvas>();      //地图上点列表

    /// <summary>
    /// Keyed by region name so that __OnRegionChange can find the marker to show or hide.
    /// </summary>
    private Dictionary<string, UEImageBox> _mRegionPointList = new Dictionary<string, UEImageBox>();        //传送区域列表
    /// <summary>
    /// Keyed by unit name so that RemoveStaticUnit can find the marker to remove.
    /// </summary>
    private Dictionary<string, UEImageBox> _mStaticUnitList = new Dictionary<string, UEImageBox>();       //静态对象列表(固定点)

    private NewUGui xml;

    /// <summary>
    /// Clipped by RectMask2D in __InitCompmont. Its width and height form the visible window that
    /// UpdateTagPos scrolls the map inside.
    /// </summary>
    private UECanvas _mSmallMapROOT;            //右上部地图根节点
    private UELabel _mUserPosInfoLab;           //人物位置显示label(X,Y)

    /// <summary>
    /// Holds the map image and every marker as children. UpdateTagPos scrolls it by setting its
    /// Position2D.
    /// </summary>
    private UECanvas _mSmallMap;                //右上部地图节点
    private UELabel _mTitle;                    //压缩地图标题  

    /// <summary>
    /// These nodes are hidden templates: markers are created by cloning them, so the templates
    /// themselves stay invisible in the layout.
    /// </summary>
    private UEImageBox ActorNode = null;        //主角标签
    private UEImageBox NpcNode = null;          //NPC标签
    private UEImageBox PlayerNode = null;       //同阵营玩家标签
    private UEImageBox TransNode = null;        //传送区域标签
    private UEImageBox TransNode1 = null;       //传送点标签
    private UEImageBox mOtherNode;

    UEImageBox mQiHong;
    UEImageBox mQiLan;

    public UECanvas mBg;
    /// <summary>
    /// ShowSmallMapAnim slides this canvas between mOtherPosition, its world position captured
    /// during setup, and the world position of mLeftTargetPoint.
    /// </summary>
    UECanvas other;
    Vector3 mOtherPosition;
    UECanvas mLeftTargetPoint;

    UECanvas mCityMapNode;
    UETextButton mCityMapBtn;
    UELabel mCityMapName;

    UELabel mLineLabel;

    /// <summary>
    /// Loads and wires the layout immediately, so every UI field is set before any public method
    /// runs.
    /// </summary>
    public SmallMapHud()
    {
        __Init();
    }

    private void __Init()
    {
        // Anchors and pivot at (1, 1) pin the HUD to the top-right corner of its parent.
        xml = NewUGui.CreateCS("map_fox/ui_map_x.gui.xml", NewUGui.UILayer.HUD, 1, UITAG.GetTag("GameUiSmallMapHud"), false);
        xml.mRoot.Transform.anchorMax = new Vector2(1f, 1f);
        xml.mRoot.Transform.anchorMin = new Vector2(1f, 1f);
        xml.mRoot.Transform.pivot = new Vector2(1f, 1f);

        UIDepthUnit.SetDepthHandler(xml.mRoot.Transform.gameObject, 0, true, PublicConst.LayerSetting.UI);
        __InitCompmont();
    }

    public bool Visible
    {
        get
        {
            return xml.Visible;
        }
        set
        {
            // Logs each visibility change as a warning before applying it.
            Debug.LogWarning("======show small map======="+value);
            xml.Visible = value;
        }
    }

    private void __InitCompmont()
    {
        _mSmallMapROOT = xml.GetUI("map1") as UECanvas;
        // RectMask2D clips the map image and its markers to this root's rectangle, so only the
        // scrolled part of the map shows.
        _mSmallMapROOT.AddComponent<RectMask2D>();
        _mSmallMapROOT.Enable = true;
        _mSmallMapROOT.IsInteractive = true;
        _mSmallMapROOT.event_PointerClick = OpenMapClick;

        ActorNode = xml.GetUI("zj") as UEImageBox;
        ActorNode.Visible = false;
        NpcNode = xml.GetUI("npc") as UEImageBox;
        NpcNode.Visible = false;
        PlayerNode = xml.GetUI("dy") as UEImageBox;
        PlayerNode.Visible = false;
        TransNode = xml.GetUI("cs") as UEImageBox;
        TransNode.Visible = false;
        TransNode1 = xml.GetUI("mj") as UEImageBox;
        TransNode1.Visible = false;
        _mTitle = xml.GetUI("dm") as UELabel;
        mCityMapNode = xml.GetUI("dtk") as UECanvas;
        mCityMapBtn = xml.GetUI("dtk1") as UETextButton;
        mCityMapName = xml.GetUI("dtk2") as UELabel;
        // The map root and this button share OpenMapClick, so clicking either one opens the full
        // map.
        mCityMapBtn.event_PointerClick = OpenMapClick;

        mOtherNode = xml.GetUI("duishou") as UEImageBox;
        mOtherNode.Visible = false;

        mQiHong = xml.GetUI("red") as UEImageBox;
        mQiHong.Visible = false;

        mQiLan = xml.GetUI("blue") as UEImageBox;
        mQiLan.Visible = false;
        mLeftTargetPoint = xml.GetUI("leftPoint") as UECanvas;
        other = xml.GetUI("other") as UECanvas;
        // Captured once as a world position. ShowSmallMapAnim moves the canvas back here when
        // showing.
        mOtherPosition = other.Transform.position;

        _mSmallMap = xml.GetUI("mapPic") as UECanvas;
        _mSmallMap.Transform.anchorMax = new Vector2(0.5f, 0.5f);
        _mSmallMap.Transform.anchorMin = new Vector2(0.5f, 0.5f);

        mBg = xml.GetUI("bg") as UECanvas;

        mLineLabel = xml.GetUI("dtk3") as UELabel;

    }

    /// <summary>
    /// Order matters: __InitMapData sets the world and image sizes that the three add calls divide
    /// and multiply by. Static units are added first, then regions, then points, and each group
    /// becomes later children of the map node.
    /// </summary>
    public void InitSmallMap(SceneData sceneData,RegionManager regionMgr)
    {
        __InitMapData(sceneData);

        __AddStaticUnit(sceneData);
        __AddRegions(regionMgr);//最后加载传送门区域
        __AddPoints(sceneData);
    }

    private void __InitMapData(SceneData sceneDatga)
    {
        if (TianyuBattle.Instance != null)
        {
            // The world size is only updated when a battle instance exists; otherwise the previous
            // values stay. They are zero on the first call, and Clear does not reset them.
            _mMapW = TianyuBattle.Instance.Terrain.TotalWidth;
            _mMapH = TianyuBattle.Instance.TotalHeight;
        }

        // A scene type of zero in the shared user data is replaced with 8 before the rest of
        // setup. Any nonzero type is left as it is.
        int pvptag = 8;
        int http = (int)DataMgr.Instance.UserData.mSceneType;
        DataMgr.Instance.UserData.mSceneType = DataMgr.Instance.UserData.mSceneType == 0 ? (PublicConst.SceneType)pvptag : DataMgr.Instance.UserData.mSceneType;
        _mTitle.Text = sceneDatga.Name;
        mCityMapName.Text = sceneDatga.Name;
        
        // Removes the previous scene's image children and markers before the new image is loaded.
        _mSmallMap.RemoveAllChildren(true);

        
        string sceneId = string.Empty;
        // Looks up the image name in Lua config unless the game started in battle-run mode. If the
        // lookup is skipped or returns null or empty, the scene ID is used, so ID 1001 with no
        // config entry loads image "1001" from /big_picture/maps/ with .png.
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            sceneId = luaFunction.Instance.getLuaString("textConfig/MapConfig", "map_" + sceneDatga.ID.ToString());
        }
        
        if (sceneId == null || sceneId == string.Empty)
        {
            sceneId = sceneDatga.ID.ToString();
        }
        UnityImage unityImage = GameUtil.CreateUnityImage(sceneId, "/big_picture/maps/", ".png");
        // If no image is found, the layout and _mSmallMapSize keep their previous values. On the
        // first scene the size is zero, which reduces every pixel position to just the centring
        // offsets.
        if (unityImage != null)
        {
            UILayout charBoxImg_BG_Layout = UILayout.CreateUILayoutImage((UILayoutStyle)10, unityImage, 1);
            _mSmallMap.Layout = charBoxImg_BG_Layout;
            _mSmallMapSize = new Vector2(unityImage.Width, unityImage.Height);
            _mSmallMap.Size2D = new Vector2(unityImage.Width, unityImage.Height);

        }
        // Turns map following back on, since Clear turns it off.
        _NeedOffset = true;
        // The battle type decides whether the bg canvas or the city map node is shown; exactly one
        // of the two is visible.
        if (BattleClientData.Instance.BattleType == BattleClientType.Net_GongHui_AnQuan)
        {
            mBg.Visible = true;
            mCityMapNode.Visible = false;
        }
        else
        {
            mBg.Visible = false;
            mCityMapNode.Visible = true;
        }
    }

    public void SetLine(int line)
    {
        mLineLabel.Text = line + luaFunction.Instance.getLuaString("textConfig/MapConfig", "line");
    }

    private void __AddRegions(RegionManager regionMgr)
    {
        if (_mMapW > 0 && _mMapH > 0)
        {
            List<RegionData> regions = regionMgr.AllRegions();
            regionMgr.OnRegionChanged += new RegionManager.OnRegionChangedHandler(__OnRegionChange);
            _mRegionPointList.Clear();
            foreach (var region in regions)
            {
                List<RegionAbilityData> ablities = region.Abilities;
                bool isTransPorterAbility = false;
                foreach (var ableData in ablities)
                {
                    // A region qualifies when a scene-transport, unit-transport or open-gate
                    // ability is found, unless one of its attributes equals "notmap". The break
                    // after the first such ability ends the scan either way.
                    if ((ableData is SceneTransportAbilityData) || (ableData is UnitTransportAbilityData) || (ableData is FendeLix.Plugins.OpenGateAbilityData))
                    {
                        isTransPorterAbility = true;

                        if (region.Attributes != null && region.Attributes.Length > 0)
                        {
                            foreach (string tag in region.Attributes)
                            {
                                if (tag.Equals("notmap"))
                                {
                                    isTransPorterAbility = false;
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
                if (isTransPorterAbility)
                {
                    UEImageBox point = __GetSmallMapPointFromRegion();
                    if (point != null)
                    {
                        point.Visible = true;
                        // Scales world to pixels, then subtracts half the marker width so the
                        // marker is centred. Example: world width 200, image width 400, region X
                        // 50 and marker width 20 give 100 - 10 = 90, with the zoom term zero at
                        // factor 1.
                        point.X = (region.X * _mSmallMapSize.x) / (_mMapW) - (point.Width / 2) - ((point.Width / _ZoomFactor - point.Width) / 2);
                        point.Y = (region.Y * _mSmallMapSize.y) / (_mMapH) - (point.Height / 2) - ((point.Height / _ZoomFactor - point.Height) / 2);
                        _mSmallMap.AddChild(point);

                        // The scale shrinks as zoom grows: zoom 1 gives 0.8 and zoom 2 gives 0.4.
                        float scale = 1 / _ZoomFactor * 0.8f;
                        point.Scale = new Vector2(scale, scale);

                        // Dictionary.Add throws ArgumentException if two transport regions share a
                        // name.
                        _mRegionPointList.Add(region.Name, point);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only points with at least two attributes, the second of which equals "type2", get a marker.
    /// These markers are not stored in any dictionary, so they disappear only when the map node's
    /// children are removed.
    /// </summary>
    private void __AddPoints(SceneData sceneData)
    {
        if (_mMapW > 0 && _mMapH > 0)
        {
            List<PointData> points = sceneData.Points;
            foreach (var point in points)
            {
                var attributes = point.Attributes;
                if (attributes != null && attributes.Length > 1)
                {
                    string attrValue1 = attributes[0];
                    string attrValue2 = attributes[1];
                    if (attrValue2 == "type2")
                    {
                        UEImageBox newPoint = TransNode1.Clone() as UEImageBox;
                        if (newPoint != null)
                        {
                            newPoint.Visible = true;
                            newPoint.X = (point.X * _mSmallMapSize.x) / (_mMapW) - (newPoint.Width / 2) - ((newPoint.Width / _ZoomFactor - newPoint.Width) / 2);
                            newPoint.Y = (point.Y * _mSmallMapSize.y) / (_mMapH) - (newPoint.Height / 2) - ((newPoint.Height / _ZoomFactor - newPoint.Height) / 2);
                            _mSmallMap.AddChild(newPoint);
                            float scale = 1 / _ZoomFactor * 0.8f;
                            newPoint.Scale = new Vector2(scale, scale);
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Each unit gets at most one marker, from its first "showmap" tag, at a fixed 0.8 scale. For a
    /// duplicate unit name the first marker is kept and the later clone is never added to the map.
    /// </summary>
    public void __AddStaticUnit(SceneData sceneData)
    {
        if (_mMapW > 0 && _mMapH > 0)
        {
            List<UnitData> units = sceneData.Units;
            foreach (var unit in units)
            {
                if (unit.Attributes != null)
                {
                    foreach (string tag in unit.Attributes)
                    {
                        if (tag.Equals("showmap"))
                        {
                            UEImageBox point = NpcNode.Clone() as UEImageBox;
                            point.Scale = new Vector2(0.8f, 0.8f);
                            if (point != null)
                            {
                                point.Visible = true;
                                if (point != null)
                                {
                                    point.Visible = true;
                                    point.X = (unit.X * _mSmallMapSize.x) / (_mMapW) - (point.Width / 2) - ((point.Width / _ZoomFactor - point.Width) / 2);
                                    point.Y = (unit.Y * _mSmallMapSize.y) / (_mMapH) - (point.Height / 2) - ((point.Height / _ZoomFactor - point.Height) / 2);

                                    if (!_mStaticUnitList.ContainsKey(unit.Name))
                                    {
                                        _mStaticUnitList.Add(unit.Name, point);
                                        _mSmallMap.AddChild(point);
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Takes a position in world coordinates. Unlike the scene overload, it does not check the
    /// world size, and Dictionary.Add throws ArgumentException on a name that is already present.
    /// </summary>
    public void __AddStaticUnit(string unitName, Vector2 pos)
    {
        UEImageBox point = NpcNode.Clone() as UEImageBox;
        point.Scale = new Vector2(0.8f, 0.8f);
        if (point != null)
        {
            point.Visible = true;
            if (point != null)
            {
                point.Visible = true;
                point.X = (pos.x * _mSmallMapSize.x) / (_mMapW) - (point.Width / 2) - ((point.Width / _ZoomFactor - point.Width) / 2);
                point.Y = (pos.y * _mSmallMapSize.y) / (_mMapH) - (point.Height / 2) - ((point.Height / _ZoomFactor - point.Height) / 2);

                _mStaticUnitList.Add(unitName, point);
                _mSmallMap.AddChild(point);
            }
        }
    }

    /// <summary>
    /// IDs that are already present are ignored. The marker sits at zero inside a wrapper canvas
    /// with a centred pivot, so the mapped unit position lands on the marker's centre and
    /// UpdateTagPos rotates it about that centre.
    /// </summary>
    public void AddUnit(TianyuAICell unit)
    {
        uint uId = unit.ObjectID;
        if (!_mUnitPointList.ContainsKey(uId))
        {
            UEImageBox point = __GetSmallMapPointFromUnit(unit);
            UECanvas pointNode = new UECanvas();
            pointNode.Name = "pointNode";
            pointNode.Transform.pivot = new Vector2(0.5f, 0.5f);
            point.Position2D = Vector2.zero;
            pointNode.Size2D = point.Size2D;
            pointNode.AddChild( point);
            if (pointNode != null)
            {
                pointNode.Visible = true;
                _mUnitPointList.Add(uId, pointNode);
                _mUnitList.Add(uId, unit);
                _mSmallMap.AddChild(pointNode);

                float scale = 1 / _ZoomFactor * 0.8f;
                pointNode.Scale = new Vector2(scale, scale);
            }
        }
    }

    /// <summary>
    /// Either swaps the image inside an existing wrapper or creates a new wrapper as AddUnit does.
    /// Rotation is reset to zero, and UpdateTagPos leaves it that way while the unit's ShowQi flag
    /// is true.
    /// </summary>
    public void UpdateImg(TianyuAICell unit, string img = "")
    {
        uint uId = unit.ObjectID;
        UECanvas pointNode;

        if (_mUnitPointList.TryGetValue(uId, out pointNode))
        {
            UEImageBox point = __GetSmallMapPointFromUnit(unit, img);
            point.Position2D = Vector2.zero;
            pointNode.Size2D = point.Size2D;
            pointNode.RemoveAllChildren(true);
            pointNode.AddChild(point);
            pointNode.Transform.localEulerAngles = Vector3.zero;
        }
        else
        {
            UEImageBox point = __GetSmallMapPointFromUnit(unit, img);
            pointNode = new UECanvas();
            pointNode.Transform.pivot = new Vector2(0.5f, 0.5f);
            point.Position2D = Vector2.zero;
            pointNode.Size2D = point.Size2D;
            pointNode.AddChild(point);
            if (pointNode != null)
            {
                pointNode.Visible = true;
                _mUnitPointList.Add(uId, pointNode);
                _mUnitList.Add(uId, unit);
                _mSmallMap.AddChild(pointNode);

                float scale = 1 / _ZoomFactor * 0.8f;
                pointNode.Scale = new Vector2(scale, scale);
                pointNode.Transform.localEulerAngles = Vector3.zero;
            }
        }
    }
    /// <summary>
    /// Destroys the wrapper and removes the ID from both dictionaries so they stay in step. Unknown
    /// IDs are ignored.
    /// </summary>
    public void RemoveUnit(uint uid)
    {
        if (_mUnitPointList.ContainsKey(uid))
        {
            _mUnitPointList[uid].RemoveFromParent(true);
            _mUnitPointList[uid] = null;
            _mUnitPointList.Remove(uid);
            _mUnitList.Remove(uid);
        }

    }

    /// <summary>
    /// Changes visibility only. UpdateTagPos keeps moving the hidden marker.
    /// </summary>
    public void HideUnit(uint uid,bool hide)
    {
        if (_mUnitPointList.ContainsKey(uid))
        {
            _mUnitPointList[uid].Visible = !hide;
        }
    }

    public void RemoveStaticUnit(string name)
    {
        if (_mStaticUnitList.ContainsKey(name))
        {
            _mStaticUnitList[name].RemoveFromParent(true);
            _mStaticUnitList[name] = null;
            _mStaticUnitList.Remove(name);
        }
    }

    /// <summary>
    /// Shows or hides a region's marker to match its Enable flag. Regions that have no marker are
    /// ignored.
    /// </summary>
    private void __OnRegionChange(RegionData region)
    {
        if (_mRegionPointList.ContainsKey(region.Name))
        {
            _mRegionPointList[region.Name].Visible = region.Enable;
        }
    }

    private void UpdateTagPos()
    {
        if (_mMapW > 0 && _mMapH > 0)
        {
            foreach (TianyuAIUnit unit in _mUnitList.Values)
            {
                uint uId = unit.ObjectID;
                // No half-width is subtracted here, because the wrapper's centred pivot already
                // centres the marker on this point.
                _mUnitPointList[uId].X = (unit.X * _mSmallMapSize.x) / (_mMapW);
                _mUnitPointList[uId].Y = (unit.Y * _mSmallMapSize.y) / (_mMapH);

                if (unit is TianyuAIActor)
                {
                    if (!unit.ShowQi)
                    {
                        float angle = unit.Direction;
                        // Converts the direction from radians to degrees, negates it and subtracts
                        // 90. Direction 0 gives -90 and π/2 gives -180.
                        float rotation = -angle * 57.29578f - 90;
                        _mUnitPointList[uId].Transform.localEulerAngles = new Vector3(0, 0, rotation);
                    }

                    if (_NeedOffset)
                    {
                        // Shifts the map so the actor sits in the middle of the window. Example:
                        // window width 200, map width 600, zoom 1; actor X 300 gives offset 100 -
                        // 300 = -200.
                        float offsetX = (_mSmallMapROOT.Width / 2 - _mUnitPointList[uId].X * _ZoomFactor);
                        float offsetY = (_mSmallMapROOT.Height / 2 - _mUnitPointList[uId].Y * _ZoomFactor);

                        float ux = _mUnitPointList[uId].X * _ZoomFactor;
                        // Near the left or top edge the map stays at 0. Actor X 50 is less than
                        // 100, so offsetX becomes 0.
                        if (ux < _mSmallMapROOT.Width / 2)
                        {
                            offsetX = 0;
                        }
                        float uy = _mUnitPointList[uId].Y * _ZoomFactor;
                        if (uy < _mSmallMapROOT.Height / 2)
                        {
                            offsetY = 0;
                        }

                        // Near the right or bottom edge the map is held flush with the far side.
                        // Actor X 550 leaves 50, which is less than 100, so offsetX is -(600 -
                        // 200) = -400. This check runs after the left check, so it wins when both
                        // apply.
                        float dx = (_mSmallMap.Width - _mUnitPointList[uId].X) * _ZoomFactor;
                        if (dx < _mSmallMapROOT.Width / 2)
                        {
                            offsetX = -(_mSmallMap.Width * _ZoomFactor - _mSmallMapROOT.Width);
                        }
                        float dy = (_mSmallMap.Height - _mUnitPointList[uId].Y) * _ZoomFactor;
                        if (dy < _mSmallMapROOT.Height / 2)
                        {
                            offsetY = -(_mSmallMap.Height * _ZoomFactor - _mSmallMapROOT.Height);
                        }
                        _mSmallMap.Position2D = new Vector2(offsetX, offsetY);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Picks a template by explicit tag or by unit type and sets the unit's ShowQi flag to match.
    /// It returns null when a tag is given but not found, or when the unit is none of the three
    /// types.
    /// </summary>
    private UEImageBox __GetSmallMapPointFromUnit(TianyuAICell unit, string usertag = "")
    {
        UEImageBox point = null;
        if (!(string.IsNullOrEmpty(usertag)))
        {
            UEImageBox focus = xml.GetUI(usertag) as UEImageBox;
            if (focus != null)
            {
                point = focus.Clone() as UEImageBox;
                point.Scale = new Vector2(0.5f, 0.5f);
                unit.ShowQi = true;
                return point;
            }
        }
        else {
            if (unit is TianyuAIActor)
            {
                point = ActorNode.Clone() as UEImageBox;
            }
            else if (unit is TianyuAINPC)
            {
                point = NpcNode.Clone() as UEImageBox;
            }
            else if (unit is TianyuAIPlayer)
            {
                // Players on the actor's force get PlayerNode. Players on other forces, or any
                // player when there is no battle instance, get mOtherNode.
                if (TianyuBattle.Instance != null && (unit as TianyuAIPlayer).Force == TianyuBattle.Instance.ActorForce())
                {
                    point = PlayerNode.Clone() as UEImageBox;
                }
                else
                {
                    point = mOtherNode.Clone() as UEImageBox;
                }
            }
        }
        unit.ShowQi = false;
        return point;
    }

    private UEImageBox __GetSmallMapPointFromRegion()
    {
        DisplayNode node = TransNode.Clone();
        return node as UEImageBox; ;
    }

    /// <summary>
    /// Ignores the elapsed time: marker positions are read directly from the units' current
    /// positions.
    /// </summary>
    public void Update(float delatTime)
    {
        UpdateTagPos();
    }

    /// <summary>
    /// Resets the zoom and stops following until the next __InitMapData. The world size and image
    /// size are kept.
    /// </summary>
    public void Clear()
    {
        _ZoomFactor = 1.0f;
        _NeedOffset = false;
        _mUnitPointList.Clear();
        _mUnitList.Clear();
        _mRegionPointList.Clear();
        _mStaticUnitList.Clear();
        if (_mSmallMap != null)
            _mSmallMap.RemoveAllChildren(true);

        // Detaches the region-change handler through DataMgr.Instance.RegionManager.
        DataMgr.Instance.RegionManager.OnRegionChanged -= new RegionManager.OnRegionChangedHandler(__OnRegionChange);
    }

    private void OpenMapClick(DisplayNode sender, PointerEventData eventData)
    {
        // Opens the full map only when in a city. Elsewhere the click does nothing.
        if (TianyuBattle.IsCity)
        {
            MapUI.GetInstance().Show(true);
        }
    }

    /// <summary>
    /// 打开关闭小地图动画
    /// </summary>
    /// <param name="isShow"></param>
    /// <param name="immediately">是否立刻刷新</param>
    public void ShowSmallMapAnim( bool isShow, bool immediately = false)
    {
        // Showing takes 0.255 seconds and hiding takes twice that, 0.51 seconds, both with linear
        // easing. Passing immediately skips the tween and sets the position directly.
        float time = 0.255f;
        if (isShow)
        {
            if (immediately)
            {
                other.Transform.position = mOtherPosition;
            }
            else
            {
                iTween.MoveTo(other.UnityObject, iTween.Hash("position", mOtherPosition,
                                                           "time", time, "easetype", iTween.EaseType.linear));

            }

        }
        else
        {
            if (immediately)
            {
                other.Transform.position = mLeftTargetPoint.Transform.position;
            }
            else
            {
                iTween.MoveTo(other.UnityObject, iTween.Hash("position", mLeftTargetPoint.Transform.position,
                                                               "time", time * 2, "easetype", iTween.EaseType.linear));

            }
        }
    }
}
