// Stand-in for CommonUnity3D.MFUnity.Setting: the numbers of the player's on/off settings (the login screen stores music at 12 and sound at 13).
namespace CommonUnity3D.MFUnity
{
    public class Setting
    {
        public enum ITEM
        {
            BGM_ON = 12,
            SOUND_ON = 13,
        }
    }
}
