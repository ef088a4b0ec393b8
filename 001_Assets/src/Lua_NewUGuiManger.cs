/*
 * Exposes NewUGuiManger to Lua through SLua. Each static function reads its arguments off the Lua
 * stack, calls the matching manager member, pushes any results back and returns how many values it
 * left. Instance functions get the manager as self from slot 1 through checkSelf and read their
 * arguments from slot 2 onward. Every function wraps its body in try/catch and turns a C#
 * exception into a Lua error that carries the exception text. reg must run for a Lua state before
 * Lua can use the type: it registers the methods and property accessors, then closes the table
 * with the constructor and UIEditor as the base type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using SLua;
using CommonUI.Cell;
using CommonUI.Gemo;
using CommonUI_Unity3D.Impl;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor;

/// <summary>
/// Each public static int function matches the LuaCSFunction signature so SLua can hand it to Lua,
/// and the int it returns is the count of values pushed for the Lua caller.
/// </summary>
public class Lua_NewUGuiManger : LuaObject
{
    /// <summary>
    /// Runs when Lua calls the NewUGuiManger type table. Slot 1 holds that table, so the name is
    /// read from slot 2. The manager constructor assigns the static Instance, so each construction
    /// from Lua replaces the manager returned by Instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        // Every function below repeats this try/catch shape, so a C# failure reaches Lua as a Lua
        // error instead of a managed exception unwinding through the native call.
        try
        {
            string noticeName;
            checkType(l, 2, out noticeName);
            NewUGuiManger manager = new NewUGuiManger(noticeName);
            pushValue(l, (object)manager);
            return 1;
        }
        catch (Exception e)
        {
            // luaL_error raises the Lua error with the full exception text, stack trace included,
            // as its message.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The Font in slot 2 is changed in place: the manager overwrites every entry of its fontNames
    /// array with one fixed name, so the change stays on the Font object after the call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int FixGBKWords(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.Font font;
            checkType<UnityEngine.Font>(l, 2, out font);
            self.FixGBKWords(font);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Must run before the members that work through the root node it builds. Calling it again
    /// builds a second root object and replaces NewRoot.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int initRoot(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            self.initRoot();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Stores the UI under the integer in slot 2. A second call with the same integer overwrites
    /// the earlier entry instead of failing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddCacheUi(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            int type;
            checkType(l, 2, out type);
            NewUGui ui;
            checkType<NewUGui>(l, 3, out ui);
            self.AddCacheUi(type, ui);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns two values, found first and the UI second, so Lua reads them as a pair. When nothing
    /// is cached under the type, the UI pushed is the null default that TryGetValue writes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int TryGetCacheUi(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            int type;
            checkType(l, 2, out type);
            NewUGui ui;
            bool found = self.TryGetCacheUi(type, out ui);
            pushValue(l, found);
            pushValue(l, (object)ui);
            return 2;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The root GameObject is cast to UnityEngine.Object, and that static type picks the pushValue
    /// overload used.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int getlua_UGUI(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.GameObject root = self.getlua_UGUI();
            pushValue(l, (UnityEngine.Object)root);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The manager only looks the font up with FontManager.getFontByName and returns that result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CreateFont(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string fontName;
            checkType(l, 2, out fontName);
            UnityEngine.Font font = self.CreateFont(fontName);
            pushValue(l, (UnityEngine.Object)font);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// LuaDelegation.checkDelegate turns the Lua function in slot 3 into an OnPinchMoveHandler
    /// delegate. The manager stores it as the single handler on the root's MFUITouchHandler,
    /// replacing any handler set before.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddUIPinchHandler(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            int id;
            checkType(l, 2, out id);
            MFUITouchHandler.OnPinchMoveHandler handler;
            LuaDelegation.checkDelegate(l, 3, out handler);
            self.AddUIPinchHandler(id, handler);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Clears the single pinch handler held on the root's MFUITouchHandler by setting it to null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveUIPinchHandler(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            int id;
            checkType(l, 2, out id);
            self.RemoveUIPinchHandler(id);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// SetHUDDepth, SetUIDepth and SetTipDepth differ only in the target layer. The object is moved
    /// under Layer1, Layer2 or Layer3, and that layer is created on first use. The object is then
    /// given its own Canvas whose sortingOrder is depth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetHUDDepth(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.GameObject go;
            checkType<UnityEngine.GameObject>(l, 2, out go);
            int depth;
            checkType(l, 3, out depth);
            self.SetHUDDepth(go, depth);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetUIDepth(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.GameObject go;
            checkType<UnityEngine.GameObject>(l, 2, out go);
            int depth;
            checkType(l, 3, out depth);
            self.SetUIDepth(go, depth);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetTipDepth(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.GameObject go;
            checkType<UnityEngine.GameObject>(l, 2, out go);
            int depth;
            checkType(l, 3, out depth);
            self.SetTipDepth(go, depth);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reads the object, its new parent and the depth from slots 2 to 4. The manager forwards them
    /// unchanged to SetUILocalDepth, so an effect gets the same reparenting, position reset and
    /// Canvas order as a UI node.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetEffectLocalDepth(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.GameObject go;
            checkType<UnityEngine.GameObject>(l, 2, out go);
            UnityEngine.GameObject parent;
            checkType<UnityEngine.GameObject>(l, 3, out parent);
            int depth;
            checkType(l, 4, out depth);
            self.SetEffectLocalDepth(go, parent, depth);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The object in slot 2 needs a RectTransform, because the manager reads one from it before
    /// reparenting it under the object in slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetUILocalDepth(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.GameObject go;
            checkType<UnityEngine.GameObject>(l, 2, out go);
            UnityEngine.GameObject parent;
            checkType<UnityEngine.GameObject>(l, 3, out parent);
            int depth;
            checkType(l, 4, out depth);
            self.SetUILocalDepth(go, parent, depth);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// checkEnum converts the Lua value in slot 3 into PublicConst.LayerSetting before it reaches
    /// the manager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetLayer(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.GameObject go;
            checkType<UnityEngine.GameObject>(l, 2, out go);
            PublicConst.LayerSetting layer;
            checkEnum<PublicConst.LayerSetting>(l, 3, out layer);
            self.SetLayer(go, layer);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The manager hands NewRoot to the node's setFullFather, so initRoot must have run first.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int setFullNode(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            DisplayNode node;
            checkType<DisplayNode>(l, 2, out node);
            self.setFullNode(node);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Adds the node as a child of its own mFather. A node with no mFather is left as it is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int initDisplayNode(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            DisplayNode node;
            checkType<DisplayNode>(l, 2, out node);
            self.initDisplayNode(node);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 2 is a Transform and slot 3 a GameObject. The child is reparented, then its local
    /// position is reset to (0, 0, 30) and its scale to 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int initUGUINode(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            UnityEngine.Transform father;
            checkType<UnityEngine.Transform>(l, 2, out father);
            UnityEngine.GameObject child;
            checkType<UnityEngine.GameObject>(l, 3, out child);
            self.initUGUINode(father, child);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// lockDire picks one of nine anchor points. 0 and any value outside 1 to 9 leave the node's
    /// RectTransform unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int InitAnchorLayer(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            DisplayNode node;
            checkType<DisplayNode>(l, 2, out node);
            int lockDire;
            checkType(l, 3, out lockDire);
            self.InitAnchorLayer(node, lockDire);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// A layer value the manager does not list returns NewRoot, the same as LayerNone.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetLayer(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            NewUGui.UILayer layer;
            checkEnum<NewUGui.UILayer>(l, 2, out layer);
            DisplayNode result = self.GetLayer(layer);
            pushValue(l, (object)result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Each call pushes a new DisplayNode wrapper around the same Layer1 transform, creating the
    /// layer with sort order 100 on first use.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetHUDLayer(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            DisplayNode result = self.GetHUDLayer();
            pushValue(l, (object)result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Layer2 is created on first call with sort order 1000.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetUILayer(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            DisplayNode result = self.GetUILayer();
            pushValue(l, (object)result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Layer3 uses sort order 10000, so it draws over Layer1 and Layer2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetTipLayer(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            DisplayNode result = self.GetTipLayer();
            pushValue(l, (object)result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The C# default of LayerNone does not apply through this wrapper, because slot 3 is always
    /// read with checkEnum.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddMenu(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            NewUGui menu;
            checkType<NewUGui>(l, 2, out menu);
            NewUGui.UILayer layer;
            checkEnum<NewUGui.UILayer>(l, 3, out layer);
            self.AddMenu(menu, layer);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Accepts any DisplayNode, not only a menu. Unlike AddMenu, it neither records LastAddMenu nor
    /// calls OnMenuListChange.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int LayerAddChild(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            DisplayNode child;
            checkType<DisplayNode>(l, 2, out child);
            NewUGui.UILayer layer;
            checkEnum<NewUGui.UILayer>(l, 3, out layer);
            self.LayerAddChild(child, layer);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The names root and NewUGuiRoot return the root itself. Other names are searched through the
    /// root's descendants, with null when none matches.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetUIByName(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string name;
            checkType(l, 2, out name);
            DisplayNode result = self.GetUIByName(name);
            pushValue(l, (object)result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The flag shows or hides the whole root node with all of its layers, not only cached UIs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetCacheVisible(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            bool visible;
            checkType(l, 2, out visible);
            self.SetCacheVisible(visible);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Calls Exit(null) on every cached UI, whether open or not, then empties the open list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CloseAllLuaUi(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            self.CloseAllLuaUi();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Destroys what hangs under the root but keeps the root object and Instance, unlike Release.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int destoryAll(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            self.destoryAll();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// After this call NewRoot and Instance are null, so members that need the root stop working on
    /// this manager until initRoot runs again.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Release(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            self.Release();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Slot 3 must hold a function that checkDelegate can turn into UIEditor.UIComponentCreater.
    /// The layout is parsed from the file and the resulting UIComponent is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CreateFromFile(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string file;
            checkType(l, 2, out file);
            UIEditor.UIComponentCreater createFunc;
            LuaDelegation.checkDelegate(l, 3, out createFunc);
            UIComponent result = self.CreateFromFile(file, createFunc);
            pushValue(l, (object)result);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The out parameter becomes a second return value: Lua receives the image first, then the tile
    /// rectangle. Both are null when neither the path nor its folder matches a tile.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ParseAtlasTile(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string file;
            checkType(l, 2, out file);
            Rectangle2D tile;
            UnityImage image = self.ParseAtlasTile(file, out tile);
            pushValue(l, (object)image);
            pushValue(l, (object)tile);
            return 2;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// maxSize in slot 3 is read as a Vector2 and passed with the path to the tpsheet sprite
    /// lookup. A path that matches no tile pushes null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ParseAtlasTileSprite(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string file;
            checkType(l, 2, out file);
            UnityEngine.Vector2 maxSize;
            checkType(l, 3, out maxSize);
            UnityEngine.Sprite sprite = self.ParseAtlasTileSprite(file, maxSize);
            pushValue(l, (UnityEngine.Object)sprite);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Pushes the sprite wrapped as a Unity_ImageSprite, or null when the sprite lookup fails.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ParseImageSpriteFromAtlas(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string file;
            checkType(l, 2, out file);
            UnityEngine.Vector2 maxSize;
            checkType(l, 3, out maxSize);
            ImageSprite sprite = self.ParseImageSpriteFromAtlas(file, maxSize);
            pushValue(l, (object)sprite);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// One Lua name covers two C# overloads, so the overload is chosen from the runtime type of
    /// slot 2: UnityImage is tested first, then string. matchType also receives the stack size from
    /// lua_gettop. Any other argument raises the no-match error instead of calling either overload.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int removeImageMap(IntPtr l)
    {
        try
        {
            int argCount = LuaDLL.lua_gettop(l);
            if (matchType(l, argCount, 2, typeof(UnityImage)))
            {
                NewUGuiManger self = (NewUGuiManger)checkSelf(l);
                UnityImage image;
                checkType<UnityImage>(l, 2, out image);
                self.removeImageMap(image);
                return 0;
            }
            if (matchType(l, argCount, 2, typeof(string)))
            {
                NewUGuiManger self = (NewUGuiManger)checkSelf(l);
                string texturePath;
                checkType(l, 2, out texturePath);
                self.removeImageMap(texturePath);
                return 0;
            }
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Compares the string with each open UI's name, not its Tag, and returns the first match from
    /// the front of the open list.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetUiByTagName(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string tag;
            checkType(l, 2, out tag);
            NewUGui ui = self.GetUiByTagName(tag);
            pushValue(l, (object)ui);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Compares the integer with each open UI's Tag and returns the first match, or null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetUiByTagId(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            int id;
            checkType(l, 2, out id);
            NewUGui ui = self.GetUiByTagId(id);
            pushValue(l, (object)ui);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Returns the last entry of the open list, or null when the list is empty.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetNowUi(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            NewUGui ui = self.GetNowUi();
            pushValue(l, (object)ui);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Calls Exit(null) on the last open UI. Does nothing when none is open.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CloseNowUi(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            self.CloseNowUi();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Reuses a cached image for the path when it is non-empty and has a texture, and otherwise
    /// appends a new one. An empty path yields null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddUnityImage(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string file;
            checkType(l, 2, out file);
            UnityImage image = self.AddUnityImage(file);
            pushValue(l, (object)image);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Null is pushed when the loaded atlas is not a CPJResource, because the manager converts it
    /// with an as cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddCPJAtlas(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string file;
            checkType(l, 2, out file);
            CPJResource atlas = self.AddCPJAtlas(file);
            pushValue(l, (object)atlas);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Hides every open menu without removing it from the open list, then resets the four UICount
    /// entries to zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CloseAllMenu(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            self.CloseAllMenu();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// True while at most one UI is counted on the UI layer. Example: a count of 2 pushes false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int IsUiLayerAllShow(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            bool allShow = self.IsUiLayerAllShow();
            pushValue(l, allShow);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Calls Exit(null) on each open UI whose Tag equals the argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveAllMenuListByTag(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            int tag;
            checkType(l, 2, out tag);
            self.RemoveAllMenuListByTag(tag);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Starts the download as a coroutine on the manager and returns at once with no values. The
    /// result reaches Lua only through the callback in slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int downLoadImgToUILayout(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string url;
            checkType(l, 2, out url);
            Action<UILayout> callback;
            LuaDelegation.checkDelegate(l, 3, out callback);
            self.downLoadImgToUILayout(url, callback);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Unlike downLoadImgToUILayout, nothing runs here. The IEnumerator is pushed to Lua, and the
    /// download advances only as the caller steps it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int downLoadImg(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            string url;
            checkType(l, 2, out url);
            Action<UILayout> callback;
            LuaDelegation.checkDelegate(l, 3, out callback);
            IEnumerator routine = self.downLoadImg(url, callback);
            pushValue(l, (object)routine);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Searches the parent's direct children first, then each child's subtree in order. Pushes null
    /// when no node has the name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetChildByName(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            DisplayNode parent;
            checkType<DisplayNode>(l, 2, out parent);
            string name;
            checkType(l, 3, out name);
            DisplayNode child = self.GetChildByName(parent, name);
            pushValue(l, (object)child);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Clears every CPJ atlas that CPJResourceManager reports, then clears FontManager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int NewReleaseAllTexture(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            self.NewReleaseAllTexture();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Static member, so no self is read. The value is the 1136 reference width that initRoot gives
    /// the root's CanvasScaler.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_SCREEN_WIDTH(IntPtr l)
    {
        try
        {
            pushValue(l, NewUGuiManger.SCREEN_WIDTH);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Static reference height of 640, paired with SCREEN_WIDTH in the CanvasScaler's reference
    /// resolution.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_SCREEN_HEIGHT(IntPtr l)
    {
        try
        {
            pushValue(l, NewUGuiManger.SCREEN_HEIGHT);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The dictionary keys are the integer types used by AddCacheUi and TryGetCacheUi.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_cache(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, (object)self.cache);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Replaces the whole dictionary. UIs held only by the old one are no longer reached by
    /// TryGetCacheUi or CloseAllLuaUi.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_cache(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            Dictionary<int, NewUGui> value;
            checkType<Dictionary<int, NewUGui>>(l, 2, out value);
            self.cache = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The list keeps the current UI last, and GetNowUi and CloseNowUi rely on that order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_mNowOpenUi(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, (object)self.mNowOpenUi);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Replacing the list changes what every name or tag lookup and every close call sees.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_mNowOpenUi(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            List<NewUGui> value;
            checkType<List<NewUGui>>(l, 2, out value);
            self.mNowOpenUi = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// ScreenWidth, ScreenHeight and ScaleSize are plain float fields, read and written here with
    /// no checks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ScreenWidth(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, self.ScreenWidth);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ScreenWidth(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            self.ScreenWidth = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ScreenHeight(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, self.ScreenHeight);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ScreenHeight(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            self.ScreenHeight = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ScaleSize(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, self.ScaleSize);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ScaleSize(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            self.ScaleSize = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_UICount(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, self.UICount);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// CloseAllMenu writes and IsUiLayerAllShow reads this array at indexes taken from
    /// NewUGui.UILayer values. A replacement must be long enough for those indexes, since a short
    /// array makes those calls throw. The manager starts with four slots.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_UICount(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            int[] value;
            checkType<int[]>(l, 2, out value);
            self.UICount = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Only getters exist for StageOffsetX and StageOffsetY because their setters are private on
    /// the manager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_StageOffsetX(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, self.StageOffsetX);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_StageOffsetY(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, self.StageOffsetY);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Null before initRoot and after Release.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_NewRoot(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, (object)self.NewRoot);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Set only by an AddMenu call that attaches its menu. LayerAddChild leaves it unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_LastAddMenu(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, (object)self.LastAddMenu);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Holds a Lua function that AddMenu calls with no arguments after each menu it attaches.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_OnMenuListChange(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            pushValue(l, (object)self.OnMenuListChange);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// A null value stops AddMenu from calling anything.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_OnMenuListChange(IntPtr l)
    {
        try
        {
            NewUGuiManger self = (NewUGuiManger)checkSelf(l);
            LuaFunction value;
            checkType(l, 2, out value);
            self.OnMenuListChange = value;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Static: pushes the most recently constructed manager, or null after Release.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Instance(IntPtr l)
    {
        try
        {
            pushValue(l, (object)NewUGuiManger.Instance);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The steps must run in this order: getTypeTable opens the table, addMember fills it, and
    /// createTypeMetatable closes it with the constructor and UIEditor as the base type.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "NewUGuiManger");

        // The constructor is not in this list. Each function here is registered under its own C#
        // method name, so Lua calls use that exact spelling.
        LuaCSFunction[] methods =
        {
            FixGBKWords, initRoot, AddCacheUi, TryGetCacheUi, getlua_UGUI, CreateFont,
            AddUIPinchHandler, RemoveUIPinchHandler, SetHUDDepth, SetUIDepth, SetTipDepth,
            SetEffectLocalDepth, SetUILocalDepth, SetLayer, setFullNode, initDisplayNode,
            initUGUINode, InitAnchorLayer, GetLayer, GetHUDLayer, GetUILayer, GetTipLayer,
            AddMenu, LayerAddChild, GetUIByName, SetCacheVisible, CloseAllLuaUi, destoryAll,
            Release, CreateFromFile, ParseAtlasTile, ParseAtlasTileSprite, ParseImageSpriteFromAtlas,
            removeImageMap, GetUiByTagName, GetUiByTagId, GetNowUi, CloseNowUi, AddUnityImage,
            AddCPJAtlas, CloseAllMenu, IsUiLayerAllShow, RemoveAllMenuListByTag,
            downLoadImgToUILayout, downLoadImg, GetChildByName, NewReleaseAllTexture
        };
        foreach (LuaCSFunction method in methods)
        {
            addMember(l, method);
        }

        // The last argument marks instance members: false for the static SCREEN_WIDTH,
        // SCREEN_HEIGHT and Instance, true for the rest. A null setter leaves the property
        // read-only from Lua.
        addMember(l, "SCREEN_WIDTH", get_SCREEN_WIDTH, null, false);
        addMember(l, "SCREEN_HEIGHT", get_SCREEN_HEIGHT, null, false);
        addMember(l, "cache", get_cache, set_cache, true);
        addMember(l, "mNowOpenUi", get_mNowOpenUi, set_mNowOpenUi, true);
        addMember(l, "ScreenWidth", get_ScreenWidth, set_ScreenWidth, true);
        addMember(l, "ScreenHeight", get_ScreenHeight, set_ScreenHeight, true);
        addMember(l, "ScaleSize", get_ScaleSize, set_ScaleSize, true);
        addMember(l, "UICount", get_UICount, set_UICount, true);
        addMember(l, "StageOffsetX", get_StageOffsetX, null, true);
        addMember(l, "StageOffsetY", get_StageOffsetY, null, true);
        addMember(l, "NewRoot", get_NewRoot, null, true);
        addMember(l, "LastAddMenu", get_LastAddMenu, null, true);
        addMember(l, "OnMenuListChange", get_OnMenuListChange, set_OnMenuListChange, true);
        addMember(l, "Instance", get_Instance, null, false);

        // Registering the constructor here lets Lua build a manager by calling the type table
        // itself.
        createTypeMetatable(l, constructor, typeof(NewUGuiManger), typeof(UIEditor));
    }
}
