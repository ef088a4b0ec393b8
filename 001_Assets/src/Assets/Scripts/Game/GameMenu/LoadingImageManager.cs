/*
 * Keeps one shared loading background image, picked at random from five names. ReloadBg frees the
 * old image and creates a new one only when the pick changes; GetImage loads on first use, then
 * returns the cached image.
 */
using CommonUI_Unity3D.Impl;
using System;
using UnityEngine;

namespace Assets.Scripts.Game.GameMenu
{
    public class LoadingImageManager
    {
        private static string mNextFileName = null;
        private static string mCurFileName = null;
        static string[] ImageList = { "loading_t1", "loading_t2", "loading_t3", "loading_t4", "loading_t5" };
        private static UnityImage mBGImage;
        public static UnityImage ReloadBg()
        {
			// Integer Range excludes its maximum, so idx runs 0 to 4.
			int idx = UnityEngine.Random.Range(0, ImageList.Length);
            mNextFileName = ImageList[idx];
            // A repeated pick reuses the existing image.
            if (mCurFileName != mNextFileName)
            {
                mCurFileName = mNextFileName;
                if (mBGImage != null)
                {
                    GameUtil.RemoveImage(mBGImage);
                }
                mBGImage = GameUtil.CreateUnityImage(mCurFileName, "/big_picture/", ".png");
            }
            return mBGImage;
        }

        public static UnityImage GetImage()
        {
            if (mBGImage == null)
            {
                return ReloadBg();
            }
            return mBGImage;
        }

    }
}
