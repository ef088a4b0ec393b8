/*
 * Static folder paths shared across the program; PathURL and PathRoot stay null until assigned.
 */
using UnityEngine;

public class BundlePath
{
    public static string PathXML = "/GameEditor/data";
    public static string PathLUA = "/GameEditor/data/scenes_script";
    public static string PathURL;
    public static string PathRoot;
}
