/*
 * Checks the game's UI pieces by building the objects the boot scene would make and stepping the
 * engine loop by fixed amounts: the popup box, toasts, busy spinner, countdown tip, scene loading
 * cover and panels. StartUI resets the engine for every test, but it builds config, Lua, the UI
 * system and the popup only on its first call. The popup is kept in a static field that all tests
 * share. PopupCanvas assembles the popup hierarchy by hand through Child and Button, wiring each
 * button to a PopupBox handler. Each test then calls a manager and compares visibility, text or
 * alpha after a known number of frames.
 */
using System;
using Assets.Scripts.Setting;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests.UI
{
    public class UITests
    {
        /// <summary>
        /// Shared by every test in the class; its being non-null is what tells StartUI that the
        /// one-time setup already ran.
        /// </summary>
        static PopupBox box;

        // the UI as the boot scene starts it: texts, Lua, the UI system object (driver paths, UI root), the popup canvas
        static void StartUI()
        {
            Fresh.Engine();
            // Returns after the first call, so the setup below runs once per process while
            // Fresh.Engine still runs before every test.
            if (box != null) return;
            ProjectSetting.DataFolder = AppContext.BaseDirectory;
            GameConfig.Init(ProjectSetting.GetRootPath() + GameConfig.FILE_NAME);
            luaFunction.Init(ProjectSetting.GetLUAResPath());
            // The UI camera with MFUISystem, parented under a new MFClientRoot, is added only
            // while NewUGuiManger.Instance is still null.
            if (NewUGuiManger.Instance == null)
            {
                GameObject camera = new GameObject("UICamera");
                camera.transform.SetParent(new GameObject("MFClientRoot").transform, false);
                camera.AddComponent<MFUISystem>();
            }
            box = PopupCanvas();
            // One 0.02 s frame runs so the newly added components have been through a frame before
            // any test uses them.
            EngineLoop.Step(0.02f);
        }

        // the popup prefab: its box with text, buttons wired to the box's click handlers, toggle and images
        static PopupBox PopupCanvas()
        {
            GameObject canvas = new GameObject("PopupCanvas", typeof(RectTransform));
            GameObject bg = Child(canvas, "BG");
            // The canvas stays inactive while PopupBox's fields are assigned. Unity defers Awake
            // on inactive objects, so the component first wakes, at the reactivation below, with
            // its fields already wired.
            canvas.SetActive(false);
            PopupBox b = canvas.AddComponent<PopupBox>();
            b.mRoot = bg;
            b.mText = Child(bg, "text").AddComponent<Text>();
            b.mOkBtn = Button(bg, "ok", b.ConfirmClick);
            b.mCancelBtn = Button(bg, "cancel", b.CancelClick);
            b.mSingleOkBtn = Button(bg, "single", b.AlertClick);
            b.mUpdateOkBtn = Button(bg, "update", b.UpdateClick);
            b.mLookInfo = Button(bg, "look", b.NoticeClick);
            b.mChaCha = Button(bg, "close", b.CancelClickAndCha);
            // These Find calls rely on the "label" child that the Button helper creates.
            b.confirmText = b.mOkBtn.transform.Find("label").GetComponent<Text>();
            b.cancelTex = b.mCancelBtn.transform.Find("label").GetComponent<Text>();
            b.mSelectInfo = Child(bg, "select").AddComponent<Toggle>();
            b.mSelectText = Child(bg, "selectText").AddComponent<Text>();
            b.tishi = Child(bg, "tishi").AddComponent<Image>();
            b.gengxin = Child(bg, "gengxin").AddComponent<Image>();
            b.mDiamond = Child(bg, "diamond");
            canvas.SetActive(true);
            return b;
        }

        /// <summary>
        /// Adds a named RectTransform child; worldPositionStays false keeps its local values as
        /// created.
        /// </summary>
        static GameObject Child(GameObject parent, string name)
        {
            GameObject go = new GameObject(name, typeof(RectTransform));
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        /// <summary>
        /// Builds a button with a "label" Text child and adds the given handler as its click
        /// listener; tests fire it through OnPointerClick.
        /// </summary>
        static Button Button(GameObject parent, string name, UnityEngine.Events.UnityAction click)
        {
            GameObject go = Child(parent, name);
            Child(go, "label").AddComponent<Text>();
            Button btn = go.AddComponent<Button>();
            btn.onClick.AddListener(click);
            return btn;
        }

        [Fact]
        public void PopupRunsConfirmAndCancelCallbacksAndShowsTheQueuedOneNext()
        {
            StartUI();
            int ok = 0, cancel = 0;
            // Two confirms in a row: the second waits until the first is answered, which the text
            // checks after each click show.
            box.ShowConfirmAlert("first", () => ok++, () => cancel++);
            box.ShowConfirmAlert("second", () => ok += 10, () => cancel += 10);
            Assert.True(box.IsShow);
            Assert.Equal("first", box.mText.text);
            Assert.Equal("OK", box.confirmText.text);

            // A null event works here; OK runs only the first popup's callback (ok = 1), and the
            // queued popup takes its place.
            box.mOkBtn.OnPointerClick(null);
            Assert.Equal(1, ok);
            Assert.True(box.IsShow);
            Assert.Equal("second", box.mText.text);

            // Cancel runs the second popup's callback (cancel = 10); with nothing queued, the box
            // hides.
            box.mCancelBtn.OnPointerClick(null);
            Assert.Equal(10, cancel);
            Assert.False(box.IsShow);
        }

        [Fact]
        public void CountdownPopupKeepsItsCancelTextCountsDownAndFiresItsEvent()
        {
            StartUI();
            bool fired = false;
            // 3 s countdown on the confirm button, with "Later" as cancel text.
            box.ShowConfirmAlertWithCountDown("wait", 3f, PopupBox.Popup.CountDownType.confirm, null, null, () => fired = true, TextAnchor.MiddleCenter, "Later");
            Assert.Equal("Later", box.cancelTex.text);
            Assert.Equal("OK(3)", box.confirmText.text);
            // Three 0.5 s steps (1.5 s) make the label read OK(1) with the event not fired yet.
            // Four more steps reach 3.5 s, past the 3 s countdown, so the event fires and the box
            // closes.
            EngineLoop.Run(3, 0.5f);
            Assert.Equal("OK(1)", box.confirmText.text);
            Assert.False(fired);
            EngineLoop.Run(4, 0.5f);
            Assert.True(fired);
            Assert.False(box.IsShow);
        }

        [Fact]
        public void ToastFadesInHoldsAndFadesOutOverFrames()
        {
            StartUI();
            GameAlertManager.Instance.ShowNotify("saved");
            EngineLoop.Step(0.05f);
            NewUGui alert;
            // The toast is reached through the manager's UI cache under its tag.
            Assert.True(NewUGuiManger.Instance.TryGetCacheUi(UITAG.GetTag("GameUiAlertUI"), out alert));
            Assert.Equal("saved", ((UETextBox)alert.GetUI("content")).Text);
            Assert.True(alert.Visible);
            // With 0.05 s steps, five more (0.3 s in all) give an alpha in 0.2–0.4, so it is still
            // fading in. Twenty more reach full alpha, thirty more show it held at 1, and sixty
            // more (3 s) find it hidden.
            EngineLoop.Run(5, 0.05f);
            Assert.InRange(alert.Alpha, 0.2f, 0.4f);
            EngineLoop.Run(20, 0.05f);
            Assert.Equal(1f, alert.Alpha);
            EngineLoop.Run(30, 0.05f);
            Assert.Equal(1f, alert.Alpha);
            EngineLoop.Run(60, 0.05f);
            Assert.False(alert.Visible);
        }

        // A notice while the game was started straight into a battle run (no notice UI) is dropped quietly.
        [Fact]
        public void ANoticeInABattleRunStartIsDropped()
        {
            StartUI();
            // The test has no assertion; it passes as long as ShowNotify does not throw. The flag
            // is reset and the manager disposed in finally so the other tests, which share
            // StartUI, run outside battle-run mode.
            ProjectSetting.IsStartWithBattleRun = true;
            try
            {
                GameAlertManager.Instance.Dispose();
                GameAlertManager.Instance.ShowNotify("saved");
            }
            finally
            {
                ProjectSetting.IsStartWithBattleRun = false;
                GameAlertManager.Instance.Dispose();
            }
        }

        [Fact]
        public void BusySpinnerBlocksUIInputShowsLateAndTimesOut()
        {
            StartUI();
            int timesUp = 0;
            // With a 3 s timeout: at 0.5 s the UI layer already refuses input but the spinner is
            // hidden; at 1.5 s it shows. At 3.5 s the timeout callback has run once, the spinner
            // is hidden and input is back.
            GameAlertManager.Instance.ShowLoading(true, false, 3f, () => timesUp++);
            EngineLoop.Step(0.5f);
            var spinner = NewUGuiManger.Instance.GetTipLayer().FindChildByName<CommonUnity3D.UGUI.DisplayNode>("UI_GameLoading", false);
            Assert.False(NewUGuiManger.Instance.GetUILayer().EnableChildren);
            Assert.False(spinner.Visible);
            EngineLoop.Run(2, 0.5f);
            Assert.True(spinner.Visible);
            EngineLoop.Run(4, 0.5f);
            Assert.Equal(1, timesUp);
            Assert.False(spinner.Visible);
            Assert.True(NewUGuiManger.Instance.GetUILayer().EnableChildren);
        }

        [Fact]
        public void CountdownTipCountsWholeSecondsAndHidesAtZero()
        {
            StartUI();
            // Format "{0}s" with 3: after 1 s the label reads 2s. After 3 s it still reads 1s
            // while the root is already hidden.
            CountDownMgr.Instance.ShowCountDown("{0}s", 3);
            UELabel label = (UELabel)CountDownMgr.Instance.mUI.mRoot.GetUI("countlabel");
            Assert.Equal("3s", label.Text);
            Assert.True(CountDownMgr.Instance.mUI.mRoot.Visible);
            EngineLoop.Run(2, 0.5f);
            Assert.Equal("2s", label.Text);
            EngineLoop.Run(4, 0.5f);
            Assert.Equal("1s", label.Text);
            Assert.False(CountDownMgr.Instance.mUI.mRoot.Visible);
        }

        // Entering a scene shows the loading; the loading cover the UI holds goes once the actor is in,
        // and the scene's load completes: the UI takes input again.
        [Fact]
        public void EnteredSceneCompletesItsLoadOnceTheActorIsIn()
        {
            StartUI();
            GameObject ui = GameObject.Find("UICamera");
            // UGUIMgr and its camera are added only when the UICamera object lacks them.
            if (ui.GetComponent<UGUIMgr>() == null) ui.AddComponent<UGUIMgr>().UICamera = ui.AddComponent<Camera>();
            // The cover is built inactive under MFClientRoot and activated only after its images
            // are set, as with the popup.
            GameObject cover = Child(ui.transform.parent.gameObject, "WaterLoading");
            cover.SetActive(false);
            WaterLoading water = cover.AddComponent<WaterLoading>();
            water.mLoadingImg = Child(cover, "image").AddComponent<Image>();
            water.mCoverImg = Child(cover, "cover").AddComponent<Image>();
            cover.SetActive(true);
            // Offline local battle with a fixed scene and actor template, set before loading is
            // shown and the BattleRun program is built.
            ProjectSetting.IsStartWithBattleRun = true;
            TianyuNetManage.Instance.IsNet = false;
            UserDatas.SceneID = 220108;
            UserDatas.ActorTemplateID = 92301;
            BattleClientData.Instance.BattleType = BattleClientType.Local;
            GameSceneMgr.Instance.ShowLoading();
            Start.Program.Build("BattleRun");
            // After 0.3 s the cover is up and the load unfinished. Another 4 s (80 × 0.05 s) later
            // the cover is gone, the load is complete and the UI layer takes input again.
            EngineLoop.Run(3, 0.1f);
            Assert.True(WaterLoading.Instance.Visible);
            Assert.False(GameSceneMgr.Instance.isLoadingComplate);
            EngineLoop.Run(80, 0.05f);
            Assert.False(WaterLoading.Instance.Visible);
            Assert.True(GameSceneMgr.Instance.isLoadingComplate);
            Assert.True(NewUGuiManger.Instance.GetUILayer().EnableChildren);
        }

        [Fact]
        public void CachedPanelIsHiddenOnCloseAndReusedWhileAnUncachedOneIsTakenDown()
        {
            StartUI();
            // Apart from the tag, the third argument (1 here, 0 below) is the only difference
            // between the cached and the uncached panel; both use the same xml.
            NewUGui cached = NewUGui.CreateCS("fuben_fox/ui_countdown.gui.xml", NewUGui.UILayer.UI, 1, UITAG.GetTag("GameUIWing"));
            cached.Close();
            Assert.False(cached.Visible);
            NewUGui again = NewUGui.CreateCS("fuben_fox/ui_countdown.gui.xml", NewUGui.UILayer.UI, 1, UITAG.GetTag("GameUIWing"));
            // Creating again returns the same hidden instance and shows it.
            Assert.Same(cached, again);
            Assert.True(again.mFormToCache && again.Visible);

            NewUGui once = NewUGui.CreateCS("fuben_fox/ui_countdown.gui.xml", NewUGui.UILayer.UI, 0, UITAG.GetTag("GameUIMall"));
            Assert.False(once.mFormToCache);
            once.Close();
            // Closing the uncached panel clears its root and leaves no cache entry under its tag.
            Assert.Null(once.mRoot);
            Assert.False(NewUGuiManger.Instance.TryGetCacheUi(UITAG.GetTag("GameUIMall"), out once));
        }

        [Fact]
        public void ClosingAnEnteredMenuTakesItOffTheOpenListOnce()
        {
            StartUI();
            int exits = 0;
            NewUGui menu = NewUGui.CreateCS("fuben_fox/ui_countdown.gui.xml", NewUGui.UILayer.UI, 0, UITAG.GetTag("GameUIEquipMain"));
            menu.OnEnter = p => true;
            // exits counts OnExit calls, so the test can check that Close calls it exactly once.
            menu.OnExit = p => { exits++; return true; };
            menu.Enter(null);
            // Enter makes the menu the current UI; Close must then remove it from mNowOpenUi.
            Assert.Same(menu, NewUGuiManger.Instance.GetNowUi());
            menu.Close();
            Assert.Equal(1, exits);
            Assert.DoesNotContain(menu, NewUGuiManger.Instance.mNowOpenUi);
        }
    }
}
