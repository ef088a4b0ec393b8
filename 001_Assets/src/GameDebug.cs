/*
 * Exposes a static UseDebug flag whose setter also forwards the value to Debugger.IsDebugBuild,
 * while its getter reads only its own copy.
 */
using System.Diagnostics;
using CommonUnity3D.UGUI;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using FendeLix;
public class GameDebug : Debugger
{
    public static bool UseDebug
    {
        set
        {
            Debugger.IsDebugBuild=value;
            mUseDebug = value;
        }
        get
        {
            return mUseDebug;
        }
    }
    private static bool mUseDebug = true;
}
