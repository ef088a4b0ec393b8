/*
 * Builds a HUD panel from a GUI layout file and exposes its "dog" canvas, plus a transparent,
 * clickable "click" canvas that starts hidden and hides itself again when clicked.
 */
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PowerHud 
{ 
    private NewUGui mRoot = null;
    private UECanvas dog;
    private UECanvas click;

    public PowerHud()
    {
        this.Init();
    }

    public NewUGui getRoot()
    {
        return mRoot;
    }

    public UECanvas getCanvas()
    {
        return dog;
    }

    public void setClickVisible(bool show)
    {

        click.Visible = show;
    }


    void Init()
    {
        // Order matters: the components are looked up after the panel is created, and the click
        // canvas is hidden last.
        this.mRoot = NewUGui.CreateCS("kung_fox/ui_kuang_tip4.gui.xml", NewUGui.UILayer.HUD, 1, UITAG.GetTag("GameUIPowerHud"), false);
        InitCompmont();
        SetXmlDepth();
        setClickVisible(false);
    }


    void InitCompmont()
    {
        dog = mRoot.GetUI("dog") as UECanvas;
        click = mRoot.GetUI("click") as UECanvas;
        click.Enable = true;
        click.IsInteractive = true;
        // Both layout colors are clear, so the canvas catches clicks without being visible.
        click.Layout = CommonUnity3D.UGUIEditor.UILayout.CreateUILayoutColor(Color.clear, Color.clear);
        click.event_PointerClick = curClick;
    }

    public void SetXmlDepth()
    {
        this.mRoot.Visible = true;
        // Vector3.back * 2000 places the root at z -2000.
        this.mRoot.mRoot.Transform.localPosition = Vector3.back * 2000;
    }

    public void curClick(DisplayNode sender, PointerEventData eventData)
    {
        setClickVisible(false);
        Debugger.Log("cur click");
    }
   

}
