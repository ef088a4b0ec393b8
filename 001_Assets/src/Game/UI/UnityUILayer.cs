/// <summary>The UI layers by their scene names; values are NewUGui.UILayer's (Menu2 is the menu layer).</summary>
public enum UnityUILayer
{
    Menu2 = 1,
}

/// <summary>Ids of the framework's own screens.</summary>
public class eUIID
{
    public const int Mask = 1;
}
