using CommonAI.ZoneClient;

/// <summary>
/// A player's pet. Its talk bubbles use the pet frame; in a story it stays but shows no bar.
/// </summary>
public class TianyuAIPet : TianyuAIUnit
{
    public TianyuAIPet(TianyuBattle battle, ZoneUnit unit)
        : base(battle, unit)
    {
    }

    public override void AddBubbleTalkInfo(string content, string actionType, int delayTimeMS, int keepTimeMS, bool isPet)
    {
        base.AddBubbleTalkInfo(content, actionType, delayTimeMS, keepTimeMS, true);
    }

    // the actor's own pet during a story: shown, without its bar and bubble
    public void SetStoryPet()
    {
        ShowUnit(true);
        ShowBar(false);
        RemoveBubbleTalkInfo();
    }
}
