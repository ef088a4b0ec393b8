/// <summary>Constants of the login and settings screens.</summary>
public static class LoginConst
{
    /// <summary>The graphics quality a player picks; cameras keep a place and angle for each.</summary>
    public enum GraphicsEffectLevel : byte
    {
        Low,
        Mid,
        High,
    }
}
