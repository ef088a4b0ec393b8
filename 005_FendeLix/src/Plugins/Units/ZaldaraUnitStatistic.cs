/*
 * Per-unit statistics for the match mode. Players in an ZaldaraEditorScene with tips on register
 * with the scene's ZaldaraStatisticMgr, and their kill and death hooks broadcast world chat tips,
 * feed force scores and streak buffs, and set respawn times. Kills score only across forces, using
 * the target's configured Score. The pet and summon subclasses pass kill, damage and attack events
 * to their summoner's statistic, and ZaldaraStatisticData carries the extra fields when
 * serialized.
 */
using System;
using System.Linq;
using System.Text;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Instance.Helper;
using CommonAI.Zone.Monster.Template;
using CommonAI.Zone.ZoneEditor;
using CommonLang.IO.Attribute;

namespace FendeLix.Plugins.Units
{
    public class ZaldaraUnitStatistic : UnitStatistic, IComparable<ZaldaraUnitStatistic>
    {
        readonly ZaldaraStatisticMgr Mgr;
        /// <summary>
        /// PassTimeMS of the previous player kill, starting at 0. DoPentaKill compares against it.
        /// </summary>
        long mLastKillTime;
        public const string Moba_Score = "mobascore@";
        public const string Moba_Kill = "mobakill@";
        public const string Moba_PentaKill = "mobapenta@";
        public const string Moba_Terminate = "mobaterminate@";
        public const string Moba_Building = "mobabuilding@";
        public const string Moba_Rebirth = "mobarebirth@";

        /// <summary>
        /// Index is the rank last set by SetIndex and Points is the sum of scored kills.
        /// LastKillCount is the quick-kill chain, ContKillCount is the streak since the last death,
        /// and ContKillMax is that streak's peak.
        /// </summary>
        public int Index { get; private set; }
        public int Points { get; private set; }
        public int LastKillCount { get; private set; }
        public int ContKillCount { get; private set; }
        public int ContKillMax { get; private set; }
        public int Weapon { get; private set; }
        public string Name { get; private set; }
        public string Head { get; private set; }
        public int Force { get; private set; }

        public ZaldaraUnitStatistic(InstanceUnit owner) : base(owner) 
        {
            // Cast assumes the parent is an ZaldaraEditorScene; otherwise Mgr is null and tips are
            // skipped.
            Mgr = (Owner.Parent as ZaldaraEditorScene)?.StatisticMgr;
            // Only player owners in an ZaldaraEditorScene get weapon, name, head and force filled
            // in; every other unit keeps default values, including Force 0. Registration and the
            // removal handler are added only when tips are shown, and the tip paths that call Mgr
            // run only when Mgr is non-null.
            if (Owner.IsPlayer)
            {
                if (Owner.Parent is ZaldaraEditorScene)
                {
                    if (Mgr != null && Mgr.IsShowTip)
                    {
                        Owner.Info.RebirthTimeMS = ZaldaraConfig.Instance.Moba_Rebirth_MS;
                        Mgr.AddUnit(this);
                        Owner.OnRemoved += Owner_OnRemoved;
                    }
                    // The weapon type passes through a byte, so only its low eight bits are kept.
                    Weapon = (byte)(Owner.Info.Properties as ZaldaraUnitProperties).ServerData.Prop.UWeaponType;
                    Name = (Owner.Info.Properties as ZaldaraUnitProperties).ServerData.BaseInfo.name;
                    Head = (Owner.Info.Properties as ZaldaraUnitProperties).ServerData.BaseInfo.HeadIcon;
                    Force = Owner.Force;
                }
            }
        }

        private void Owner_OnRemoved(InstanceUnit unit)
        {
            Mgr.RemvoeXiong(this);
            Mgr.RemoveUnit(this);
        } 
         
        public override void onDead(InstanceUnit killer)
        {
            base.onDead(killer);
            if (Mgr != null && Mgr.IsShowTip)
            {
                // DoRebirth runs before DoTerminate, so the respawn whisper is sent before the
                // streak is reset and the buff slot re-judged.
                DoRebirth();
                DoTerminate(killer);
            }
        }

