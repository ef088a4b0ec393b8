// Stand-in for the maker's battle engine helpers (CommonAI.Zone.Helper, CommonAI.RTS): movement, view triggers, collision tests, the terrain map; and the imported-only namespaces (CommonAI.*, BluntDefine.*) as placeholders.
using System;
using System.Collections.Generic;
using CommonLang;
using CommonLang.Vector;
using CommonAI.Zone.Instance;
using CommonAI.RTS.Manhattan;

namespace CommonAI.Zone.Helper
{
    public interface IPositionObject
    {
        float X { get; }
        float Y { get; }
    }

    /// <summary>The quest hooks a plug-in may answer.</summary>
    public abstract class IQuestAdapter
    {
        public readonly InstanceZone Zone;
        protected IQuestAdapter(InstanceZone zone) { Zone = zone; }
        public abstract void DoAcceptQuest(string playerUUID, string quest, string args);
        public abstract void DoCommitQuest(string playerUUID, string quest, string args);
        public abstract void DoDropQuest(string playerUUID, string quest, string args);
        public abstract void DoUpdateQuestStatus(string playerUUID, string quest, string key, string value);
    }

    /// <summary>Movement results. The plug-in's files test them under three enum names; they share one bit space.</summary>
    [Flags]
    public enum MOVE_RESULT
    {
        MOVE_OK = 1 << 1,
        FIND_INTERSECT = 1 << 2,
        FIND_OUT_RANGE = 1 << 3,
        ARRIVED = 1 << 4,
    }
    [Flags]
    public enum EMoveBlock
    {
        BLOCK_FULL = 1 << 5,
        BLOCK_MASK = 1 << 6,
        NO_WAY = 1 << 7,
    }
    [Flags]
    public enum __Result_Mask
    {
        FREE = 1 << 0,
        TRY_BETTER_PATH = 1 << 8,
        UNREACHABLE = 1 << 9,
        TIME_EXPIRE = 1 << 10,
    }

    /// <summary>The bits of one move result, testable against any of the three enums.</summary>
    public struct MoveResultBits
    {
        public readonly int Bits;
        public MoveResultBits(int bits) { Bits = bits; }
        public static implicit operator MoveResultBits(MOVE_RESULT r) { return new MoveResultBits((int)r); }
        public static implicit operator MoveResultBits(EMoveBlock r) { return new MoveResultBits((int)r); }
        public static implicit operator MoveResultBits(__Result_Mask r) { return new MoveResultBits((int)r); }
        public static int operator &(MoveResultBits a, MoveResultBits b) { return a.Bits & b.Bits; }
        public static MoveResultBits operator |(MoveResultBits a, MoveResultBits b) { return new MoveResultBits(a.Bits | b.Bits); }
    }

    public class MoveBlockResult
    {
        public MoveResultBits result;
    }

    /// <summary>Straight-line movement toward a point or an object, by the unit's speed each tick.</summary>
    public class MoveAI
    {
        private readonly InstanceUnit unit;
        private float tx, ty;
        private IPositionObject target;
        private bool moving;
        public bool IsNoWay { get; private set; }
        public MoveAI(InstanceUnit unit, bool checkIntersect = true, int maxStep = -1) { this.unit = unit; }
        public bool FindPath(float x, float y) { tx = x; ty = y; target = null; moving = true; IsNoWay = false; return true; }
        public bool FindPath(IPositionObject obj) { target = obj; moving = true; IsNoWay = obj == null; return !IsNoWay; }
        public void Pause() { moving = false; }
        public MoveBlockResult Update()
        {
            MoveBlockResult ret = new MoveBlockResult();
            if (!moving || IsNoWay) { ret.result = EMoveBlock.NO_WAY; return ret; }
            if (target != null) { tx = target.X; ty = target.Y; }
            Vector2 pos = new Vector2(unit.X, unit.Y);
            MathVector.moveTo(pos, tx, ty, unit.Info.MoveSpeedSEC * unit.Parent.UpdateIntervalMS / 1000f);
            unit.setPos(pos.x, pos.y);
            bool arrived = pos.x == tx && pos.y == ty;
            // the way to a point ends there: the next update finds no way
            if (arrived && target == null) moving = false;
            ret.result = arrived ? ((MoveResultBits)(MOVE_RESULT.ARRIVED | MOVE_RESULT.FIND_INTERSECT) | __Result_Mask.FREE) : ((MoveResultBits)MOVE_RESULT.MOVE_OK | __Result_Mask.FREE);
            return ret;
        }
    }

