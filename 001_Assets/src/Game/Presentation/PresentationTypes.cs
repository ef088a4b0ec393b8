using UnityEngine;

/// <summary>What changed on a unit's root: its position or its direction.</summary>
public enum AtomType
{
    Positon,
    Direction,
}

/// <summary>The buff icons a battle number bar shows over a unit.</summary>
public enum BuffInfoTypeU
{
    attackUp,
    attackDown,
    defUp,
    defDown,
}

/// <summary>One equipment part to load onto a model: its file, colour and the dummy node it hangs on.</summary>
public class AttachLoadInfo
{
    public string fileName;
    public string fileColor;
    public string dummy;
}

/// <summary>Marks the renderer of a decoration cell whose skin the scene sets.</summary>
public class CellSkinProperty : MonoBehaviour
{
}
