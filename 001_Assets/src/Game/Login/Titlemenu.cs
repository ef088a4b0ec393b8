/// <summary>
/// The title screen over the login: its background hides once the 3D login scene shows.
/// </summary>
public class Titlemenu
{
    public NewUGui mRoot;

    public void HideBg()
    {
        if (mRoot != null && mRoot.GetUI("bgimg") != null)
        {
            mRoot.GetUI("bgimg").Visible = false;
        }
    }
}
