using CommonAI.Zone;

/// <summary>
/// What the battle asks of a unit it can talk to or seek: zone units (TianyuAIUnit) and story
/// stand-ins (CGUnit).
/// </summary>
public interface IUnit
{
    UnitInfo Info { get; }
    uint ObjectID { get; }
    float X { get; }
    float Y { get; }
    bool NoticeNear { get; set; }
    void ShowSelectCircle(bool show);
    System.Action<UnityEngine.Vector3> OnPositonChange { get; set; }
    void SetNpcNear();
    void AddBubbleTalkInfo(string content, string actionType, int delayTimeMS, int keepTimeMS, bool isPet);
}
