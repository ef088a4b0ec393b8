/*
 * Lazily created single instance that owns the on-screen notification tips and a loading screen,
 * and ticks them each time its Update is called. Update ticks the loading screen first, then walks
 * the registered IUpdate list, ticking live entries and removing those that report End once the
 * walk is done. The tips object is only created while the battle-run start setting is false, so
 * ShowNotify has no effect in that mode. Dispose clears the stored instance, so the next Instance
 * access builds a new manager.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Setting;

public class GameAlertManager
{
        private AlertUI mStaticTips;
        private UI_GameLoading mLoading;
        private int HTMLTIPS_WIDTH = 400;
        private int HTMLTIPS_HEIGHT = 42;
        /// <summary>
        /// Entries stay here until they report End during Update or are removed through
        /// UnRegisterUpdate or Clear.
        /// </summary>
        private List<IUpdate> updateList = new List<IUpdate>();

        /// <summary>
        /// Private, so Instance is the only way to obtain a manager.
        /// </summary>
        private GameAlertManager() 
        {
                InitAlert();
        }

        private static GameAlertManager mInstance = null;

        public void RegisterUpdate(IUpdate exer)
        {
                updateList.Add(exer);
        }

        public void UnRegisterUpdate(IUpdate exer)
        {
                updateList.Remove(exer);
        }

        private void InitAlert()
        {
                if (ProjectSetting.IsStartWithBattleRun == false)
                {
                        mStaticTips = new AlertUI();
                        RegisterUpdate(mStaticTips);
                }
        }

        public static GameAlertManager Instance
        {
                get
                {
                        if (mInstance == null)
                        {
                                mInstance = new GameAlertManager();
                        }
                        return mInstance;
                }
        }

        public void Dispose()
        {
                // The next Instance access runs the constructor again, which may create a new tips
                // object.
                mInstance = null;
                if (updateList != null)
                        updateList.Clear();
                if (mLoading != null)
                {
                        mLoading.Dispose();
                        mLoading = null;
                }
        }

        public void ShowNotify(String content)
        {
                // InitAlert is retried on each call while no tips object exists, so notifications
                // start once the setting allows it.
                if (mStaticTips == null)
                {
                        InitAlert();
                }
                if (mStaticTips != null)
                        mStaticTips.AddAlert(content);
        }

        public void CloseAllAlertUI()
        {

        }

        public void ShowAlertDialog(int priority, String content, String okStr, Action okCb)
        {

        }

        public void ShowAlertDialog(int priority, String content, String okStr, String cancelStr, Action okCb, Action cancelCb)
        {

        }

        public void Update(float deltaTime)
        {
                UpdateLoading(deltaTime);
                // Ended entries are collected and removed after the loop, so the list is not
                // changed while it is being indexed. With three entries where only the second has
                // End set, the first and third are ticked and the second is removed afterwards.
                int countUpdate = updateList.Count;
                if (countUpdate > 0)
                {
                        List<IUpdate> delList = new List<IUpdate>();
                        IUpdate update = null;
                        for (int i = 0; i < countUpdate; i++)
                        {
                                update = updateList[i];
                                if (update.End)
                                {
                                        delList.Add(update);
                                }
                                else
                                {
                                        update.Update(deltaTime);
                                }
                        }
                        foreach (IUpdate exer in delList)
                        {
                                UnRegisterUpdate(exer);
                        }
                }

        }

        private void UpdateLoading(float deltaTime)
        {
                if (mLoading != null)
                {
                        mLoading.Update(deltaTime);
                }
        }

        public void ShowLoading(bool flag,bool showImmediately = false,float waitTime= 60,UI_GameLoading.LoadingTimesUp callBack = null)
        {
                // Creates the loading screen on first use, so mLoading is never null when Show is
                // called.
                InitLoading();
                mLoading.Show(flag,showImmediately,waitTime,callBack);
        }

        private void InitLoading()
        {
            if (mLoading == null)
            {
                    mLoading = new UI_GameLoading();
            }
        }

        public void Clear()
        {
                if (mStaticTips != null)
                {
                        // Taken off the update list before disposal so Update no longer ticks it;
                        // the next ShowNotify creates a new one.
                        UnRegisterUpdate(mStaticTips);
                        mStaticTips.Dispose();
                        mStaticTips = null;
                }
        }
}
