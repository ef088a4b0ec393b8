/*
 * Keeps the match tallies for the two forces and the list of registered unit statistics, and
 * pushes changes to the scene and to players. Units join through AddUnit and leave through
 * RemoveUnit. Each AddScore adds to a force total, re-sorts and re-ranks every unit, and publishes
 * the totals as scene environment variables through the first listed unit's owner. Per force it
 * also tracks one holder of a kill-streak buff: AddXiong grants it at configured streak counts,
 * RemvoeXiong takes it away, and JudgeXiong offers it to the force's best remaining streak.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;

namespace FendeLix.Plugins.Units
{
    public class ZaldaraStatisticMgr
    {
        public const string XiongAvatar = "xiong@";
        

        /// <summary>
        /// Registered statistics, kept in rank order by DoSort. Its first entry is the only route
        /// to the scene for environment variables.
        /// </summary>
        List<ZaldaraUnitStatistic> mUnits = new List<ZaldaraUnitStatistic>();

        private int Score_0 = 0;
        private int Score_1 = 0;
        private int KillCount_0 = 0;
        private int KillCount_1 = 0;

        /// <summary>
        /// Owner IDs of the current buff holder for each force, where 0 means no holder. The
        /// matching _Buff fields keep the granted buff id so it can be removed later.
        /// </summary>
        private uint Xiong0 = 0;
        private uint Xiong1 = 0;
        private int Xiong0_Buff = 0;
        private int Xiong1_Buff = 0;

        public bool IsShowTip { get; private set; }
        public bool IsFirstBlood { get; private set; }

        /// <summary>
        /// Resets the tip flag, the first-blood flag and both scores. Kill counts, holders and the
        /// unit list are left as they are.
        /// </summary>
        public void Init(bool show)
        {
            IsShowTip = show;
            IsFirstBlood = true;
            Score_0 = 0;
            Score_1 = 0;
        }
        public void Clear()
        {
            mUnits.Clear();
        }
        public void AddUnit(ZaldaraUnitStatistic unit)
        {
            mUnits.Add(unit);
        }

        public void RemoveUnit(ZaldaraUnitStatistic unit)
        {
            mUnits.Remove(unit);
        }

        /// <summary>
        /// Sort uses ZaldaraUnitStatistic.CompareTo (points descending); every unit then gets its
        /// rank and a score whisper, so each score change messages all players.
        /// </summary>
        public void DoSort()
        {
            mUnits.Sort();
            for (int i = 0; i < mUnits.Count; ++i)
            {
                mUnits[i].SetIndex(i,Score_0, Score_1);
            }
        }

        /// <summary>
        /// Force 0 goes to Score_0 and every other force value goes to Score_1. A kill between
        /// players clears IsFirstBlood only after DoGodLike has already built its kill message, so
        /// the first such kill is announced with 0.
        /// </summary>
        public void AddScore(int force, int score,bool isPlayer)
        {
            if (isPlayer)
            {
                IsFirstBlood = false;
            }
            if (force == 0)
            {
                Score_0 += score;
            }
            else
            {
                Score_1 += score;
            }
            DoSort();

            // With no registered units there is no scene to reach, so the totals are kept but not
            // published.
            if (mUnits.Count > 0)
            {
                mUnits[0].Owner.Parent.SetEnvironmentVar("Score_0", Score_0);
                mUnits[0].Owner.Parent.SetEnvironmentVar("Score_1", Score_1);
            }
        }

        public void AddKillCount(int force)
        {
            if (force == 0)
            {
                KillCount_0++;
            }
            else
            {
                KillCount_1++;
            }
            if (mUnits.Count > 0)
            {
                mUnits[0].Owner.Parent.SetEnvironmentVar("KillCount_0", KillCount_0);
                mUnits[0].Owner.Parent.SetEnvironmentVar("KillCount_1", KillCount_1);
            }
        }

        public ZaldaraGetStatisticResponse GetStatistic()
        {
            ZaldaraGetStatisticResponse response = new ZaldaraGetStatisticResponse();
            foreach (var unit in mUnits)
            {
                UnitStatisticData data = unit.ToUnitStatisticData();
                response.Statistics.Put(unit.Owner.ID, data as ZaldaraStatisticData);
            }

            return response;
        }

        /// <summary>
        /// Widening to short and narrowing back returns the input byte unchanged.
        /// </summary>
        public byte GetWinForce(byte winforce)
        {
            short w = winforce;
            return (byte)w;
        }

        public void AddXiong(ZaldaraUnitStatistic unit)
        {
            int buffid = 0;
            int winCount = 0;

            bool chage = false;
            // A force's slot can change only while it is empty or already held by this unit.
            // Forces other than 0 and 1 never qualify.
            if (unit.Force == 0 && (Xiong0 == 0 || Xiong0 == unit.Owner.ID))
            {
                chage = true;
            }
            else if (unit.Force == 1 && (Xiong1 == 0 || Xiong1 == unit.Owner.ID))
            {
                chage = true;
            }

            if (chage)
            {
                // Thresholds are matched exactly and in order from one to three. With counts of 3,
                // 5 and 7, a streak of 5 gives the second buff, a streak of 6 gives none, and
                // equal thresholds resolve to the lower tier.
                if (unit.ContKillCount == ZaldaraConfig.Instance.Moba_Xiong1_Count)
                {
                    buffid = ZaldaraConfig.Instance.Moba_Xiong1_Buff;
                    winCount = 1;
                }
                else if (unit.ContKillCount == ZaldaraConfig.Instance.Moba_Xiong2_Count)
                {
                    buffid = ZaldaraConfig.Instance.Moba_Xiong2_Buff;
                    winCount = 2;
                }
                else if (unit.ContKillCount == ZaldaraConfig.Instance.Moba_Xiong3_Count)
                {
                    buffid = ZaldaraConfig.Instance.Moba_Xiong3_Buff;
                    winCount = 3;
                }
                if (buffid>0)
                {
                    unit.Owner.AddBuff(buffid);

                    if (unit.Force == 0)
                    {
                        Xiong0 = unit.Owner.ID;
                        Xiong0_Buff = buffid;
                    }
                    else if (unit.Force == 1)
                    {
                        Xiong1 = unit.Owner.ID;
                        Xiong1_Buff = buffid;
                    }
                }
                // The game server receives the prefix, the player UUID, a comma and the tier.
                if (winCount>0)
                {
                    if (unit.Owner is InstancePlayer)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(XiongAvatar);
                        sb.Append((unit.Owner as InstancePlayer).PlayerUUID);
                        sb.Append(",");
                        sb.Append(winCount);

                        unit.Owner.Parent.SendMessageToGameServer(sb.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Only the current holder of its force's slot is affected. The buff is removed, the game
        /// server is sent tier 0 for a player, and the slot is re-judged.
        /// </summary>
        public void RemvoeXiong(ZaldaraUnitStatistic unit)
        {
            int buffid = 0;
            bool change = false;
            if (unit.Force == 0 && Xiong0 == unit.Owner.ID)
            {
                change = true;
                Xiong0 = 0;
                buffid = Xiong0_Buff;
                Xiong0_Buff = 0;
            }
            else if (unit.Force == 1 && Xiong1 == unit.Owner.ID)
            {
                change = true;
                Xiong1 = 0;
                buffid = Xiong1_Buff;
                Xiong1_Buff = 0;
            }
            if (change)
            {
                if (buffid > 0)
                {
                    unit.Owner.removeBuff(buffid, "code");
                    if (unit.Owner is InstancePlayer)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(XiongAvatar);
                        sb.Append((unit.Owner as InstancePlayer).PlayerUUID);
                        sb.Append(",");
                        sb.Append(0);

                        unit.Owner.Parent.SendMessageToGameServer(sb.ToString());
                    }
                }
                JudgeXiong(unit.Force);
            }
        }

        public void JudgeXiong(int force)
        {
            ZaldaraUnitStatistic max = null;
            foreach (var unit in mUnits)
            {
                if (unit.Force == force)
                {
                    if (max == null)
                    {
                        max = unit;
                    }
                    else
                    {
                        // The strict comparison keeps the earliest listed unit on a tie. The
                        // chosen unit still gets a buff only if its streak equals a threshold
                        // exactly.
                        if (unit.ContKillCount > max.ContKillCount)
                        {
                            max = unit;
                        }
                    }
                }
            }

            if (max!=null)
            {
                AddXiong(max);
            }
        }
    }
}