    /// <summary>Finds the units a guard sees: its shape around the guard (Center: the unit's point inside it, Body: its body touching it).</summary>
    public abstract class ViewTrigger
    {
        public readonly InstanceZone Zone;
        public bool Enable = true;
        protected ViewTrigger(InstanceZone zone) { Zone = zone; }
        /// <summary>The nearest enemy of the owner inside the shape, or null.</summary>
        public InstanceUnit Look(InstanceUnit owner)
        {
            return Zone.getNearestUnit(owner.X, owner.Y, u => Sees(owner, u) && Zone.IsAttackable(owner, u, SkillTemplate.CastTarget.ENEMY, AttackReason.NormalAttack, owner.Info));
        }
        protected abstract bool Sees(InstanceUnit owner, InstanceUnit u);
    }
    public class ViewTriggerRoundBody : ViewTrigger
    {
        public readonly float Range;
        public ViewTriggerRoundBody(InstanceZone zone, float range) : base(zone) { Range = range; }
        protected override bool Sees(InstanceUnit owner, InstanceUnit u) { return CMath.includeRoundPoint(owner.X, owner.Y, Range + u.BodyHitSize, u.X, u.Y); }
    }
    public class ViewTriggerRoundCenter : ViewTrigger
    {
        public readonly float Range;
        public ViewTriggerRoundCenter(InstanceZone zone, float range) : base(zone) { Range = range; }
        protected override bool Sees(InstanceUnit owner, InstanceUnit u) { return CMath.includeRoundPoint(owner.X, owner.Y, Range, u.X, u.Y); }
    }
    public class ViewTriggerRectCenter : ViewTrigger
    {
        public readonly float W, H;
        public ViewTriggerRectCenter(InstanceZone zone, float w, float h) : base(zone) { W = w; H = h; }
        protected override bool Sees(InstanceUnit owner, InstanceUnit u) { return Math.Abs(u.X - owner.X) <= W / 2 && Math.Abs(u.Y - owner.Y) <= H / 2; }
    }
    public class ViewTriggerFanBody : ViewTrigger
    {
        public readonly float Range, Angle;
        public float Direction;
        public ViewTriggerFanBody(InstanceZone zone, float range, float angle) : base(zone) { Range = range; Angle = angle; }
        protected override bool Sees(InstanceUnit owner, InstanceUnit u) { return Collider.Object_HitBody_TouchFan(u, owner.X, owner.Y, Range, Direction - Angle / 2, Direction + Angle / 2); }
    }
    public class ViewTriggerFanCenter : ViewTrigger
    {
        public readonly float Range, Angle;
        public float Direction;
        public ViewTriggerFanCenter(InstanceZone zone, float range, float angle) : base(zone) { Range = range; Angle = angle; }
        protected override bool Sees(InstanceUnit owner, InstanceUnit u)
        {
            return CMath.includeRoundPoint(owner.X, owner.Y, Range, u.X, u.Y) && Collider.Object_HitBody_TouchFan(u, owner.X, owner.Y, Range, Direction - Angle / 2, Direction + Angle / 2);
        }
    }

    /// <summary>Collision tests between objects and shapes.</summary>
    public class Collider
    {
        public delegate bool ObjectBodyTouchRound(InstanceZoneObject o, float x, float y, float r);

        public static bool Object_Pos_IncludeInRound(InstanceZoneObject o, float x, float y, float r)
        {
            return CMath.includeRoundPoint(x, y, r, o.X, o.Y);
        }
        public static bool Object_HitBody_TouchFan(InstanceZoneObject o, float x, float y, float r, float startAngle, float endAngle)
        {
            if (!CMath.intersectRound(o.X, o.Y, o.BodyHitSize, x, y, r)) return false;
            double a = Math.Atan2(o.Y - y, o.X - x);
            while (a < startAngle) a += Math.PI * 2;
            return a <= endAngle;
        }
    }

    public class ObjectSorterNearest<T> : IComparer<T> where T : InstanceZoneObject
    {
        private readonly float x, y;
        public ObjectSorterNearest(float x, float y) { this.x = x; this.y = y; }
        public int Compare(T a, T b) { return MathVector.getDistanceSquare(x, y, a.X, a.Y).CompareTo(MathVector.getDistanceSquare(x, y, b.X, b.Y)); }
    }
    public class ObjectSorterFarthest<T> : IComparer<T> where T : InstanceZoneObject
    {
        private readonly float x, y;
        public ObjectSorterFarthest(float x, float y) { this.x = x; this.y = y; }
        public int Compare(T a, T b) { return MathVector.getDistanceSquare(x, y, b.X, b.Y).CompareTo(MathVector.getDistanceSquare(x, y, a.X, a.Y)); }
    }