        public override void onKill(InstanceUnit target)
        {
            base.onKill(target);

            if (Mgr!=null && Mgr.IsShowTip)
            {
                DoAddPoint(target);
            }
        }

        /// <summary>
        /// Kills on the unit's own force are ignored. A positive target Score adds points and kill
        /// counts. Only a player killing a player also runs the quick-kill check and the streak
        /// announcement, whose message DoGodLike completes. Building kills are announced whether or
        /// not they score.
        /// </summary>
        void DoAddPoint(InstanceUnit target)
        {
            if (Owner.Force == target.Force)
            {
            }
            else
            {
                int score = (target.Info.Properties as ZaldaraUnitProperties).Score;
                if (score > 0)
                {
                    if (target.IsPlayer && Owner.IsPlayer)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(Moba_Kill);
                        sb.Append(Name).Append(",");
                        sb.Append(Force).Append(",");
                        sb.Append(Head).Append(",");
                        sb.Append((target.Statistic as ZaldaraUnitStatistic).Name).Append(",");
                        sb.Append((target.Statistic as ZaldaraUnitStatistic).Force).Append(",");
                        sb.Append((target.Statistic as ZaldaraUnitStatistic).Head).Append(",");
                        DoPentaKill();
                        DoGodLike(sb);
                    }
                    Points += score;
                    // AddScore re-sorts and whispers ranks to every registered player, so it runs
                    // after Points has been raised.
                    Mgr.AddScore(Owner.Force, score, Owner.IsPlayer && target.IsPlayer);
                    Mgr.AddKillCount(Owner.Force);
                }

                if ((target.Info.Properties as ZaldaraUnitProperties).UMonsterType == ZaldaraUnitProperties.MonsterType.Building)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Moba_Building);
                    sb.Append(Name).Append(",");
                    sb.Append(Force).Append(",");
                    sb.Append(Head).Append(",");
                    sb.Append((target.Statistic as ZaldaraUnitStatistic).Name).Append(",");
                    sb.Append((target.Statistic as ZaldaraUnitStatistic).Force).Append(",");
                    sb.Append((target.Statistic as ZaldaraUnitStatistic).Head).Append(",");
                    sb.Append(0);
                    ChatEvent ch = new ChatEvent(ChatMessageType.WORLD);
                    ch.Message = sb.ToString();
                    Owner.Parent.queueEvent(ch, null);
                }
            }
        }

        /// <summary>
        /// A kill within Moba_Interval_MS of the previous one raises LastKillCount, and from 2
        /// upward a world tip is sent. A slower kill resets the count to 0. For example, three
        /// quick kills after a pause give 0, 1 and 2, so the tip first appears on the third kill
        /// and carries 2.
        /// </summary>
        void DoPentaKill()
        {
            long now = Owner.Parent.PassTimeMS;
            if (now - mLastKillTime < ZaldaraConfig.Instance.Moba_Interval_MS)
            {
                LastKillCount++;
                if (LastKillCount > 1)
                {
                    ChatEvent ch = new ChatEvent(ChatMessageType.WORLD);
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Moba_PentaKill);
                    sb.Append(Name).Append(",");
                    sb.Append(Force).Append(",");
                    sb.Append(Head).Append(",");
                    sb.Append(LastKillCount);
                    ch.Message = sb.ToString();
                    Owner.Parent.queueEvent(ch, null);
                }
            }
            else
            {
                LastKillCount = 0;
            }
            mLastKillTime = now;
        }

        /// <summary>
        /// The streak counts every player kill since this unit last died. The announcement ends
        /// with 0 while the manager still flags first blood, and with the streak otherwise. The
        /// buff slot is then checked against the new count.
        /// </summary>
        void DoGodLike(StringBuilder sb)
        {
            ContKillCount++;
            if (ContKillCount > ContKillMax)
            {
                ContKillMax = ContKillCount;
            }

            if (Mgr.IsFirstBlood)
            {
                sb.Append(0);
            }
            else
            {
                sb.Append(ContKillCount);
            }
            ChatEvent ch = new ChatEvent(ChatMessageType.WORLD);
            ch.Message = sb.ToString();
            Owner.Parent.queueEvent(ch, null);

            Mgr.AddXiong(this);
        }

        /// <summary>
        /// A terminate tip needs both sides to be players and a streak above 1. The streak is
        /// zeroed before RemvoeXiong, so if JudgeXiong looks at this unit it sees 0.
        /// </summary>
        void DoTerminate(InstanceUnit killer)
        {
            if (Owner.IsPlayer && killer.IsPlayer)
            {
                if (ContKillCount > 1)
                {
                    ChatEvent ch = new ChatEvent(ChatMessageType.WORLD);
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Moba_Terminate);
                    sb.Append((killer.Statistic as ZaldaraUnitStatistic).Name).Append(",");
                    sb.Append(Name).Append(",");
                    sb.Append(ContKillCount);
                    ch.Message = sb.ToString();
                    Owner.Parent.queueEvent(ch, null);
                }
            }
            ContKillCount = 0;
            Mgr.RemvoeXiong(this);
        }

        /// <summary>
        /// Higher Points sort first, and ties keep the previous rank order. For example, with 10
        /// and 20 points, other.Points - Points is 10, so the 10-point unit sorts after the other.
        /// </summary>
        public int CompareTo(ZaldaraUnitStatistic other)
        {
            int ret = other.Points - Points;
            if (ret == 0)
            {
                return Index - other.Index;
            }
            return ret;
        }

        /// <summary>
        /// Called by DoSort for each registered unit. Player owners get a whisper with their rank,
        /// their own points and both force totals.
        /// </summary>
        public void SetIndex( int i, int score_0, int score_1)
        {
            Index = i;
            if (Mgr.IsShowTip)
            {
                if (Owner is InstancePlayer)
                {
                    ChatEvent ch = new ChatEvent(ChatMessageType.WHISPER);
                    ch.ToPlayerUUID = (Owner as InstancePlayer).PlayerUUID;
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Moba_Score);
                    sb.Append(Index).Append(",");
                    sb.Append(Points).Append(",");
                    sb.Append(score_0).Append(",");
                    sb.Append(score_1);

                    ch.Message = sb.ToString();
                    Owner.Parent.queueEvent(ch, null);
                }
            }
        }

        public void DoRebirth()
        {
            if (Owner is InstancePlayer)
            {
                // Respawn time grows linearly with deaths. With a base of 10000, an add of 5000
                // and a DeadCount of 3, the time is 10000 + 5000 × 2 = 20000 ms.
                Owner.Info.RebirthTimeMS = ZaldaraConfig.Instance.Moba_Rebirth_MS + ZaldaraConfig.Instance.Moba_Rebirth_Add_MS * (Owner.DeadCount-1);

                ChatEvent ch = new ChatEvent(ChatMessageType.WHISPER);
                ch.ToPlayerUUID = (Owner as InstancePlayer).PlayerUUID;
                StringBuilder sb = new StringBuilder();
                sb.Append(Moba_Rebirth);
                sb.Append(Owner.Info.RebirthTimeMS);

                ch.Message = sb.ToString();
                Owner.Parent.queueEvent(ch, null);
            }
        }

        public override UnitStatisticData ToUnitStatisticData()
        {
            ZaldaraStatisticData result = new ZaldaraStatisticData();
            result.ObjectID = Owner.ID;
            result.DeadCount = this.DeadCount;
            result.KillUnitCount = this.KillUnitCount;
            result.KillPlayerCount = this.KillPlayerCount;
            result.SelfDamage = this.SelfDamage;
            result.TotalDamage = this.TotalDamage;
            result.PlayerDamage = this.PlayerDamage;
            result.TotalHealing = this.TotalHealing;
            result.PlayerHealing = this.PlayerHealing;
            result.Index = Index;
            result.Weapon = Weapon;
            result.Name = Name;
            result.Force = Force;
            result.Score = Points;
            // KillCount repeats KillPlayerCount, while Score takes Points.
            result.KillCount = KillPlayerCount;
            result.ContKillMax = ContKillMax;
            result.Head = Head;
            return result;
        }

        /// <summary>
        /// For players, a negative reduceHP is scaled by 0.75 and divided by TeamNumber before the
        /// base records it, truncating toward zero: -100 in a team of 2 becomes -37.
        /// </summary>
        public override void onAttack(InstanceUnit target, int reduceHP)
        {
            if (Owner is ZaldaraInstancePlayer)
            {
                if (reduceHP<0)
                {
                    int teamSize=1;
                    ZaldaraInstancePlayer player = Owner as ZaldaraInstancePlayer;
                    teamSize = (player.Virtual as ZaldaraVirtual).TeamNumber;
                    reduceHP = (int)(reduceHP * 0.75f / teamSize);
                }
            }
            base.onAttack(target, reduceHP);
        }
    }

    /// <summary>
    /// Pet events count for the summoner. onKill, onDamage and onAttack are passed on without
    /// calling the base, so the pet's own counters stay unchanged, and events are dropped when
    /// there is no summoner.
    /// </summary>
    public class ZaldaraPetStatistic : ZaldaraUnitStatistic
    {
        ZaldaraInstancePet owner;
        public ZaldaraPetStatistic(ZaldaraInstancePet owner): base(owner)
        {
            this.owner = owner;
        }

        public override void onKill(InstanceUnit target)
        {
            if (owner != null && owner.SummonerUnit != null)
            {
                owner.SummonerUnit.Statistic.onKill(target);
            }
        }
        public override void onDamage(InstanceUnit attacker, int reduceHP)
        {
            if (owner != null && owner.SummonerUnit != null)
            {
                owner.SummonerUnit.Statistic.onDamage(attacker, reduceHP);
            }
        }

        public override void onAttack(InstanceUnit target, int reduceHP)
        {
            if (owner != null && owner.SummonerUnit != null)
            {
                owner.SummonerUnit.Statistic.onAttack(target, reduceHP);
            }
        }
    }

    /// <summary>
    /// Uses the same forwarding as the pet statistic, for summoned units.
    /// </summary>
    public class ZaldaraSummonStatistic : ZaldaraUnitStatistic
    {
        ZaldaraInstanceSummon owner;
        public ZaldaraSummonStatistic(ZaldaraInstanceSummon owner) : base(owner)
        {
            this.owner = owner;
        }

        public override void onKill(InstanceUnit target)
        {
            if (owner != null && owner.SummonerUnit != null)
            {
                owner.SummonerUnit.Statistic.onKill(target);
            }
        }
        public override void onDamage(InstanceUnit attacker, int reduceHP)
        {
            if (owner != null && owner.SummonerUnit != null)
            {
                owner.SummonerUnit.Statistic.onDamage(attacker, reduceHP);
            }
        }

        public override void onAttack(InstanceUnit target, int reduceHP)
        {
            if (owner != null && owner.SummonerUnit != null)
            {
                owner.SummonerUnit.Statistic.onAttack(target, reduceHP);
            }
        }
    }
    /// <summary>
    /// WriteExternal and ReadExternal must keep the same field order after the base fields, or the
    /// record decodes misaligned.
    /// </summary>
    [MessageType(33300)]
    public class ZaldaraStatisticData : UnitStatisticData
    {
        public int Index;

        public int Weapon;

        public string Name;

        public int Force;

        public int Score;

        public int KillCount;

        public int ContKillMax;

        public string Head;

        public override void WriteExternal(CommonLang.IO.IOutputStream output)
        {
            base.WriteExternal(output);
            output.PutVS32(Index);
            output.PutVS32(Weapon);
            output.PutUTF(Name);
            output.PutVS32(Force);
            output.PutVS32(Score);
            output.PutVS32(KillCount);
            output.PutVS32(ContKillMax);
            output.PutUTF(Head);
        }

        public override void ReadExternal(CommonLang.IO.IInputStream input)
        {
            base.ReadExternal(input);
            Index = input.GetVS32();
            Weapon = input.GetVS32();
            Name = input.GetUTF();
            Force = input.GetVS32();
            Score = input.GetVS32();
            KillCount = input.GetVS32();
            ContKillMax = input.GetVS32();
            Head = input.GetUTF();
        }
    }
}
