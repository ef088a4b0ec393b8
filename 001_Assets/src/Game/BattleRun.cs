using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The "BattleRun" scene's driver. These statics are its settings: the data and resource folders
/// of a battle started from the command line, the NPC templates that have no talk, and the client
/// pause a story sets.
/// </summary>
public partial class BattleRun : MonoBehaviour
{
    public static string DATAFOLDER = string.Empty;
    public static string RESFOLDER = string.Empty;
    public static List<int> noTalkNPCList = new List<int>();
    public static bool PauseClient = false;
}
