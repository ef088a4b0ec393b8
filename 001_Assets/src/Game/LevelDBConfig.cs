/// <summary>
/// The scene type numbers of the level data (the server's s2c_sceneType): SCENE_TYPE_n is type n.
/// </summary>
public class LevelDBConfig
{
    /// <summary>
    /// Each name carries its own number, so a name tells no more than its value. The set has gaps:
    /// 17 is followed by 21, 25 by 32, then come 40, 78 to 84 and 96 to 100, so a type number
    /// outside these has no constant here.
    /// </summary>
    public const int SCENE_TYPE_1 = 1;
    public const int SCENE_TYPE_2 = 2;
    public const int SCENE_TYPE_3 = 3;
    public const int SCENE_TYPE_4 = 4;
    public const int SCENE_TYPE_5 = 5;
    public const int SCENE_TYPE_6 = 6;
    public const int SCENE_TYPE_7 = 7;
    public const int SCENE_TYPE_8 = 8;
    public const int SCENE_TYPE_9 = 9;
    public const int SCENE_TYPE_10 = 10;
    public const int SCENE_TYPE_11 = 11;
    public const int SCENE_TYPE_12 = 12;
    public const int SCENE_TYPE_13 = 13;
    public const int SCENE_TYPE_14 = 14;
    public const int SCENE_TYPE_15 = 15;
    public const int SCENE_TYPE_16 = 16;
    public const int SCENE_TYPE_17 = 17;
    public const int SCENE_TYPE_21 = 21;
    /// <summary>
    /// Being const ints, these can serve as case labels in a switch over a scene type number, or be
    /// compared with one directly.
    /// </summary>
    public const int SCENE_TYPE_22 = 22;
    public const int SCENE_TYPE_23 = 23;
    public const int SCENE_TYPE_24 = 24;
    public const int SCENE_TYPE_25 = 25;
    public const int SCENE_TYPE_32 = 32;
    public const int SCENE_TYPE_40 = 40;
    public const int SCENE_TYPE_78 = 78;
    public const int SCENE_TYPE_79 = 79;
    public const int SCENE_TYPE_80 = 80;
    public const int SCENE_TYPE_81 = 81;
    public const int SCENE_TYPE_82 = 82;
    public const int SCENE_TYPE_83 = 83;
    public const int SCENE_TYPE_84 = 84;
    public const int SCENE_TYPE_96 = 96;
    public const int SCENE_TYPE_97 = 97;
    public const int SCENE_TYPE_98 = 98;
    public const int SCENE_TYPE_99 = 99;
    public const int SCENE_TYPE_100 = 100;
    /// <summary>
    /// From here the values step by fifties and tens up to 300; the last of them, 300, is the
    /// highest type with a name.
    /// </summary>
    public const int SCENE_TYPE_200 = 200;
    public const int SCENE_TYPE_250 = 250;
    public const int SCENE_TYPE_260 = 260;
    public const int SCENE_TYPE_270 = 270;
    public const int SCENE_TYPE_280 = 280;
    public const int SCENE_TYPE_300 = 300;
}