    /// <summary>The scene's terrain as the path finder sees it.</summary>
    public class ZoneInfo
    {
        public int XCount = 1, YCount = 1, GridCellW = 1, GridCellH = 1;
        public int TotalWidth { get { return XCount * GridCellW; } }
        public int TotalHeight { get { return YCount * GridCellH; } }
    }
    public class ZoneManhattanMap
    {
        public readonly ZoneInfo Info;
        public ZoneManhattanMap(ZoneInfo info) { Info = info; }
    }
    public class ManhattanMapAreaGenerator
    {
        public readonly ZoneManhattanMap Map;
        public ManhattanMapAreaGenerator(ZoneManhattanMap map) { Map = map; }
    }
}

namespace CommonAI.RTS.Manhattan
{
    using CommonAI.Zone.Helper;

    /// <summary>Path finding on the terrain grid; an open map: every node is walkable.</summary>
    public class AstarManhattan
    {
        public class MMapNode
        {
            public int BX, BY;
        }
        /// <summary>A path as a chain of way points.</summary>
        public class MWayPoint
        {
            public float PosX, PosY;
            public MWayPoint Next;
            public MWayPoint(float x, float y) { PosX = x; PosY = y; }
        }
        public readonly ZoneManhattanMap Map;
        public AstarManhattan(ZoneManhattanMap map) { Map = map; }
        public MMapNode FindNearMoveableNodeByBlock(int bx, int by, int rangeX, int rangeY, bool includeSelf)
        {
            return new MMapNode { BX = bx, BY = by };
        }
    }
}

namespace CommonAI { internal class Placeholder { } }
namespace CommonAI.RTS { internal class Placeholder { } }
namespace CommonAI.RTS.Result { internal class Placeholder { } }
namespace CommonAI.RTS.Property { internal class Placeholder { } }
namespace CommonAI.RTS.SpaceDivision { internal class Placeholder { } }
namespace CommonAI.EVA { internal class Placeholder { } }
namespace CommonAI.Core { internal class Placeholder { } }
namespace CommonAI.Core.Task { internal class Placeholder { } }
namespace CommonAI.Plugins { internal class Placeholder { } }
namespace CommonAI.Config { internal class Placeholder { } }
namespace CommonAI.ZoneLogic { internal class Placeholder { } }
namespace CommonAI.Zone.AI { internal class Placeholder { } }
namespace CommonAI.Zone.AIEngine { internal class Placeholder { } }
namespace CommonAI.Zone.Ability { internal class Placeholder { } }
namespace CommonAI.Zone.Ability.UnitAbility { internal class Placeholder { } }
namespace CommonAI.Zone.Action { internal class Placeholder { } }
namespace CommonAI.Zone.Effects { internal class Placeholder { } }
namespace CommonAI.Zone.Formation { internal class Placeholder { } }
namespace CommonAI.Zone.Planning { internal class Placeholder { } }
namespace CommonAI.Zone.Planning.Helper { internal class Placeholder { } }
namespace CommonAI.Zone.Overlap.Helper { internal class Placeholder { } }
namespace CommonAI.Zone.World { internal class Placeholder { } }
namespace CommonAI.Zone.XLS { internal class Placeholder { } }
namespace CommonAI.Zone.Monster.Template { internal class Placeholder { } }
namespace CommonAI.Zone.Property { internal class Placeholder { } }
namespace CommonAI.Zone.Property.View { internal class Placeholder { } }
namespace CommonAI.Zone.Message { internal class Placeholder { } }
namespace CommonAI.Zone.Instance.Event { internal class Placeholder { } }
namespace CommonAI.Zone.Instance.Triggers { internal class Placeholder { } }
namespace CommonAI.Zone.Instance.BuffStatus { internal class Placeholder { } }
namespace CommonAI.Zone.SpellAndSkill { internal class Placeholder { } }
namespace CommonAI.Zone.StatusEffect { internal class Placeholder { } }
namespace CommonAI.Zone.Unit { internal class Placeholder { } }
namespace BluntDefine.Battle.Attr { internal class Placeholder { } }
namespace BluntDefine.Constants { internal class Placeholder { } }
namespace BluntDefine.Constants.Attr { internal class Placeholder { } }
