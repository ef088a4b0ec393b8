using Assets.Scripts.Setting;

public partial class UpdateUI
{
    partial void StartLua()
    {
        luaFunction.Init(ProjectSetting.GetLUAResPath());
    }
}
