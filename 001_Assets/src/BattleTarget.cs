/*
 * Tracks battle star objectives: the outer class keeps a STARCOUNT constant of three and a list of
 * StarNode entries, and each StarNode stores its index, its StarDataDesc and whether its star was
 * earned. Most methods have empty bodies, so the only working path is StarNode.DoWin, which sets
 * the star flag when the node's event_type is 0, and GetIsStar, which reads it back.
 */
using System.Collections.Generic;
using UnityEngine;
using pomelo.area;

public class BattleTarget
{
    private const int STARCOUNT = 3;
    private bool mIsOpen = false;

    private List<StarNode> Stars = new List<StarNode>();

    public BattleTarget()
    {
    }

    public void Show()
    {
    }

    public void Clear()
    {
    }

    public void Hide(bool h)
    {
    }

    private void InitData()
    {
    }

    public GateResultData DoWin()
    {
        // No GateResultData is built here, so callers always receive null.
        return null;
    }

    public class StarNode
    {
        private int mIndex;
        private StarDataDesc mData;
        /// <summary>
        /// Set only by DoWin and read back through GetIsStar; it is never cleared once true.
        /// </summary>
        private bool mIsStar;
        private string mTimeString;

        public StarNode(int index)
        {
            mIndex = index;
        }

        public void InitData(StarDataDesc data)
        {
           
        }

        public void DoWin()
        {
            if (mData.event_type == 0)
            {
                mIsStar = true;
            }
        }

        public void JudgeTime(int value)
        {
        }

        public void JudgeHP(int value)
        {
        }

        public void JudgeHurt(int value)
        {
        }

        public void JudgeComb(int value)
        {
        }

        public void JudgeKill(int value)
        {
        }

        public void JudgeHuSong(int value)
        {
        }

        public void JudgeShouHu(int value)
        {
        }

        public void Show()
        {
        }

        public bool GetIsStar()
        {
            return mIsStar;
        }
    }
}
